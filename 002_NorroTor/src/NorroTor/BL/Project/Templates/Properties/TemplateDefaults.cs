using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates.Properties
{
    /// <summary>The template's default styles: texts, titles, links, buttons and fields.</summary>
    public class TemplateDefaults
    {
        /// <summary>
        /// Defaults to NONE, the enum's zero value.
        /// </summary>
        public global::NorroTor.BL.Project.Templates.Properties.LinkDecoration ActiveLinkDecoration { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor ButtonBackColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor();

        public global::NorroTor.BL.Core.Settings.XMLColor ButtonForeColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor();

        public global::NorroTor.Core.DataTypes.Padding ButtonPadding { get; set; } = new global::NorroTor.Core.DataTypes.Padding();

        public string DateFormat { get; set; } = string.Empty;

        public string DateFormatExt { get; set; } = string.Empty;

        public global::NorroTor.BL.Core.Settings.XMLColor FieldBackColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor();

        public global::NorroTor.BL.Core.Settings.XMLColor FieldForeColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor();

        public bool FieldInnerShadow { get; set; }

        public global::NorroTor.Core.DataTypes.Padding FieldPadding { get; set; } = new global::NorroTor.Core.DataTypes.Padding();

        public global::NorroTor.BL.Core.Settings.XMLColor FocusOutlineColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor();

        public bool FocusOutlineVisible { get; set; }

        public global::NorroTor.BL.Project.Templates.Properties.LinkDecoration HoverLinkDecoration { get; set; }

        public bool HoverUseActiveLinkSettings { get; set; }

        /// <summary>
        /// This one starts null, while ActiveLink, HoverLink and VisitedLink start as new LinkStyle
        /// objects.
        /// </summary>
        public global::NorroTor.BL.Project.Templates.Properties.LinkStyle LinkStyles { get; set; }

        public int PathHorizontalMargin { get; set; }

        public bool PathIsVisible { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor PathLineBottomColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor();

        public global::NorroTor.BL.Core.Settings.XMLColor PathLineLeftColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor();

        public global::NorroTor.BL.Core.Settings.XMLColor PathLineRightColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor();

        public global::NorroTor.BL.Core.Settings.XMLColor PathLineTopColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor();

        public int TitleHorizontalMargin { get; set; }

        public bool TitleIsVisible { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor TitleLineBottomColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor();

        public global::NorroTor.BL.Core.Settings.XMLColor TitleLineLeftColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor();

        public global::NorroTor.BL.Core.Settings.XMLColor TitleLineRightColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor();

        public global::NorroTor.BL.Core.Settings.XMLColor TitleLineTopColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor();

        public global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle TitleStyle { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle();

        public bool VisitedUseActiveLinkSettings { get; set; }

        public global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle BodyStyle { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle();

        public global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle PathStyle { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle();

        public global::NorroTor.BL.Project.Common.BorderStyle FieldBorder { get; set; } = new global::NorroTor.BL.Project.Common.BorderStyle();

        public global::NorroTor.BL.Project.Common.BorderStyle ButtonBorder { get; set; } = new global::NorroTor.BL.Project.Common.BorderStyle();

        public global::NorroTor.BL.Project.Templates.Properties.LinkStyle ActiveLink { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.LinkStyle();

        public global::NorroTor.BL.Project.Templates.Properties.LinkStyle HoverLink { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.LinkStyle();

        public global::NorroTor.BL.Project.Templates.Properties.LinkStyle VisitedLink { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.LinkStyle();

        /// <summary>The styles of the six heading levels, H1 to H6 in order (the default styles pane's headings 1 to 6).</summary>
        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Templates.Properties.HeadingStyle> HeadingsStyles { get; set; } = global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.Select(global::System.Linq.Enumerable.Range((int)global::NorroTor.BL.Project.Helpers.HtmlHeading.H1, 6), level => new global::NorroTor.BL.Project.Templates.Properties.HeadingStyle { Type = (global::NorroTor.BL.Project.Helpers.HtmlHeading)level }));

        /// <summary>The mouse cursor shown over links.</summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer ActiveLinkCursor { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();
    }
}
