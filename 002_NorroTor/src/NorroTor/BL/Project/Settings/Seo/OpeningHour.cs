using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.Seo
{
    /// <summary>An opening hour as a site description gives it: weekday, "HH:MM" opening and closing.</summary>
    public class OpeningHour
    {
        public int weekday { get; set; }

        public string open { get; set; } = string.Empty;

        public string close { get; set; } = string.Empty;
    }
}
