namespace NorroTor.BL.Project.Helpers
{
    public enum ImageBackgroundSize
    {
        /// <summary>
        /// COVER is first, so it is what an unset field of this type holds.
        /// </summary>
        COVER,
        Crop,
        Stretch,
    }
}
