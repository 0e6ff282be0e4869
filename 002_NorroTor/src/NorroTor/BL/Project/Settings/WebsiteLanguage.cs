using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings
{
    public class WebsiteLanguage
    {
        public bool IsDefault { get; set; }

        public string LanguageCode { get; set; } = string.Empty;

        public string LanguageName { get; set; } = string.Empty;

        public global::NorroTor.BL.Project.Common.InfoLink.InfoLink Link { get; set; }

        public string LinkPath { get; set; } = string.Empty;
    }
}
