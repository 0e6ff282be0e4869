namespace NorroTor.BL.Project.Settings.Analytics
{
    /// <summary>
    /// How the tracking is sent; stored in GoogleAnalytics.Type.
    /// </summary>
    public enum AnalyticsType
    {
        Ga3Collect,
        Ga4Collect,
        GoogleAnalytics,
    }
}
