using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates.Properties
{
    /// <summary>The style of the e-mails the site sends.</summary>
    public class EmailTemplateStyle
    {
        public global::NorroTor.BL.Core.Settings.XMLColor BackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);

        public global::NorroTor.BL.Project.Common.BorderStyle BorderStyle { get; set; } = new global::NorroTor.BL.Project.Common.BorderStyle();

        /// <summary>
        /// A Point, so the margin has only an X and a Y amount, not four sides.
        /// </summary>
        public global::System.Drawing.Point ContentMargin { get; set; }

        public global::System.Drawing.Point FooterMargin { get; set; }

        public global::NorroTor.BL.Project.Templates.Properties.EmailElementPosition FooterPosition { get; set; }

        public string FooterText { get; set; } = string.Empty;

        public global::NorroTor.BL.Core.Settings.XMLColor IconsBackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);

        public global::NorroTor.BL.Core.Settings.XMLColor IconsColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);

        public global::System.Drawing.Point IconsMargin { get; set; }

        public global::NorroTor.BL.Project.Templates.Properties.EmailElementPosition IconsPosition { get; set; }

        public int IconsSize { get; set; }

        public global::NorroTor.BL.Project.Templates.Properties.EmailIconStyle IconsStyle { get; set; }

        public global::NorroTor.BL.Project.Helpers.Alignment LogoAlignment { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor LogoBackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);

        /// <summary>
        /// This one starts null, while the colors and styles start as new objects.
        /// </summary>
        public global::NorroTor.BL.Project.Common.AccessibilityProperties LogoImageAccessibilityProps { get; set; }

        public global::System.Drawing.Point LogoMargin { get; set; }

        public global::NorroTor.BL.Project.Templates.Properties.EmailElementPosition LogoPosition { get; set; }

        public int LogoWidth { get; set; }

        /// <summary>
        /// Keyed by network, so each network has at most one link. The dictionary starts empty.
        /// </summary>
        public global::System.Collections.Generic.Dictionary<global::NorroTor.BL.Project.Templates.Properties.EmailSocialType, string> SocialLinks { get; set; } = new global::System.Collections.Generic.Dictionary<global::NorroTor.BL.Project.Templates.Properties.EmailSocialType, string>();

        public global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle FooterStyle { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle();

        public global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle BodyStyle { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle();

        /// <summary>
        /// The logo file is a SourceContainer, so SourceContainerWalker finds it when walking from
        /// this style.
        /// </summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer LogoImage { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();
    }
}
