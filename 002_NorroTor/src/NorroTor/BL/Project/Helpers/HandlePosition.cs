namespace NorroTor.BL.Project.Helpers
{
    public enum HandlePosition
    {
        /// <summary>
        /// Capitalised and lower-case corner names are distinct members with different values.
        /// </summary>
        BottomLeft,
        BottomRight,
        TopLeft,
        TopRight,
        bottombottom,
        bottomleft,
        bottomright,
        bottomtop,
        topbottom,
        topleft,
        topright,
        toptop,
    }
}
