using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.Blog
{
    public class BlogEntryData : ICloneable
    {
        public string Author { get; set; } = string.Empty;

        public string BriefDescription { get; set; } = string.Empty;

        public string Category { get; set; } = string.Empty;

        public global::NorroTor.BL.Project.Common.AccessibilityProperties CoverAccessibilityProps { get; set; }

        public global::System.DateTime Date { get; set; }

        public bool Edited { get; set; }

        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Helpers.Fonts.FontContainer> Fonts { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Helpers.Fonts.FontContainer>();

        public global::NorroTor.BL.Project.Templates.Properties.LinkStyle LinkStyles { get; set; }

        public global::NorroTor.BL.Project.Common.AccessibilityProperties LinkedAudioVideoAccessibilityProps { get; set; }

        public string LinkedAudioVideoInternetURL { get; set; } = string.Empty;

        public string LinkedAudioVideoServiceURL { get; set; } = string.Empty;

        public global::NorroTor.BL.Project.Objects.VideoSourceEnum LinkedAudioVideoType { get; set; }

        public global::NorroTor.BL.Project.Helpers.Transition LinkedSlideShowTransition { get; set; }

        public bool LockUserComments { get; set; }

        public string RawCSS { get; set; } = string.Empty;

        public string RawHTML { get; set; } = string.Empty;

        public global::System.Drawing.Size SlideShowSize { get; set; }

        public string Slug { get; set; } = string.Empty;

        /// <summary>The post's address in the blog, from the blog's folder: "/" and its slug (or its ID when it has none).</summary>
        [global::Newtonsoft.Json.JsonIgnore]
        public string RelativeUrl
        {
            get { return "/" + (string.IsNullOrEmpty(Slug) ? System.Convert.ToString(ID) : Slug); }
        }

        public string Tags { get; set; } = string.Empty;

        public string Title { get; set; } = string.Empty;

        public bool UseCustomLinkStyles { get; set; }

        public global::System.Drawing.Size VideoSize { get; set; }

        public object ID { get; set; }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        public bool IsBlack { get; set; }

        public bool IsHtml { get; set; }
    }
}
