namespace NorroTor.BL.Project.Objects
{
    /// <summary>How an image object moves its picture (0: none; 1 and 2 scroll and use the height).</summary>
    public enum MovementType
    {
        None,
        ScrollVertical,
        ScrollHorizontal,
    }
}
