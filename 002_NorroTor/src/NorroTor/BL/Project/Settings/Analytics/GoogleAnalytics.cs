using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.Analytics
{
    /// <summary>
    /// TrackingId starts empty, never null; Type defaults to Ga3Collect.
    /// </summary>
    public class GoogleAnalytics
    {
        public bool IPAnonymization { get; set; }

        public string TrackingId { get; set; } = string.Empty;

        public global::NorroTor.BL.Project.Settings.Analytics.AnalyticsType Type { get; set; }
    }
}
