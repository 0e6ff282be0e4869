using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates.Properties
{
    /// <summary>
    /// The template's section properties. Its saved state is JSON (TemplatePropertiesState), and
    /// Clone goes through ProjectCloner.DeepClone.
    /// </summary>
    public class TemplateProperties : global::NorroTor.BL.Project.Interfaces.IStateful<TemplateProperties>, ICloneable
    {
        public global::NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties Body { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties();

        public global::NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties Content { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties();

        public global::NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties Footer { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties();

        public global::NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties FooterBackground { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties();

        public global::NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties Header { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties();

        public global::NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties HeaderBackground { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties();

        public global::NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties SideBar { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties();

        public global::NorroTor.BL.States.State<TemplateProperties> GetState()
        {
            // The state holds this object's JSON as it is now; later edits do not change it.
            return new global::NorroTor.BL.Project.Storage.Helpers.TemplatePropertiesState(this);
        }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        public global::NorroTor.BL.Project.Templates.Properties.TemplateStickyBarSectionProperties StickyBar { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateStickyBarSectionProperties();

        public global::NorroTor.BL.Project.Templates.Properties.SideBarPosition PhysicalSideBarPosition { get; set; }

        public global::NorroTor.BL.Project.Templates.Properties.SideBarPosition SideBarPosition { get; set; }

        /// <summary>The properties of a section of the template: header, footer, side bar, sticky bar, else the content.</summary>
        public global::NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties GetPropertiesFor(TemplateSection section)
        {
            // Both spellings of a section give the same properties. Any section not listed here
            // gets Content.
            switch (section)
            {
                case TemplateSection.HEADER:
                case TemplateSection.PageHeader:
                    return Header;
                case TemplateSection.FOOTER:
                case TemplateSection.Footer:
                case TemplateSection.PageFooter:
                    return Footer;
                case TemplateSection.SIDEBAR:
                    return SideBar;
                case TemplateSection.STICKY:
                case TemplateSection.STICKY_BAR:
                    return StickyBar;
                default:
                    return Content;
            }
        }

        /// <summary>
        /// A picture of the template's layout (header, content with its side bar, footer), scaled to
        /// fit width x height on 'background'; the 'selected' section, if any, is framed.
        /// </summary>
        public ImageMagick.MagickImage GetPreview(int width, int height, System.Drawing.Color background, TemplateSection? selected)
        {
            return DrawPreview(width, height, background, selected, false);
        }

        /// <summary>The preview of the page scrolled down: the sticky bar shows at the top, over the content.</summary>
        public ImageMagick.MagickImage GetScrolledPreview(int width, int height, System.Drawing.Color background, TemplateSection? selected)
        {
            return DrawPreview(width, height, background, selected, true);
        }

        private ImageMagick.MagickImage DrawPreview(int width, int height, System.Drawing.Color background, TemplateSection? selected, bool scrolled)
        {
            // A bitmap cannot have a zero or negative size, so both are raised to at least 1.
            width = Math.Max(1, width);
            height = Math.Max(1, height);
            using (var bitmap = new System.Drawing.Bitmap(width, height))
            {
                using (var g = System.Drawing.Graphics.FromImage(bitmap))
                {
                    g.Clear(background);
                    // The page is drawn at Content.Width, or across the whole picture when Content
                    // has no positive width.
                    int pageWidth = Math.Max(1, Content != null && Content.Width > 0 ? Content.Width : width);
                    // The scale only shrinks, never enlarges: width 300 with page 1000 gives 0.3,
                    // and width 1200 with page 1000 gives 1.
                    float scale = Math.Min(1f, width / (float)pageWidth);
                    // This centers the page. Width 1200, page 1000 and scale 1 give left = 100;
                    // width 300 and scale 0.3 give left = 0.
                    int left = (int)((width - pageWidth * scale) / 2);
                    int pw = (int)(pageWidth * scale);
                    // Once scrolled, the header is out of view, so the content starts at the top.
                    int header = scrolled ? 0 : (int)((Header?.Height ?? 0) * scale);
                    int footer = (int)((Footer?.Height ?? 0) * scale);
                    // The order matters because later fills paint over earlier ones: the body goes
                    // first and the sticky bar last.
                    Fill(g, Body, null, selected, new System.Drawing.Rectangle(0, 0, width, height));
                    Fill(g, HeaderBackground, null, selected, new System.Drawing.Rectangle(0, 0, width, header));
                    Fill(g, Header, TemplateSection.HEADER, selected, new System.Drawing.Rectangle(left, 0, pw, header));
                    // Content takes the height that the header and footer leave, and never gets a
                    // negative height.
                    var content = new System.Drawing.Rectangle(left, header, pw, Math.Max(0, height - header - footer));
                    Fill(g, Content, null, selected, content);
                    int side = (int)((SideBar?.Width ?? 0) * scale);
                    // A side bar whose scaled width is not positive is not drawn.
                    if (side > 0)
                        Fill(g, SideBar, TemplateSection.SIDEBAR, selected, new System.Drawing.Rectangle(SideBarPosition == SideBarPosition.Right ? content.Right - side : content.Left, content.Top, side, content.Height));
                    Fill(g, FooterBackground, null, selected, new System.Drawing.Rectangle(0, height - footer, width, footer));
                    Fill(g, Footer, TemplateSection.FOOTER, selected, new System.Drawing.Rectangle(left, height - footer, pw, footer));
                    // The sticky bar shows only in the scrolled preview and only when enabled.
                    // ExtendToBrowserWidth spans the whole picture instead of just the page.
                    if (scrolled && StickyBar != null && StickyBar.Enabled)
                        Fill(g, StickyBar, TemplateSection.STICKY_BAR, selected, new System.Drawing.Rectangle(StickyBar.ExtendToBrowserWidth ? 0 : left, 0, StickyBar.ExtendToBrowserWidth ? width : pw, (int)(StickyBar.Height * scale)));
                }
                using (var stream = new System.IO.MemoryStream())
                {
                    // The bitmap is handed over as PNG bytes. MagickImage reads the stream in its
                    // constructor, so the stream and bitmap can be disposed on return.
                    bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                    // Rewind first, or MagickImage would start reading at the end of the written
                    // data.
                    stream.Position = 0;
                    return new ImageMagick.MagickImage(stream);
                }
            }
        }

        private static void Fill(System.Drawing.Graphics g, TemplateSectionProperties properties, TemplateSection? section, TemplateSection? selected, System.Drawing.Rectangle bounds)
        {
            // Missing properties and empty rectangles are skipped; for example, a footer height of
            // 0 draws no footer.
            if (properties == null || bounds.Width <= 0 || bounds.Height <= 0)
                return;
            if (properties.BackgroundColor != null)
            {
                using (var brush = new System.Drawing.SolidBrush(properties.BackgroundColor.ToColor()))
                    g.FillRectangle(brush, bounds);
            }
            // Only Header, SideBar, Footer and StickyBar pass a section, and 'selected' must match
            // it exactly. PageHeader or Footer as 'selected' frames nothing.
            if (section != null && selected == section)
            {
                using (var pen = new System.Drawing.Pen(System.Drawing.Color.Red, 2) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
                    g.DrawRectangle(pen, bounds.X + 1, bounds.Y + 1, bounds.Width - 2, bounds.Height - 2);
            }
        }

        /// <summary>Releases the files the template's sections use (backgrounds, pictures).</summary>
        public void RemoveSources()
        {
            // This removes every SourceContainer found under this object, the sticky bar and each
            // section included, each one once.
            foreach (var container in global::NorroTor.BL.Project.Storage.Helpers.SourceContainerWalker.FindAll(this))
                container.Remove();
        }
    }
}
