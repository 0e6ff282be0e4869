using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppFileFieldValue : AppInputFieldValue
    {
        public global::NorroTor.BL.Project.Common.AccessibilityProperties AccessibilityProps { get; set; }

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer Path { get; set; }

        public string PreviewTag { get; set; } = string.Empty;

        public string Url { get; set; } = string.Empty;

        /// <summary>True when the value is a web address (Url) rather than a project file.</summary>
        public bool IsUrl
        {
            get { return !string.IsNullOrEmpty(Url); }
        }

        /// <summary>Releases the file the value holds.</summary>
        public override void Remove()
        {
            Path?.Remove();
        }
    }
}
