using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings
{
    /// <summary>
    /// Welcome page settings. Update copies another instance's values into this one, keeping
    /// references to it valid.
    /// </summary>
    public class InfoAdvWelcomePage : global::NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable, global::NorroTor.Core.Interfaces.IUpdatable<InfoAdvWelcomePage>
    {
        public global::NorroTor.BL.Project.Common.AccessibilityProperties AnimationAccessibilityProps { get; set; }

        /// <summary>
        /// Null means "not chosen". The getter then reads Resolutions.Desktop on each call, so
        /// setting null brings back the fallback.
        /// </summary>
        private global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint defaultResolution;

        /// <summary>The resolution whose visitors go to the home page: the desktop one until another is chosen.</summary>
        public global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint DefaultResolution { get => defaultResolution ?? Resolutions.Desktop; set => defaultResolution = value; }

        public string HTML { get; set; } = string.Empty;

        public global::NorroTor.BL.Project.Common.AccessibilityProperties ImageAccessibilityProps { get; set; }

        public bool JumpToHomepage { get; set; }

        /// <summary>
        /// Decimal seconds, used with JumpToHomepage.
        /// </summary>
        public decimal JumpToHomepageSeconds { get; set; }

        public global::NorroTor.BL.Project.Common.AccessibilityProperties PageBackgroundAccessibilityProps { get; set; }

        public global::NorroTor.BL.Project.Helpers.HVAlignment PageBackgroundAlignment { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor PageBackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor();

        public global::NorroTor.BL.Project.Helpers.Repeat PageBackgroundRepeat { get; set; }

        public bool ShowWelcomePage { get; set; }

        public global::NorroTor.BL.Project.Common.AccessibilityProperties VideoAccessibilityProps { get; set; }

        public string VideoServiceUrl { get; set; } = string.Empty;

        public global::NorroTor.BL.Project.Objects.VideoSourceEnum VideoSource { get; set; }

        public string VideoUrl { get; set; } = string.Empty;

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        /// <summary>Takes over the values of another InfoAdvWelcomePage (e.g. the copy a transaction changed).</summary>
        public void Update(InfoAdvWelcomePage other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        /// <summary>
        /// Replaced wholesale by PopulateResolutions.
        /// </summary>
        public global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPointCollection Resolutions { get; set; } = new global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPointCollection();

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer AnimationFile { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public int Height { get; set; }

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer ImageFile { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer PageBackgroundImage { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public global::NorroTor.BL.Project.Settings.WelcomeContentType Type { get; set; }

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer VideoFile { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public int Width { get; set; }

        /// <summary>
        /// Defaults to Left, not to the enum's first value.
        /// </summary>
        public WelcomePageType PageType { get; set; } = WelcomePageType.Left;

        /// <summary>The languages a visitor can choose, each opening its own site.</summary>
        public List<WebsiteLanguage> Languages { get; set; } = new List<WebsiteLanguage>();

        /// <summary>The page each screen width (break point) opens.</summary>
        public Dictionary<global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint, string> ResolutionsLinks { get; set; } = new Dictionary<global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint, string>();

        /// <summary>Makes the default break points (desktop and smartphone) the welcome page's resolutions.</summary>
        public void PopulateResolutions()
        {
            // Assigns a new collection, so break points read from the old one are no longer part
            // of Resolutions.
            Resolutions = new global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPointCollection();
        }

        /// <summary>The language marked as default, or null.</summary>
        public WebsiteLanguage GetDefaultLanguage()
        {
            // The first language with IsDefault set; null when none has it.
            return Languages.Find(l => l.IsDefault);
        }

    }
}
