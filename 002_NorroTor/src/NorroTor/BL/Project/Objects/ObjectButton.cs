using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Helpers;

namespace NorroTor.BL.Project.Objects
{
    /// <summary>
    /// Besides its stored settings, a button renders itself as a single HTML anchor through
    /// GetHtml.
    /// </summary>
    public class ObjectButton : InfoObject, global::NorroTor.Core.Interfaces.IUpdatable<ObjectButton>, global::NorroTor.BL.Core.FileCreation.IHtmlContent
    {
        public override void Accept(NorroTor.BL.Project.Interfaces.Visitor.IObjectVisitor visitor)
        {
            visitor.Visit(this);
        }

        public override PageObjectType InfoObjectType
        {
            get { return PageObjectType.Button; }
        }

        /// <summary>Takes over the values of another ObjectButton (e.g. the copy a transaction changed).</summary>
        public void Update(ObjectButton other)
        {
            // Copies every property of 'other' onto this instance, so the button keeps its
            // identity while taking over the other's values.
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        public global::NorroTor.BL.Project.Common.BorderStyle BorderStyle { get; set; } = new global::NorroTor.BL.Project.Common.BorderStyle();

        public global::NorroTor.BL.Core.Settings.XMLColor BackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.DimGray);

        public global::NorroTor.BL.Core.Settings.XMLColor EffectBackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Gray);

        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer Font { get; set; } = new global::NorroTor.BL.Project.Helpers.Fonts.FontContainer();

        public global::NorroTor.BL.Project.Common.InfoLink.InfoLink Link { get; set; } = new global::NorroTor.BL.Project.Common.InfoLink.InfoLinkNone();

        /// <summary>
        /// GetHtml writes this into the anchor's CSS padding, not its margin, so it is space inside
        /// the button around the text.
        /// </summary>
        public global::NorroTor.Core.DataTypes.Padding Margin { get; set; } = new global::NorroTor.Core.DataTypes.Padding(10, 5, 10, 5);

        public string Text { get; set; } = string.Empty;

        public global::NorroTor.BL.Core.Settings.XMLColor TextColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.White);

        /// <summary>The button: a link with the button's text, colours, font, border and margins.</summary>
        public string GetHtml()
        {
            string href = null;
            // Only a page link or a non-local file URL yields an href. No link, a local file or
            // any other link kind gives an anchor without href. A page id gives no href when no
            // project is open or the id is not an InfoPage.
            if (Link is global::NorroTor.BL.Project.Common.InfoLink.InfoLinkPage page)
                href = (global::NorroTor.BL.Core.Providers.ProjectProvider.Project?.SiteElements.GetByID(page.PageID) as global::NorroTor.BL.Project.SiteElements.InfoPage)?.HTMLFilename;
            else if (Link is global::NorroTor.BL.Project.Common.InfoLink.InfoLinkFileUrl url && !url.IsLocal)
                href = url.InternetFile;
            // The font size uses the invariant culture so CSS always gets a dot, for example
            // "10.5pt", never "10,5pt". The href and the text are HTML-encoded, and a null Text
            // renders as an empty anchor.
            return "<a class=\"button\"" + (string.IsNullOrEmpty(href) ? string.Empty : " href=\"" + System.Net.WebUtility.HtmlEncode(href) + "\"")
                + " style=\"display: inline-block; text-decoration: none; padding: " + Margin.Top + "px " + Margin.Right + "px " + Margin.Bottom + "px " + Margin.Left + "px; color: " + TextColor.ToCSS()
                + "; background: " + BackgroundColor.ToCSS() + "; font-family: " + Font.ActualFontFamily + "; font-size: " + Font.Size.ToString(System.Globalization.CultureInfo.InvariantCulture) + "pt; " + BorderStyle.ToCSS() + "\">"
                + System.Net.WebUtility.HtmlEncode(Text ?? string.Empty) + "</a>";
        }
    }
}
