namespace NorroTor.BL.Project.Settings.PrivacySecurity
{
    /// <summary>
    /// Shape of the privacy notice: a bar or a box.
    /// </summary>
    public enum PrivacyPolicyBannerStyle
    {
        BarNotice,
        BoxNotice,
    }
}
