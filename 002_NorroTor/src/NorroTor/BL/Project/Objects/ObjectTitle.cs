using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Helpers;

namespace NorroTor.BL.Project.Objects
{
    public class ObjectTitle : InfoObject, global::NorroTor.Core.Interfaces.IUpdatable<ObjectTitle>, global::NorroTor.BL.Core.FileCreation.IHtmlContent
    {
        public enum HtmlTagType
        {
            Undefined,
            h1,
            h2,
            h3,
            h4,
            h5,
            h6,
        }

        /// <summary>
        /// Double dispatch: because this has the static type ObjectTitle here, the visitor's
        /// ObjectTitle overload is chosen.
        /// </summary>
        public override void Accept(NorroTor.BL.Project.Interfaces.Visitor.IObjectVisitor visitor)
        {
            visitor.Visit(this);
        }

        public override PageObjectType InfoObjectType
        {
            get { return PageObjectType.Title; }
        }

        /// <summary>Takes over the values of another ObjectTitle (e.g. the copy a transaction changed).</summary>
        public void Update(ObjectTitle other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        public global::NorroTor.BL.Project.Helpers.Alignment Alignment { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor BackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);

        public global::NorroTor.BL.Project.Objects.TitleStyles.TitleEffect Effect { get; set; } = new global::NorroTor.BL.Project.Objects.TitleStyles.NoneTitleEffect();

        public bool FitFontSize { get; set; }

        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer Font { get; set; } = new global::NorroTor.BL.Project.Helpers.Fonts.FontContainer();

        public global::NorroTor.BL.Project.Common.InfoLink.InfoLink Link { get; set; } = new global::NorroTor.BL.Project.Common.InfoLink.InfoLinkNone();

        public global::NorroTor.BL.Project.Objects.TitleStyles.TitleStyle Style { get; set; } = new global::NorroTor.BL.Project.Objects.TitleStyles.NoneTitleStyle();

        public global::NorroTor.BL.Project.Objects.ObjectTitle.HtmlTagType TagType { get; set; }

        public string Text { get; set; } = string.Empty;

        /// <summary>The title as HTML: a heading of its tag (a div when none) in its font and colours.</summary>
        public string GetHtml()
        {
            // Tag names come from the enum member names h1 to h6 through ToString, so renaming a
            // member changes the tag written out. Undefined falls back to div.
            string tag = TagType == HtmlTagType.Undefined ? "div" : TagType.ToString();
            // margin: 0 cancels the browser's default heading margins, so h1 to h6 sit like the
            // div does.
            var style = new System.Text.StringBuilder("margin: 0;");
            if (Font != null)
            {
                // The size is written with the invariant culture, so 10.5 stays '10.5pt' and never
                // becomes '10,5pt' under a comma culture.
                style.Append(" font-family: '").Append(Font.ActualFontFamily).Append("'; font-size: ")
                    .Append(Font.Size.ToString(System.Globalization.CultureInfo.InvariantCulture)).Append("pt;");
                // Style is a flag set, and bold and italic are tested separately, so both can
                // apply at once.
                if ((Font.Style & global::NorroTor.Core.Helpers.Fonts.FontStyle.Bold) != 0)
                    style.Append(" font-weight: bold;");
                if ((Font.Style & global::NorroTor.Core.Helpers.Fonts.FontStyle.Italic) != 0)
                    style.Append(" font-style: italic;");
            }
            if (TextColor != null)
                style.Append(" color: ").Append(TextColor.ToCSS()).Append(";");
            if (BackgroundColor != null)
                style.Append(" background-color: ").Append(BackgroundColor.ToCSS()).Append(";");
            // The text is HTML-encoded; a null Text gives an empty element.
            return "<" + tag + " style=\"" + style + "\">" + System.Net.WebUtility.HtmlEncode(Text ?? string.Empty) + "</" + tag + ">";
        }

        public global::NorroTor.BL.Core.Settings.XMLColor TextColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Black);
    }
}
