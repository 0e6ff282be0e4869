using System;
using NorroTor.BL.Project.Common;

namespace NorroTor.BL.Project.SiteElements
{
    /// <summary>
    /// A page's properties as the page properties pane edits them: titles, description, file name,
    /// site map entry and custom code.
    /// </summary>
    public class PageProperties : ICloneable
    {
        public string Description { get; set; } = string.Empty;

        public string Keywords { get; set; } = string.Empty;

        public bool AllowExtendedTitle { get; set; }

        public string ExtendedPageTitle { get; set; } = string.Empty;

        public bool AllowTagTitle { get; set; }

        public string TagTitle { get; set; } = string.Empty;

        /// <summary>When set, Filename was chosen by the user and no longer follows the label.</summary>
        public bool AllowFilename { get; set; }

        public string Filename { get; set; } = string.Empty;

        /// <summary>The file extension the user chose for the page ("" for the default one).</summary>
        public string UserFileNameFormat { get; set; } = string.Empty;

        /// <summary>Only signed-in users can open the page.</summary>
        public bool IsLocked { get; set; }

        public bool NoGraphic { get; set; }

        public decimal NoGraphicWidth { get; set; }

        public bool HideHeader { get; set; }

        public bool HideFooter { get; set; }

        /// <summary>
        /// New pages go into the site map unless this is turned off.
        /// </summary>
        public bool AddToSitemap { get; set; } = true;

        public int Frequency { get; set; }

        public int Priority { get; set; }

        public bool PageBodyCustomSettingsEnabled { get; set; }

        public bool PageContentCustomSettingsEnabled { get; set; }

        public bool PageContentCustomMarginEnabled { get; set; }

        public PageCustomCodes CustomCodes { get; set; } = new PageCustomCodes();

        public object Clone()
        {
            // MemberwiseClone shares every reference member. Only CustomCodes is copied again, so
            // the background colors, sources, links, accessibility properties and MenuIcon stay
            // shared with the original.
            var clone = (PageProperties)MemberwiseClone();
            clone.CustomCodes = (PageCustomCodes)CustomCodes.Clone();
            return clone;
        }
        public global::NorroTor.BL.Core.Settings.XMLColor PageBodyBackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer PageBodyBackground { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public global::NorroTor.BL.Project.Common.AccessibilityProperties PageBodyBackgroundAccessibilityProps { get; set; }

        public global::NorroTor.BL.Project.Helpers.Repeat PageBodyBackgroundRepeat { get; set; }

        public global::NorroTor.BL.Project.Helpers.HVAlignment PageBodyBackgroundAlignment { get; set; }

        public bool PageBodyBackgroundFixed { get; set; }

        public global::NorroTor.BL.Project.Common.InfoLink.InfoLink PageBodyBackgroundLink { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor PageContentBackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer PageContentBackground { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public global::NorroTor.BL.Project.Common.AccessibilityProperties PageContentBackgroundAccessibilityProps { get; set; }

        public global::NorroTor.BL.Project.Helpers.Repeat PageContentBackgroundRepeat { get; set; }

        public global::NorroTor.BL.Project.Helpers.HVAlignment PageContentBackgroundAlignment { get; set; }

        public global::NorroTor.Core.DataTypes.Padding PageContentCustomMargin { get; set; }

        /// <summary>The picture the page's menu entry shows.</summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer MenuIcon { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public global::NorroTor.BL.Project.Common.AccessibilityProperties MenuIconAccessibilityProps { get; set; }

        /// <summary>The extension the page's file gets: the user's choice, else ".html".</summary>
        [Newtonsoft.Json.JsonIgnore]
        public string RealFileNameFormat
        {
            // A null or empty choice gives ".html"; e.g. ".php" stays ".php".
            get { return string.IsNullOrEmpty(UserFileNameFormat) ? ".html" : UserFileNameFormat; }
        }
    }

    /// <summary>The code the user adds at fixed places of a page's HTML.</summary>
    public class PageCustomCodes : ICloneable
    {
        public string BeforeHTML { get; set; } = string.Empty;

        public string AfterOpenedHEAD { get; set; } = string.Empty;

        public string BeforeClosedHEAD { get; set; } = string.Empty;

        public string AfterOpenedBODY { get; set; } = string.Empty;

        public string BeforeClosedBODY { get; set; } = string.Empty;

        public string InBODY { get; set; } = string.Empty;

        public object Clone()
        {
            // Every member is a string, and strings are immutable, so a member-wise copy is
            // already independent of the original.
            return MemberwiseClone();
        }
    }
}
