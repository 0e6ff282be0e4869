using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Helpers;

namespace NorroTor.BL.Project.Objects
{
    public class ObjectImage : InfoObject, global::NorroTor.Core.Interfaces.IUpdatable<ObjectImage>, IDisposable, global::NorroTor.BL.Core.FileCreation.IHtmlContent
    {
        public override void Accept(NorroTor.BL.Project.Interfaces.Visitor.IObjectVisitor visitor)
        {
            visitor.Visit(this);
        }

        public override PageObjectType InfoObjectType
        {
            get { return PageObjectType.Image; }
        }

        /// <summary>Takes over the values of another ObjectImage (e.g. the copy a transaction changed).</summary>
        public void Update(ObjectImage other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        public global::NorroTor.BL.Project.Common.AccessibilityProperties AccessibilityProps { get; set; }

        public bool AutoMove { get; set; }

        public bool CanOversize { get; set; }

        public global::NorroTor.BL.Project.Objects.DisplayOptions Display { get; set; }

        public bool EnableProtection { get; set; }

        public bool EnableZoom { get; set; }

        public decimal Height { get; set; }

        public global::NorroTor.BL.Project.Common.ImageEditorProperties ImageEditor { get; set; }

        public string InternetFile { get; set; } = string.Empty;

        public global::System.Drawing.Size InternetFileSize { get; set; }

        public global::NorroTor.BL.Project.Common.InfoLink.InfoLink Link { get; set; }

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer LocalFile { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public bool LocalFileIsSVG { get; set; }

        public global::NorroTor.BL.Project.Objects.MouseOverEffect MouseOver { get; set; }

        public global::NorroTor.BL.Project.Objects.MovementType Movement { get; set; }

        public bool Navigator { get; set; }

        public decimal Quality { get; set; }

        public global::NorroTor.BL.Project.Objects.ResampleMethod Resampling { get; set; }

        public string SitemapCaption { get; set; } = string.Empty;

        public string SitemapLocation { get; set; } = string.Empty;

        public string SitemapTitle { get; set; } = string.Empty;

        public decimal StartZoom { get; set; }

        public bool ZoomSlider { get; set; }

        public global::NorroTor.BL.Project.Objects.OriginType Source { get; set; }

        /// <summary>The picture: the project's file (published in the site's files folder) or the internet file.</summary>
        public string GetHtml()
        {
            string src = Source == OriginType.Local
                ? (LocalFile.IsEmpty ? null : global::NorroTor.BL.Core.FileCreation.WebsiteBuildingEngine.FilesFolderName + "/" + System.IO.Path.GetFileName(LocalFile.RealPath ?? LocalFile.FileName))
                : InternetFile;
            if (string.IsNullOrEmpty(src))
                return string.Empty;
            return "<img src=\"" + System.Net.WebUtility.HtmlEncode(src) + "\" alt=\"" + System.Net.WebUtility.HtmlEncode(AccessibilityProps?.Alt ?? string.Empty) + "\""
                + (InternetFileSize.Width > 0 ? " width=\"" + InternetFileSize.Width + "\"" : string.Empty) + " style=\"max-width: 100%;\">";
        }

        /// <summary>Releases what the image's mouse-over effect holds.</summary>
        public void Dispose()
        {
            MouseOver?.Dispose();
        }
    }
}
