namespace NorroTor.BL.Project.Objects
{
    /// <summary>How an image object shows its picture (the order of the image pane's list).</summary>
    public enum DisplayOptions
    {
        Normal,
        Fit,
        Fill,
    }
}
