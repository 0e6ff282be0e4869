namespace NorroTor.BL.Project.Common.Responsive.BreakPoints
{
    /// <summary>The kind of a break point: the desktop layout, the smartphone one, or one in between.</summary>
    public enum BreakPointType
    {
        Desktop,
        Big,
        Intermediate,
        Mobile,
        Static,
        MOBILE = Mobile,
    }
}
