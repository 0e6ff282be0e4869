using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.Analytics
{
    public class GoogleAnalytics4
    {
        public string TrackingId { get; set; } = string.Empty;
    }
}
