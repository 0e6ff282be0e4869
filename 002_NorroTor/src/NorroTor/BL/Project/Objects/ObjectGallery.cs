using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Helpers;

namespace NorroTor.BL.Project.Objects
{
    public class ObjectGallery : InfoObject, global::NorroTor.Core.Interfaces.IUpdatable<ObjectGallery>, global::NorroTor.BL.Core.FileCreation.IHtmlContent
    {
        public override void Accept(NorroTor.BL.Project.Interfaces.Visitor.IObjectVisitor visitor)
        {
            visitor.Visit(this);
        }

        public override PageObjectType InfoObjectType
        {
            get { return PageObjectType.Gallery; }
        }

        /// <summary>Takes over the values of another ObjectGallery (e.g. the copy a transaction changed).</summary>
        public void Update(ObjectGallery other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        public bool AutoPlay { get; set; }

        public global::NorroTor.BL.Project.Helpers.HVAlignment BulletsPosition { get; set; }

        public int BulletsStyle { get; set; }

        public global::NorroTor.BL.Project.Objects.GalleryButtonsBehavior ButtonsBehavior { get; set; }

        public int ButtonsStyle { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor ControlBarColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.White);

        public bool EnableFullScreen { get; set; }

        public bool EnableShowBox { get; set; }

        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer Font { get; set; } = new global::NorroTor.BL.Project.Helpers.Fonts.FontContainer();

        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Objects.ObjectGalleryItem> Items { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Objects.ObjectGalleryItem>();

        public global::NorroTor.BL.Project.Common.Dimensions MaxDimensions { get; set; } = new global::NorroTor.BL.Project.Common.Dimensions(800, 600, global::NorroTor.BL.Project.Common.UnitType.PIXEL);

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer MusicFile { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public bool RandomView { get; set; }

        public int RowsPerPage { get; set; }

        public int ShowBoxHeight { get; set; }

        public int ShowBoxWidth { get; set; }

        public bool ShowBullets { get; set; }

        public bool ShowControlBar { get; set; }

        public bool ShowDescriptionToolTip { get; set; }

        public bool ShowThumbsInControlBar { get; set; }

        public bool ShowThumbsInShowBox { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor ThumbColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Gray);

        public bool ThumbCustom { get; set; }

        public decimal ThumbFrameMargin { get; set; }

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer ThumbImageFile { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public decimal ThumbMargin { get; set; }

        public int ThumbStyle { get; set; }

        public int ThumbsPerRow { get; set; }

        public int ThumbsPosition { get; set; }

        public global::NorroTor.BL.Project.Objects.ObjectGalleryType Type { get; set; }

        /// <summary>
        /// A single Random shared by all galleries. System.Random is not thread-safe, so NewItem
        /// must not run on several threads at once.
        /// </summary>
        private static readonly global::System.Random IdGenerator = new global::System.Random();

        /// <summary>A new item with a random id (the caller checks it against the items it has).</summary>
        public ObjectGalleryItem NewItem()
        {
            // Next(1, int.MaxValue) returns 1 to int.MaxValue - 1, so an id is never 0 or
            // negative. It is not guaranteed unique. The caller must create FilePath here because
            // ObjectGalleryItem has no initializer for it.
            return new ObjectGalleryItem { ID = IdGenerator.Next(1, int.MaxValue), FilePath = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer() };
        }

        /// <summary>The gallery's pictures, the project's files (published in the site's files folder), in the gallery's order.</summary>
        public string GetHtml()
        {
            var html = new global::System.Text.StringBuilder();
            foreach (ObjectGalleryItem item in Items)
            {
                // Items that are not images, or have no file, produce no markup. An empty gallery
                // returns an empty string.
                if (item.SourceType != ObjectGalleryItemSourceEnum.Image || item.FilePath.IsEmpty)
                    continue;
                // The real path is preferred over the file name, and the folder part is dropped.
                // For example "C:\pics\a.jpg" becomes FilesFolderName + "/a.jpg", so two files
                // with the same name in different folders map to one src.
                string src = global::NorroTor.BL.Core.FileCreation.WebsiteBuildingEngine.FilesFolderName + "/" + System.IO.Path.GetFileName(item.FilePath.RealPath ?? item.FilePath.FileName);
                html.Append("<img src=\"" + System.Net.WebUtility.HtmlEncode(src) + "\" alt=\"" + System.Net.WebUtility.HtmlEncode(item.Description ?? string.Empty) + "\" style=\"max-width: 100%;\">");
            }
            return html.ToString();
        }

        /// <summary>The size of the gallery's picture area for the given width: MaxDimensions scaled to it when keepRatio, else its height.</summary>
        public global::System.Drawing.Size GetGalleryContainerSize(int width, bool keepRatio)
        {
            // With no MaxDimensions, or a width that is not positive, the size falls back to 4:3.
            // This also avoids dividing by zero. For example, width 800 gives 800×600.
            if (MaxDimensions == null || MaxDimensions.Width <= 0)
                return new global::System.Drawing.Size(width, width * 3 / 4);
            // Integer division truncates. With 800×600 and width 500, the result is 500×375.
            // Without keepRatio the height stays MaxDimensions.Height whatever the width. The
            // product width × Height must fit in an int.
            return new global::System.Drawing.Size(width, keepRatio ? width * MaxDimensions.Height / MaxDimensions.Width : MaxDimensions.Height);
        }
    }
}
