using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Helpers;

namespace NorroTor.BL.Project.Objects
{
    /// <summary>
    /// A search field page object: the styling of field, button and icon, and what the search
    /// covers.
    /// </summary>
    public class ObjectSearch : InfoObject, global::NorroTor.Core.Interfaces.IUpdatable<ObjectSearch>
    {
        public enum SearchDisposition
        {
            ButtonAfterText,
            ButtonBeforeText,
        }

        public enum SearchIconPosition
        {
            Aside,
            InTextPlace,
        }

        public enum SearchType
        {
            OnlyButton,
            OnlyText,
        }

        public override void Accept(NorroTor.BL.Project.Interfaces.Visitor.IObjectVisitor visitor)
        {
            visitor.Visit(this);
        }

        public override PageObjectType InfoObjectType
        {
            get { return PageObjectType.Search; }
        }

        /// <summary>Takes over the values of another ObjectSearch (e.g. the copy a transaction changed).</summary>
        public void Update(ObjectSearch other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        public global::NorroTor.BL.Project.Common.BorderStyle ButtonBorderStyle { get; set; } = new global::NorroTor.BL.Project.Common.BorderStyle();

        public global::NorroTor.BL.Core.Settings.XMLColor ButtonBackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.DimGray);

        public string ButtonLabel { get; set; } = string.Empty;

        public global::NorroTor.BL.Core.Settings.XMLColor ButtonTextColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.White);

        public global::NorroTor.BL.Project.Objects.ObjectSearch.SearchDisposition Disposition { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor FieldBackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.White);

        public global::NorroTor.BL.Project.Common.BorderStyle FieldBorderStyle { get; set; } = new global::NorroTor.BL.Project.Common.BorderStyle();

        public int FieldButtonDistance { get; set; }

        public string FieldLabel { get; set; } = string.Empty;

        public global::NorroTor.BL.Core.Settings.XMLColor FieldTextColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Black);

        public global::NorroTor.BL.Project.Helpers.Alignment IconAlignment { get; set; }

        public bool IconEnabled { get; set; }

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer IconFile { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public global::NorroTor.BL.Project.Objects.ObjectSearch.SearchIconPosition IconPosition { get; set; }

        /// <summary>
        /// Static, so one value is shared by every search object.
        /// </summary>
        public static string LibraryPath { get; set; } = string.Empty;

        public global::NorroTor.Core.DataTypes.Padding Margin { get; set; } = new global::NorroTor.Core.DataTypes.Padding();

        public bool NeverOpened { get; set; }

        public global::NorroTor.BL.Project.Objects.ObjectSearchTarget SearchTargets { get; set; }

        public global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle TextStyle { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle();

        public global::NorroTor.BL.Project.Objects.ObjectSearch.SearchType Type { get; set; }

        /// <summary>The preview page of the search field, its element carrying the given ID.</summary>
        public string GetPreviewHtml(System.Drawing.Size size, string elementID, string backgroundColor)
        {
            string html = GetPreviewHtml(size, backgroundColor);
            // A null or empty ID returns the page unchanged. Otherwise the body content is wrapped
            // in a div with that ID. Replace matches only the exact tags <body> and </body>, so a
            // body tag with attributes gets no wrapper. The ID is HTML-encoded so that quotes in
            // it cannot end the attribute.
            return string.IsNullOrEmpty(elementID) ? html : html.Replace("<body>", "<body><div id=\"" + System.Net.WebUtility.HtmlEncode(elementID) + "\">").Replace("</body>", "</div></body>");
        }
    }
}
