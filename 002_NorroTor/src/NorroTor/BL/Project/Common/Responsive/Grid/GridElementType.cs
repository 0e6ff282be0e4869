namespace NorroTor.BL.Project.Common.Responsive.Grid
{
    /// <summary>What an element of a section's grid stands for.</summary>
    public enum GridElementType
    {
        OBJECT,
    }
}
