namespace NorroTor.BL.Project.Common
{
    public enum ThumbSize
    {
        /// <summary>
        /// Normal is the zero value, so an unset ThumbSize is Normal.
        /// </summary>
        Normal,
        Small,
    }
}
