using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.Analytics
{
    /// <summary>The GA4 kind of analytics: the same settings, with its own type.</summary>
    public class GoogleAnalytics4 : GoogleAnalytics
    {
        public GoogleAnalytics4()
        {
            Type = global::NorroTor.BL.Project.Settings.Analytics.AnalyticsType.Ga4Collect;
        }
    }
}
