/*
 * Produces preview images for project page objects: icons for plugin apps, drawn mock-ups of
 * buttons, galleries, images, menus, search boxes and titles, and the first usable picture behind
 * sliders, galleries, images and portfolios. RenderObjectPreview and RenderSourcePreview test the
 * object's runtime type and pass it to a private RenderObject or RenderSource overload. The source
 * path applies a caller-supplied function that turns a Source and a Size into an Image, and uses
 * ImageHelpers.LoadSourceImage when none is given. All methods read shared state from
 * ProjectProvider.Project and the plugin library held by BLManager, not from fields of their own.
 * Renderers that draw text first pass their font through RepairFontSize, which shrinks it in place
 * for smaller responsive breakpoints, and many paths return null or a fallback bitmap instead of
 * throwing, so callers must accept a null preview.
 */
using ImageMagick;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Collections.Generic;
using NorroTor.BL;
using NorroTor.BL.Core;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Common.PluginApps.Descriptors;
using NorroTor.BL.Project.Common.Responsive.BreakPoints;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Helpers.Fonts;
using NorroTor.BL.Project.Interfaces;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Objects.ContentSlider;
using NorroTor.BL.Project.Objects.Menu;
using NorroTor.BL.Project.Objects.Portfolio;
using NorroTor.BL.Project.SiteElements;
using NorroTor.BL.Project.Templates.Properties;
using NorroTor.Core.DataTypes;
using NorroTor.Core.Helpers;
using Color = System.Drawing.Color;
using Font = NorroTor.Core.Helpers.Fonts.Font;
using FontStyle = NorroTor.Core.Helpers.Fonts.FontStyle;
using Region = System.Drawing.Region;
using Helper = NorroTor.Core.Helpers.Helper;

/// <summary>
/// Stateless extension class: every call reads the current project and plugin library again, so
/// results follow whatever project is loaded at call time.
/// </summary>
internal static class PreviewExtensions
{
    /// <summary>
    /// Returns the app's plain icon only when the installed copy's version equals the remote one.
    /// In every other case it returns a faded copy, with the second flag true only for a paid app
    /// (Price above zero) that is not licensed.
    /// </summary>
    public static Image GetAppIcon(this AppDescriptor a)
    {
        PluginAppsLibrary pluginAppsLibrary = BLManager.GetInstance().PluginApps;

        if (a.LocalVersion == a.RemoteVersion && pluginAppsLibrary.IsAppInstalled(a.UUID))
        {
            return Image.FromStream(a.Icon);
        }

        // A missing install also lands here even when the versions match, because both conditions
        // must hold for the plain icon.
        return ImageHelpers.CreateFadedImage(a.Icon, !pluginAppsLibrary.IsAppLicenced(a.UUID) && a.Price > 0);
    }

    /// <summary>
    /// Plugin-app objects get their app's own icon through GetPluginAppPreview; every other object
    /// gets the generic icon chosen by its InfoObjectType.
    /// </summary>
    public static Image GetObjectPreview(this InfoObject a)
    {
        if (a is ObjectPluginApp app)
        {
            return GetPluginAppPreview(app);
        }

        return ImageHelpers.GetPageObjectIcon(a.InfoObjectType);
    }

    /// <summary>
    /// The checks run in a fixed order: an unavailable app gets the fallback bitmap; an app that is
    /// not installed, not licensed or has an update pending gets a faded icon from its descriptor;
    /// only a ready app with a descriptor and no NeedUpdate flag gets its full icon. Any exception
    /// in the try block also ends at the fallback bitmap at the bottom.
    /// </summary>
    public static Image GetPluginAppPreview(this ObjectPluginApp a)
    {
        try
        {
            PluginAppsLibrary pluginAppsLibrary = BLManager.GetInstance().PluginApps;
            if (!pluginAppsLibrary.IsAppAvailable(a.UUID))
            {
                return ImageResources.GetBitmap204();
            }

            if (!pluginAppsLibrary.IsAppInstalled(a.UUID) || !pluginAppsLibrary.IsAppLicenced(a.UUID) ||
                pluginAppsLibrary.IsUpdateAvailable(a.UUID))
            {
                AppDescriptor uuid = pluginAppsLibrary.GetRemoteAppDescriptor(a.UUID);
                // The locally stored descriptor is used only when the remote lookup found nothing
                // and the remote app list is empty as a whole; if the list has apps but not this
                // one, uuid stays null, the dereference below throws, and the catch returns the
                // fallback bitmap.
                if (uuid == null && pluginAppsLibrary.GetRemoteApps(string.Empty, false).Count == 0)
                {
                    uuid = pluginAppsLibrary.GetAppDescriptor(a.UUID);
                }

                // Same faded-icon rule as GetAppIcon: the flag is raised only for an unlicensed
                // app with a positive price.
                return ImageHelpers.CreateFadedImage(uuid.Icon, !pluginAppsLibrary.IsAppLicenced(uuid.UUID) && uuid.Price > 0);
            }

            FullAppDescriptor descriptor = a.GetDescriptor();
            // A null descriptor or a set NeedUpdate flag falls through to the fallback bitmap
            // instead of returning an icon.
            if (descriptor != null && !a.NeedUpdate)
            {
                return Image.FromStream(descriptor.Icon);
            }
        }
        catch
        {
        }

        return ImageResources.GetBitmap204();
    }

    /// <summary>
    /// Type tests run top to bottom and the first match wins; any object type not listed, such as
    /// sliders or portfolios, gets null.
    /// </summary>
    public static Image RenderObjectPreview(this InfoObject a, Size size, BreakPoint breakPoint)
    {
        if (a is ObjectButton button)
        {
            return RenderButtonObject(button, size, breakPoint);
        }

        if (a is ObjectGallery gallery)
        {
            return RenderObject(gallery, size, breakPoint);
        }

        if (a is ObjectImage image)
        {
            return RenderObject(image, size, breakPoint);
        }

        if (a is ObjectMenu menu)
        {
            return RenderObject(menu, size, breakPoint);
        }

        if (a is ObjectSearch search)
        {
            return RenderObject(search, size, breakPoint);
        }

        if (a is ObjectTitle title)
        {
            return RenderObject(title, size, breakPoint);
        }

        return null;
    }

    public static Image RenderSourcePreview(this InfoObject a, Size size)
    {
        // Convenience overload that hands the found Source to ImageHelpers.LoadSourceImage.
        return RenderSourcePreview(a, size, ImageHelpers.LoadSourceImage);
    }

    public static Image RenderSourcePreview(this InfoObject a, Size size,
        Func<Source, Size, Image> imageProcessingFunction)
    {
        // A null function is replaced by the default loader, so the RenderSource overloads below
        // always receive a delegate they can call.
        if (imageProcessingFunction == null)
        {
            imageProcessingFunction = ImageHelpers.LoadSourceImage;
        }

        // Only sliders, galleries, images and portfolios carry a source picture here; buttons,
        // menus, search boxes, titles and any other type return null.
        if (a is ObjectContentSlider slider)
        {
            return RenderSource(slider, size, imageProcessingFunction);
        }

        if (a is ObjectGallery gallery)
        {
            return RenderSource(gallery, size, imageProcessingFunction);
        }

        if (a is ObjectImage image)
        {
            return RenderSource(image, size, imageProcessingFunction);
        }

        if (a is ObjectPortfolio portfolio)
        {
            return RenderSource(portfolio, size, imageProcessingFunction);
        }

        return null;
    }

    /// <summary>
    /// Renderiza un boton
    /// </summary>
    private static Image RenderButtonObject(ObjectButton a, Size size, BreakPoint breakPoint)
    {
        // The label is measured, or for long text wrapped to the available width, and the
        // resulting button is centered horizontally at the top of a transparent canvas of the
        // requested size. Zero width or height gives null before any bitmap is made.
        if (size.Width == 0 || size.Height == 0)
        {
            return null;
        }

        // The font is built from a clone of the button's FontContainer, so the in-place size
        // change by RepairFontSize below starts from the copy rather than from a.Font itself.
        Font font = new TextStyle
        {
            TextFont = (FontContainer)a.Font.Clone()
        }.TextFont.GetFont();

        RepairFontSize(font, breakPoint);

        bool rtl = ProjectProvider.Project.WebsiteContentDirectionRTL;

        string text = a.Text;
        // An empty label is measured and drawn as "W", so the button still gets a text height and
        // stays visible.
        if (text.Equals(""))
        {
            text = "W";
        }

        // The appended character is part of text, so it is drawn inside the button as well as
        // counted in the measurement.
        if (font.Italic)
        {
            text += "W"; //Esto está hecho con el culo, pero es para evitar la cursiva del font
        }

        // Both axes are centered, so RenderText places the label in the middle of whatever
        // rectangle it is given.
        StringFormat stringFormat = new StringFormat();
        stringFormat.Trimming = StringTrimming.Word;
        stringFormat.Alignment = StringAlignment.Center;
        stringFormat.LineAlignment = StringAlignment.Center;

        // Horizontal space taken by margins plus left and right border widths; margins of 10 per
        // side and borders of 2 give 24, and the next line does the same vertically.
        int borderWidthX = a.Margin.Horizontal + a.BorderStyle.Width.Left + a.BorderStyle.Width.Right;
        int borderWidthY = a.Margin.Vertical + a.BorderStyle.Width.Top + a.BorderStyle.Width.Bottom;

        // Single-line measurement; it is replaced below only when that line is wider than the
        // space inside margins and borders.
        Size sizeText = SystemFontHelper.MeasureText(text, font);
        // Long text is drawn once into a scratch bitmap the size of the inner area, where
        // StringFormat wraps it, and ImageMagick's bounding box of the drawn pixels gives the real
        // wrapped height. The test also requires a positive inner area, since GDI+ cannot create a
        // bitmap of zero or negative size.
        if (sizeText.Width > size.Width - borderWidthX && size.Width - borderWidthX > 0 && size.Height - borderWidthY > 0)
        {
            using (Bitmap img = new Bitmap(size.Width - borderWidthX, size.Height - borderWidthY))
            {
                using (Graphics graphics = Graphics.FromImage(img))
                {
                    ImageHelpers.RenderText(graphics, text, font, new XMLColor(0, 0, 0, 255),
                        new Rectangle(0, 0, img.Width, img.Height), stringFormat);

                    MagickImage magImg = ImageHelpers.ToMagickImage(img, null);
                    if (magImg.BoundingBox != null)
                    {
                        // Because the text is vertically centered, the empty band above it is
                        // taken as equal to the one below, so height = box height + 2 × box Y,
                        // capped at the scratch height; a 60-pixel area with a box at Y 12 that is
                        // 36 high gives 60. Width becomes the whole inner width.
                        sizeText = new Size(size.Width - borderWidthX,
                            (int)Math.Min(magImg.BoundingBox.Height + magImg.BoundingBox.Y * 2, img.Height));
                    }
                }
            }
        }

        // fullWidth and fullHeight are the button's outer size and pointX centers it; width 200
        // with 80 of text and 24 of borders gives 104 and pointX 48, while a button wider than the
        // canvas gets a negative pointX and is cut on both sides.
        int fullWidth = sizeText.Width + borderWidthX;
        // Canvas width floored at zero; it caps the text rectangle width below.
        int fixedFullWidth = Math.Max(0, size.Width);
        int fullHeight = sizeText.Height + borderWidthY;
        int pointX = (size.Width - fullWidth) / 2;

        // The canvas is transparent 32-bit ARGB so only the button shows; the button sits at y 0
        // and is not centered vertically.
        Bitmap bitmap = new Bitmap(size.Width, size.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
        Graphics graphicsOut = Graphics.FromImage(bitmap);

        graphicsOut.SmoothingMode = SmoothingMode.HighQuality;

        // Radii are fitted by Helper.AdaptBorderRadius to the button's own size, not to the
        // canvas.
        Rectangle rectangle = new Rectangle(new Point(0, 0), new Size(fullWidth, fullHeight));
        int[] rad = Helper.AdaptBorderRadius(rectangle.Size, a.BorderStyle.GetRadius());

        using (Image imgBg = new Bitmap(rectangle.Width, rectangle.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
        {
            using (Graphics graphics = Graphics.FromImage(imgBg))
            {
                // Clipping to the rounded path before filling keeps the corners outside the radius
                // transparent, and the border and text that follow are cut by the same clip.
                graphics.SetClip(ImageHelpers.CreateRoundedPath(rectangle, rad[0], rad[2], rad[1], rad[3], rtl));
                using (SolidBrush brushBack = new SolidBrush(a.BackgroundColor.ToColor()))
                {
                    graphics.FillRectangle(brushBack, rectangle);
                }

                ImageHelpers.DrawRoundedBorder(graphics, rectangle, a.BorderStyle.Width.ToArray(), a.BorderStyle.Colors.ToArray(), rad, false, rtl);

                // The text box starts after the leading margin and border, the left ones in LTR
                // and the right ones in RTL, and its width is the smaller of canvas and button
                // width less all horizontal margins and borders, so the centered label sits inside
                // the border.
                ImageHelpers.RenderText(graphics, text, font, a.TextColor,
                    new Rectangle((!rtl) ? (a.Margin.Left + a.BorderStyle.Width.Left) : (a.Margin.Right + a.BorderStyle.Width.Right), 0,
                                    Math.Min(fixedFullWidth, rectangle.Width) - borderWidthX, rectangle.Height),
                    stringFormat);
            }

            // The finished button is copied onto the canvas at its centered position before the
            // using block disposes the scratch image.
            graphicsOut.DrawImage(imgBg,
                new System.Drawing.RectangleF(new PointF(pointX, 0), new SizeF(fullWidth, fullHeight)));
        }

        return bitmap;
    }

    /// <summary>
    /// Returns the first slide picture that resolves to a project Source and that the processing
    /// function renders without throwing; failures are swallowed and the next slide is tried, and
    /// null comes back when none succeeds or there are no slides.
    /// </summary>
    private static Image RenderSource(ObjectContentSlider a, Size size,
        Func<Source, Size, Image> imageProcessingFunction)
    {
        if (a.Slides.Count > 0)
        {
            foreach (SlideData slideData in a.Slides)
            {
                if (slideData.Image != null)
                {
                    Source s = ProjectProvider.Project.Sources.GetSourceByRef(slideData.Image?.Image?.SourceId);
                    if (s != null)
                    {
                        try
                        {
                            return imageProcessingFunction(s, size);
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Renderiza una galería
    /// </summary>
    private static Image RenderObject(ObjectGallery a, Size size, BreakPoint breakPoint)
    {
        // Only the first gallery item is drawn, sized to the gallery container for the requested
        // width, with its height capped at the requested height so the cover stays within the
        // canvas height.
        if (a.Items.Count > 0)
        {
            Size gallerySize = a.GetGalleryContainerSize(size.Width, true);
            if (gallerySize.Height > size.Height)
            {
                gallerySize.Height = size.Height;
            }

            // If the first item yields no image the method returns null, and later items are not
            // tried.
            Image imagePart = RenderObject(a.Items[0], gallerySize);
            Image image = new Bitmap(size.Width, size.Height);
            if (imagePart != null)
            {
                using (Graphics graphics = Graphics.FromImage(image))
                {
                    // A fixed translucent fill marks the gallery container area, centered
                    // horizontally at the top of the canvas.
                    graphics.FillRectangle(new SolidBrush(Color.FromArgb(223, 216, 226, 235)),
                        new Rectangle(new Point(size.Width / 2 - gallerySize.Width / 2, 0), gallerySize));
                    // The item is fitted into a box of the full canvas width and the gallery
                    // height, then drawn over that fill.
                    Rectangle r = Helper.FitSizeInContainer(imagePart.Size, new Size(size.Width, gallerySize.Height), 0);
                    graphics.DrawImage(imagePart, r);
                }

                return image;
            }
        }

        return null;
    }

    /// <summary>
    /// Same first-success rule as the slider version, but the item kind matters: picture items go
    /// through the processing function, while other items are read from their PreviewUrl with
    /// ImageMagick, and for those the requested size is not applied.
    /// </summary>
    private static Image RenderSource(ObjectGallery a, Size size,
        Func<Source, Size, Image> imageProcessingFunction)
    {
        if (a.Items.Count > 0)
        {
            foreach (ObjectGalleryItem g in a.Items)
            {
                if (g.SourceType == ObjectGalleryItemSourceEnum.Picture)
                {
                    Source s = ProjectProvider.Project.Sources.GetSourceByRef(g.FilePath?.SourceId);
                    if (s != null)
                    {
                        try
                        {
                            return imageProcessingFunction(s, size);
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    string url = g.PreviewUrl;
                    if (url != null)
                    {
                        try
                        {
                            return ImageHelpers.ToBitmap(ImageMagickHelper.FromFileName(url, g.PreviewExtension, null));
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Obtiene la imagen renderizada de la primera imagen de una galería
    /// </summary>
    public static Image GetGalleryCover(this ObjectGallery a, Size size)
    {
        // Uses only the first item; an empty gallery gives null, and a first item that cannot be
        // rendered also gives null without trying the rest.
        if (a.Items.Count > 0)
        {
            return RenderObject(a.Items[0], size);
        }

        return null;
    }

    /// <summary>
    /// Renderiza un ObjectGalleryItem
    /// </summary>
    private static Image RenderObject(this ObjectGalleryItem a, Size size)
    {
        // Picture items are loaded through their project Source with the item's ImageEditor
        // settings applied; other kinds read their preview file and shrink it only when it exceeds
        // the requested box.
        if (a.SourceType == ObjectGalleryItemSourceEnum.Picture)
        {
            Source source = ProjectProvider.Project.Sources.GetSourceByRef(a.FilePath.SourceId);
            if (source != null)
            {
                return ImageHelpers.LoadEditedImage(source, size, a.ImageEditor, false);
            }
        }
        else
        {
            string url = a.PreviewUrl;
            if (url != null)
            {
                MagickImage image = ImageMagickHelper.FromFileName(url, a.PreviewExtension, null);
                // Images already inside the box keep their size; larger ones go through
                // Magick.NET's Resize, which keeps the aspect ratio, so 800×600 into 200×200
                // becomes 200×150.
                if (image.Width > size.Width || image.Height > size.Height)
                {
                    image.Resize((uint)size.Width, (uint)size.Height);
                }

                return ImageHelpers.ToBitmap(image);
            }
        }

        // Reached when a picture item's source is not found or a non-picture item has no
        // PreviewUrl.
        return null;
    }

    /// <summary>
    /// Renderiza un ObjectImage
    /// </summary>
    private static Image RenderObject(ObjectImage a, Size size, BreakPoint breakPoint)
    {
        // Only local images with a file reference can be previewed; any other origin, an empty
        // file reference or a non-positive size gives null.
        if (size.Width <= 0 || size.Height <= 0)
        {
            return null;
        }

        if (a.Source == OriginType.Local && !a.LocalFile.IsEmpty)
        {
            Source source = ProjectProvider.Project.Sources.GetSourceByRef(a.LocalFile.SourceId);
            if (source != null)
            {
                // SVG files get a null editor, so editor settings are not applied to them;
                // CanOversize is passed through unchanged.
                return ImageHelpers.LoadEditedImage(source, size,
                    a.LocalFileIsSVG ? null : a.ImageEditor, a.CanOversize);
            }
        }

        return null;
    }

    private static Image RenderSource(ObjectImage a, Size size,
        Func<Source, Size, Image> imageProcessingFunction)
    {
        // Same local-file precondition as the RenderObject overload for images; any exception from
        // the processing function becomes null.
        if (a.Source == OriginType.Local && !a.LocalFile.IsEmpty)
        {
            Source source = ProjectProvider.Project.Sources.GetSourceByRef(a.LocalFile.SourceId);
            if (source != null)
            {
                try
                {
                    return imageProcessingFunction(source, size);
                }
                catch
                {
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Draws either a collapsed hamburger button or rows of menu buttons onto a canvas of the
    /// requested size, choosing through ShouldUseHamburgerButton; anything larger than the canvas
    /// is cropped at the right and bottom.
    /// </summary>
    private static Image RenderObject(ObjectMenu a, Size size, BreakPoint breakPoint)
    {
        // Without a loaded project the direction defaults to LTR and the root node lookup yields
        // null, which makes the method return null.
        bool rtl = ProjectProvider.Project?.WebsiteContentDirectionRTL ?? false;
        ISiteElement mainNode = ProjectProvider.Project?.SiteElements?.GetByID(a.RootNodeID);

        Image img;
        if (mainNode != null)
        {
            try
            {
                // The helper renderers run inside the try as well, so any exception from them
                // produces a null preview instead of propagating.
                Bitmap bitmap = new Bitmap(size.Width, size.Height);
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    if (a.ShouldUseHamburgerButton(size))
                    {
                        // The helper image is drawn at the canvas origin at its own size.
                        graphics.DrawImage(RenderHamburgerButton(a, size, rtl), new Point());
                    }
                    else
                    {
                        graphics.DrawImage(RenderMenuButtons(a, size, rtl, mainNode, breakPoint), new Point());
                    }
                }

                img = bitmap;
            }
            catch
            {
                img = null;
            }
        }
        else
        {
            return null;
        }

        return img;
    }

    /// <summary>
    /// The box spans the full requested width and is tall enough for the hamburger button plus
    /// vertical box padding and top and bottom box borders; the button is then placed horizontally
    /// by HamburgerAlignment and drawn as three bars.
    /// </summary>
    public static Image RenderHamburgerButton(ObjectMenu a, Size size, bool rtl)
    {
        Size buttonsSize = a.MainMenuStyle.HamburgerMenuSize;
        int menuWidth = size.Width;
        int menuHeight = buttonsSize.Height;

        Size sizeBox = new Size(
            menuWidth,
            menuHeight + a.MainMenuStyle.BoxPadding.Vertical +
            a.MainMenuStyle.BoxBorder.Width.Top +
            a.MainMenuStyle.BoxBorder.Width.Bottom);

        Image img = new Bitmap(sizeBox.Width, sizeBox.Height);
        // The Graphics is released in the finally block even when a step throws, while the bitmap
        // itself is returned to the caller.
        Graphics graphics = Graphics.FromImage(img);
        try
        {
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

            MenuChildStyle buttonStyle = a.MainMenuStyle.DefaultButtonStyle;
            // The hamburger's own style is used only when HamburgerButtonAsDefault is false;
            // otherwise the default button style is reused.
            if (!a.MainMenuStyle.HamburgerButtonAsDefault)
            {
                buttonStyle = a.MainMenuStyle.HamburgerButtonStyle;
            }

            // Box radii are fitted to the box size; the rounded clip keeps the box fill and border
            // inside its corners.
            int[] rad = Helper.AdaptBorderRadius(sizeBox, a.MainMenuStyle.BoxBorder.GetRadius());

            graphics.SetClip(ImageHelpers.CreateRoundedPath(new Rectangle(new Point(), sizeBox),
                rad[0], rad[2], rad[1], rad[3], rtl));

            using (SolidBrush brushBack = new SolidBrush(a.MainMenuStyle.BoxBackgroundColor.ToColor()))
            {
                graphics.FillRectangle(brushBack, 0, 0, sizeBox.Width, sizeBox.Height);
            }

            ImageHelpers.DrawRoundedBorder(graphics, new Rectangle(0, 0, sizeBox.Width, sizeBox.Height),
                a.MainMenuStyle.BoxBorder.Width.ToArray(),
                a.MainMenuStyle.BoxBorder.Colors.ToArray(),
                rad, false, rtl);

            int pointX;
            // In RTL the two alignments swap, so Right places the button at the inner left edge
            // and Left at the inner right edge.
            if ((!rtl && a.HamburgerAlignment == Alignment.Left) || (rtl && a.HamburgerAlignment == Alignment.Right))
            {
                pointX = a.MainMenuStyle.BoxPadding.Left + a.MainMenuStyle.BoxBorder.Width.Left;
            }
            else if ((!rtl && a.HamburgerAlignment == Alignment.Right) ||
                     (rtl && a.HamburgerAlignment == Alignment.Left))
            {
                // The right-edge position subtracts MainMenuStyle.ButtonsHeight as the button's
                // horizontal extent, plus the right padding and border.
                pointX = size.Width - a.MainMenuStyle.ButtonsHeight - a.MainMenuStyle.BoxPadding.Right -
                         a.MainMenuStyle.BoxBorder.Width.Right;
            }
            else
            {
                // Centered case: heightMenu is the inner box width; width 300, padding 10 per
                // side, borders of 1 and ButtonsHeight 40 give an inner width of 278 and pointX =
                // 11 + 119 = 130.
                int heightMenu = size.Width - a.MainMenuStyle.BoxPadding.Horizontal - a.MainMenuStyle.BoxBorder.Width.Left - a.MainMenuStyle.BoxBorder.Width.Right;
                pointX = a.MainMenuStyle.BoxPadding.Left + a.MainMenuStyle.BoxBorder.Width.Left +
                         (heightMenu - a.MainMenuStyle.ButtonsHeight) / 2;
            }

            int pointY = a.MainMenuStyle.BoxPadding.Top + a.MainMenuStyle.BoxBorder.Width.Top;

            // Radii are listed top-left, bottom-left, top-right, bottom-right, and each
            // CreateRoundedPath call in this class passes indices 0, 2, 1, 3 of the adapted array.
            // The SetClip that follows replaces the box clip with the button's own rounded shape.
            int[] radButons = Helper.AdaptBorderRadius(buttonsSize, new[]
            {
                a.MainMenuStyle.ButtonsBorderRadius.TopLeft, a.MainMenuStyle.ButtonsBorderRadius.BottomLeft,
                a.MainMenuStyle.ButtonsBorderRadius.TopRight, a.MainMenuStyle.ButtonsBorderRadius.BottomRight
            });
            //Definimos el clip
            graphics.SetClip(ImageHelpers.CreateRoundedPath(new Rectangle(new Point(pointX, pointY), buttonsSize),
                radButons[0], radButons[2], radButons[1], radButons[3], rtl));

            // Solid background first, then an optional tiled image on top, both inside the button
            // clip.
            using (SolidBrush brush = new SolidBrush(buttonStyle.BackgroundColor.ToColor()))
            {
                graphics.FillRectangle(brush,
                    pointX, pointY,
                    buttonsSize.Width, buttonsSize.Height);
            }

            // SVG backgrounds are rasterized at the button size through MagickReadSettings; other
            // formats load at their own size and are tiled. A TextureBrush with no transform tiles
            // from the canvas origin, not from the button corner.
            if (!buttonStyle.BackgroundImage.IsEmpty)
            {
                string extension = Path.GetExtension(buttonStyle.BackgroundImage.FileName).ToLower();
                MagickReadSettings readSettings = null;
                if (extension == ".svg")
                {
                    readSettings = new MagickReadSettings
                    {
                        Width = (uint)buttonsSize.Width,
                        Height = (uint)buttonsSize.Height
                    };
                }

                using (TextureBrush brush = new TextureBrush(
                           ImageHelpers.ToBitmap(
                               ImageMagickHelper.FromFileName(buttonStyle.BackgroundImage.RealPath, extension, readSettings)),
                           WrapMode.Tile))
                {
                    graphics.FillRectangle(brush, new Rectangle(
                        pointX,
                        pointY,
                        buttonsSize.Width,
                        buttonsSize.Height));
                }
            }

            // The button border uses the shared ButtonsBorderWidth and the chosen style's border
            // colors.
            Rectangle rectButons = new Rectangle(
                pointX,
                pointY,
                buttonsSize.Width,
                buttonsSize.Height);

            //Ponemos los bordes
            ImageHelpers.DrawRoundedBorder(graphics,
                rectButons,
                a.MainMenuStyle.ButtonsBorderWidth.ToArray(),
                buttonStyle.BorderColors.ToArray(),
                radButons, false, rtl);

            // lines is the button's area inside its borders; its top is computed from box padding
            // and border exactly as pointY is.
            RectangleF lines = new Rectangle(
                pointX + a.MainMenuStyle.ButtonsBorderWidth.Left,
                a.MainMenuStyle.BoxPadding.Top + a.MainMenuStyle.BoxBorder.Width.Top +
                a.MainMenuStyle.ButtonsBorderWidth.Top,
                buttonsSize.Width - a.MainMenuStyle.ButtonsBorderWidth.Left -
                a.MainMenuStyle.ButtonsBorderWidth.Right,
                buttonsSize.Height - a.MainMenuStyle.ButtonsBorderWidth.Top -
                a.MainMenuStyle.ButtonsBorderWidth.Bottom);

            // The inside height is split into tenths: each bar is one tenth high, the first starts
            // 2.5 tenths down and they sit two tenths apart, filling 2.5 to 7.5 tenths so they are
            // vertically centered. Bars start 17.5 percent in and are 65 percent wide, centering
            // them horizontally; a 40-pixel inside height gives bars 4 high at offsets 10, 18 and
            // 26.
            float lineHeight = lines.Height / 10f;
            lines.X += lines.Width * 0.175f;
            lines.Y += (lineHeight * 2.5f);

            // The bars use the button style's text color.
            using (SolidBrush brush = new SolidBrush(buttonStyle.TextStyle.TextColor.ToColor()))
            {
                graphics.FillRectangle(brush, lines.X, lines.Y, lines.Width * 0.65f, lineHeight);
                graphics.FillRectangle(brush, lines.X, lines.Y + (lineHeight * 2), lines.Width * 0.65f, lineHeight);
                graphics.FillRectangle(brush, lines.X, lines.Y + (lineHeight * 4), lines.Width * 0.65f, lineHeight);
            }
        }
        finally
        {
            graphics?.Dispose();
        }

        return img;
    }

    /// <summary>
    /// Lays out buttons in rows: each row is drawn into a strip bitmap one button high, then copied
    /// into the box at the x that GetButtonPlaceX gives for that row's width. With a root node the
    /// buttons are the real child pages; without one, four sample states are shown at the size from
    /// GetPreviewSize.
    /// </summary>
    public static Image RenderMenuButtons(ObjectMenu a, Size size, bool rtl, ISiteElement mainNode,
        BreakPoint breakPoint)
    {
        // preview is true only with a root node, and it decides both the label source and the
        // sizing.
        bool preview = mainNode != null;
        Size buttonsSize = new Size();
        if (preview)
        {
            // Real layout: GetMainMenuSize receives the width left inside the box padding and
            // borders.
            buttonsSize = a.GetMainMenuSize(size.Width - a.MainMenuStyle.BoxPadding.Horizontal -
                                            a.MainMenuStyle.BoxBorder.Width.Left -
                                            a.MainMenuStyle.BoxBorder.Width.Right);
        }
        else
        {
            buttonsSize = GetPreviewSize(a);
        }

        // With real pages the box uses the full requested width; the sample box is only as wide as
        // its buttons plus padding and borders.
        int menuWidth = preview
            ? size.Width
            : buttonsSize.Width + a.MainMenuStyle.BoxPadding.Horizontal +
              a.MainMenuStyle.BoxBorder.Width.Left + a.MainMenuStyle.BoxBorder.Width.Right;
        int menuHeight = buttonsSize.Height;

        // Box height adds vertical padding and top and bottom borders to the buttons' area height.
        Size sizeBox = new Size(
            menuWidth,
            menuHeight + a.MainMenuStyle.BoxPadding.Vertical +
            a.MainMenuStyle.BoxBorder.Width.Top +
            a.MainMenuStyle.BoxBorder.Width.Bottom);

        Image img = new Bitmap(sizeBox.Width, sizeBox.Height);
        using (Graphics graphics = Graphics.FromImage(img))
        {
            int[] rad = Helper.AdaptBorderRadius(sizeBox, a.MainMenuStyle.BoxBorder.GetRadius());

            graphics.SetClip(ImageHelpers.CreateRoundedPath(new Rectangle(new Point(), sizeBox),
                rad[0], rad[2], rad[1], rad[3], rtl));
            using (SolidBrush brushBack = new SolidBrush(a.MainMenuStyle.BoxBackgroundColor.ToColor()))
            {
                graphics.FillRectangle(brushBack, 0, 0, sizeBox.Width, sizeBox.Height);
            }

            ImageHelpers.DrawRoundedBorder(graphics, new Rectangle(0, 0, sizeBox.Width, sizeBox.Height),
                a.MainMenuStyle.BoxBorder.Width.ToArray(),
                a.MainMenuStyle.BoxBorder.Colors.ToArray(),
                rad, false, rtl);

            // The box clip is set again before the rows are copied in, so row strips are also cut
            // by the box corners.
            graphics.SetClip(ImageHelpers.CreateRoundedPath(new Rectangle(new Point(), sizeBox),
                rad[0], rad[2], rad[1], rad[3], rtl));

            List<KeyValuePair<string, MenuChildStyle>> buttons = new List<KeyValuePair<string, MenuChildStyle>>();
            if (preview)
            {
                // Separator children get the separator style and every other child gets the
                // default style.
                foreach (ISiteElement child in ProjectProvider.Project.SiteElements.GetChildNodes(mainNode, true))
                {
                    // Labels may repeat, so each child page keeps its own entry in the list.
                    buttons.Add(new KeyValuePair<string, MenuChildStyle>(child.Label,
                        child is InfoSeparator ? a.MainMenuStyle.SeparatorButtonStyle : a.MainMenuStyle.DefaultButtonStyle));
                }
            }
            else
            {
                // Sample mode shows one button per visual state with a translated label: normal,
                // hover, current and separator.
                buttons.Add(new KeyValuePair<string, MenuChildStyle>(ControlLocalizer.Translate("Normal"), a.MainMenuStyle.DefaultButtonStyle));
                buttons.Add(new KeyValuePair<string, MenuChildStyle>(ControlLocalizer.Translate("Hover"), a.MainMenuStyle.HoverButtonStyle));
                // The current-page sample reuses the hover style when CurrentButtonAsHover is set.
                buttons.Add(new KeyValuePair<string, MenuChildStyle>(ControlLocalizer.Translate("Current"), a.MainMenuStyle.CurrentButtonAsHover ? a.MainMenuStyle.HoverButtonStyle : a.MainMenuStyle.CurrentButtonStyle));
                buttons.Add(new KeyValuePair<string, MenuChildStyle>(ControlLocalizer.Translate("Separator"), a.MainMenuStyle.SeparatorButtonStyle));
            }

            // Row state: pointY is the row's top inside the box, pointX the next button's x inside
            // the strip, count the width used so far including one gap after each button, and
            // currentY stays 0 because each strip holds a single row.
            int pointY = a.MainMenuStyle.BoxPadding.Top + a.MainMenuStyle.BoxBorder.Width.Top;
            // In RTL, buttons fill the strip from its right end leftwards.
            int pointX = rtl ? buttonsSize.Width - a.MainMenuStyle.ButtonsWidth : 0;
            int count = 0;
            int currentY = 0;
            Bitmap bitmapButtons = new Bitmap(buttonsSize.Width, a.MainMenuStyle.ButtonsHeight);
            Graphics graphicsButtons = Graphics.FromImage(bitmapButtons);
            foreach (var button in buttons)
            {
                // A row wraps when the next button would pass the buttons area width; width 320
                // with buttons of 100 and gaps of 10 fits three (220 + 100 = 320) and the fourth
                // starts a new row. The sample vertical layout is one button wide, so each of its
                // buttons gets its own row.
                if (count + a.MainMenuStyle.ButtonsWidth > buttonsSize.Width)
                {
                    // The finished row, count pixels wide including its trailing gap, is copied
                    // into the box; in RTL the source rectangle takes the rightmost count pixels
                    // of the strip, where those buttons were drawn.
                    int placeX = GetButtonPlaceX(a, rtl, sizeBox, count);
                    graphics.DrawImage(bitmapButtons,
                        new Rectangle(placeX, pointY, count, a.MainMenuStyle.ButtonsHeight),
                        new Rectangle(rtl ? bitmapButtons.Width - count : 0, 0, count, a.MainMenuStyle.ButtonsHeight), GraphicsUnit.Pixel);
                    // A fresh strip starts the next row, one button height plus ButtonsDistance
                    // lower.
                    bitmapButtons = new Bitmap(buttonsSize.Width, a.MainMenuStyle.ButtonsHeight);
                    graphicsButtons = Graphics.FromImage(bitmapButtons);
                    pointY += a.MainMenuStyle.ButtonsHeight + a.MainMenuStyle.ButtonsDistance;
                    count = 0;
                    pointX = rtl ? buttonsSize.Width - a.MainMenuStyle.ButtonsWidth : 0;
                }

                // Each button is drawn with the shared size, padding, border widths and radii,
                // plus its own style and label.
                DrawMenuButton(button.Value, graphicsButtons, pointX, currentY, a.MainMenuStyle.ButtonsWidth,
                    a.MainMenuStyle.ButtonsHeight,
                    a.MainMenuStyle.ButtonsPadding, a.MainMenuStyle.ButtonsBorderWidth,
                    a.MainMenuStyle.ButtonsBorderRadius, button.Key, rtl, breakPoint);
                // Advance by one button plus gap, leftwards in RTL.
                pointX += (a.MainMenuStyle.ButtonsWidth + a.MainMenuStyle.ButtonsDistance) * (rtl ? -1 : 1);
                count += a.MainMenuStyle.ButtonsWidth + a.MainMenuStyle.ButtonsDistance;
            }

            // The last row never reaches the wrap test, so it is flushed here after the loop.
            int placeXLast = GetButtonPlaceX(a, rtl, sizeBox, count);

            graphics.DrawImage(bitmapButtons,
                new Rectangle(placeXLast, pointY, count, a.MainMenuStyle.ButtonsHeight),
                new Rectangle(rtl ? bitmapButtons.Width - count : 0, 0, count, a.MainMenuStyle.ButtonsHeight),
                GraphicsUnit.Pixel);

            graphicsButtons.Dispose();
        }

        return img;
    }

    /// <summary>
    /// Returns the x at which a row countWidth wide starts inside the box. countWidth includes one
    /// trailing ButtonsDistance, which is removed for end-side placement and added back before
    /// halving for centering.
    /// </summary>
    private static int GetButtonPlaceX(ObjectMenu a, bool rtl, Size size, int countWidth)
    {
        if (!rtl && a.Alignment == Alignment.Left)
        {
            // LTR Left and RTL Right both start at the box's inner left edge.
            return a.MainMenuStyle.BoxPadding.Left + a.MainMenuStyle.BoxBorder.Width.Left;
        }

        if (rtl && a.Alignment == Alignment.Right)
        {
            return a.MainMenuStyle.BoxPadding.Right + a.MainMenuStyle.BoxBorder.Width.Right;
        }

        if (!rtl && a.Alignment == Alignment.Right)
        {
            // The row's right edge meets the inner right edge: box 400, three 100-pixel buttons
            // with gaps of 10 (count 330), padding 10 and border 1 give 400 − 320 − 11 = 69.
            return size.Width - (countWidth - a.MainMenuStyle.ButtonsDistance) - a.MainMenuStyle.BoxPadding.Right -
                   a.MainMenuStyle.BoxBorder.Width.Right;
        }

        if (rtl && a.Alignment == Alignment.Left)
        {
            // In RTL, Left pushes the row to the right side but uses the left padding and border
            // widths. Any other alignment falls to the centered formula, where box 400 and count
            // 330 with gaps of 10 give (400 − 330 + 10) / 2 = 40, leaving 40 on each side of the
            // 320-pixel row.
            return size.Width - (countWidth - a.MainMenuStyle.ButtonsDistance) - a.MainMenuStyle.BoxPadding.Left -
                   a.MainMenuStyle.BoxBorder.Width.Left;
        }

        //Center
        return (size.Width - countWidth + a.MainMenuStyle.ButtonsDistance) / 2;
    }

    /// <summary>
    /// Size of the four sample buttons with three gaps between them, side by side for horizontal
    /// menus and stacked otherwise; buttons 100 wide with gaps of 10 give a row 430 wide.
    /// </summary>
    private static Size GetPreviewSize(ObjectMenu a)
    {
        if (a.Orientation == MenuOrientation.Horizontal)
        {
            return new Size(
                a.MainMenuStyle.ButtonsWidth * 4 + a.MainMenuStyle.ButtonsDistance * (4 - 1),
                a.MainMenuStyle.ButtonsHeight);
        }

        return new Size(
            a.MainMenuStyle.ButtonsWidth,
            a.MainMenuStyle.ButtonsHeight * 4 + a.MainMenuStyle.ButtonsDistance * (4 - 1));
    }

    /// <summary>
    /// Draws one button at (pointX, pointY): narrows the clip to the button's rounded shape, fills
    /// the background and optional image, draws the border, then the label inside border and
    /// padding, and restores the caller's clip at the end, so it can be called many times on one
    /// Graphics.
    /// </summary>
    public static void DrawMenuButton(MenuChildStyle childStyle, Graphics graphics, int pointX, int pointY, int width,
        int height,
        Padding padding, QuadBorderWidths borderWidth, QuadBorderRadius radius, string text, bool rtl, BreakPoint breakPoint)
    {
        var rect = new Rectangle(pointX, pointY, width, height);

        int[] rad = Helper.AdaptBorderRadius(rect.Size, new[]
            { radius.TopLeft, radius.BottomLeft, radius.TopRight, radius.BottomRight });

        // Graphics.Clip returns a copy of the current clip region, kept so the intersection below
        // can be undone.
        Region clip = graphics.Clip;
        // Intersect rather than replace, so the button also stays within any clip the caller
        // already set, such as the box outline.
        graphics.SetClip(ImageHelpers.CreateRoundedPath(new Rectangle(pointX, pointY, width, height), rad[0], rad[2], rad[1], rad[3], rtl),
            CombineMode.Intersect);

        using (SolidBrush brushBack = new SolidBrush(childStyle.BackgroundColor.ToColor()))
        {
            graphics.FillRectangle(brushBack, rect);
        }

        if (!childStyle.BackgroundImage.IsEmpty)
        {
            string extension = Path.GetExtension(childStyle.BackgroundImage.FileName).ToLower();
            MagickReadSettings readSettings = null;
            // SVG backgrounds are rasterized at the button size; other formats keep their own size
            // and are tiled into a scratch bitmap as large as the button.
            if (extension == ".svg")
            {
                readSettings = new MagickReadSettings
                {
                    Width = (uint)rect.Width,
                    Height = (uint)rect.Height
                };
            }

            MagickImage image = ImageMagickHelper.FromFileName(childStyle.BackgroundImage.RealPath, extension,
                readSettings);

            // The image is drawn offset by the left and top border widths at the full button size;
            // the part past the button is cut by the rounded clip.
            if (image != null && rect.Width > 0 && rect.Height > 0)
            {
                using (Bitmap bitmap = new Bitmap(rect.Width, rect.Height))
                {
                    using (TextureBrush brushImage = new TextureBrush(ImageHelpers.ToBitmap(image)))
                    {
                        using (Graphics graphics2 = Graphics.FromImage(bitmap))
                        {
                            graphics2.FillRectangle(brushImage, 0, 0, rect.Width, rect.Height);
                            graphics.DrawImage(bitmap,
                                new Rectangle(rect.X + borderWidth.Left, rect.Y + borderWidth.Top, rect.Width, rect.Height),
                                new Rectangle(0, 0, rect.Width, rect.Height), GraphicsUnit.Pixel);
                        }
                    }

                    image.Dispose();
                }
            }
        }

        // Border widths are passed in top, right, bottom, left order.
        ImageHelpers.DrawRoundedBorder(graphics, rect, new[] { borderWidth.Top, borderWidth.Right, borderWidth.Bottom, borderWidth.Left },
            childStyle.BorderColors.ToArray(), rad, false, rtl);

        // The label is laid out inside the borders only.
        rect = new Rectangle(
            rect.X + borderWidth.Left,
            rect.Y + borderWidth.Top,
            rect.Width - borderWidth.Left - borderWidth.Right,
            rect.Height - borderWidth.Top - borderWidth.Bottom);

        StringFormat stringFormat = new StringFormat();
        stringFormat.Trimming = StringTrimming.Word;
        stringFormat.LineAlignment = StringAlignment.Center;
        Rectangle rectTextButton = new Rectangle();
        // Start-side alignment (Left in LTR, Right in RTL) insets by the left padding; on the
        // right the width grows by 4 − padding.Right when that padding is under 4 and is unchanged
        // otherwise, so a right padding of 0 adds 4.
        if ((!rtl && childStyle.TextStyle.TextAlignment == Alignment.Left) ||
            (rtl && childStyle.TextStyle.TextAlignment == Alignment.Right))
        {
            stringFormat.Alignment = StringAlignment.Near;
            rectTextButton = new Rectangle(
                rect.X + padding.Left,
                rect.Y,
                rect.Width - padding.Left - Math.Min(padding.Right - 4, 0),
                rect.Height);
        }
        else if (childStyle.TextStyle.TextAlignment == Alignment.Center)
        {
            // Centered text trims each side by its padding less 2, floored at zero, so a padding
            // of 10 trims 8 per side.
            stringFormat.Alignment = StringAlignment.Center;
            rectTextButton = new Rectangle(
                rect.X + Math.Max(padding.Left - 2, 0),
                rect.Y,
                rect.Width - Math.Max(padding.Left - 2, 0) - Math.Max(padding.Right - 2, 0),
                rect.Height);
        }
        else if ((!rtl && childStyle.TextStyle.TextAlignment == Alignment.Right) ||
                 (rtl && childStyle.TextStyle.TextAlignment == Alignment.Left))
        {
            // End-side alignment insets by the left padding less 4, floored at zero, and by the
            // full right padding. Any other alignment value leaves rectTextButton empty and the
            // format's alignment at its default.
            stringFormat.Alignment = StringAlignment.Far;
            rectTextButton = new Rectangle(
                rect.X + Math.Max(padding.Left - 4, 0),
                rect.Y,
                rect.Width - Math.Max(padding.Left - 4, 0) - padding.Right,
                rect.Height);
        }

        // The variation is OR-ed onto the container's own style, adding Bold, Italic or Underline
        // without removing existing flags; other variation values leave the style as it is.
        var extraStyle = childStyle.TextStyle.TextFont.Style;
        switch (childStyle.TextStyleVariation)
        {
            case MenuButtonTextStyle.Bold:
                extraStyle |= FontStyle.Bold;
                break;
            case MenuButtonTextStyle.Italic:
                extraStyle |= FontStyle.Italic;
                break;
            case MenuButtonTextStyle.UnderLine:
                extraStyle |= FontStyle.Underline;
                break;
        }

        // The breakpoint size adjustment acts on the fetched font, and the combined style is set
        // afterwards.
        var font = childStyle.TextStyle.TextFont.GetFont();
        RepairFontSize(font, breakPoint);
        font.Style = extraStyle;
        ImageHelpers.RenderText(graphics, text, font, childStyle.TextStyle.TextColor,
            rectTextButton, stringFormat);
        stringFormat.Dispose();

        // Resetting and then assigning the saved region restores exactly the clip the caller had
        // before this button.
        graphics.ResetClip();
        graphics.Clip = clip;
    }

    /// <summary>
    /// Returns the first card image that resolves to a Source and renders through the function; a
    /// failure moves on to the next card, and null comes back when none works.
    /// </summary>
    private static Image RenderSource(ObjectPortfolio a, Size size,
        Func<Source, Size, Image> imageProcessingFunction)
    {
        if (a.Cards.Count > 0)
        {
            foreach (CardData card in a.Cards)
            {
                Source s = ProjectProvider.Project.Sources.GetSourceByRef(card.Image?.SourceId);
                if (s != null)
                {
                    try
                    {
                        return imageProcessingFunction(s, size);
                    }
                    catch
                    {
                    }
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Renderiza un search
    /// </summary>
    private static Image RenderObject(ObjectSearch a, Size size, BreakPoint breakPoint)
    {
        // Builds the button (img2) and the field (img3) as separate rounded images sized from
        // measured text, then places them side by side on a transparent canvas of the requested
        // size. OnlyText skips the button, OnlyButton skips the field, and zero width or height
        // returns null first.
        if (size.Width == 0 || size.Height == 0)
        {
            return null;
        }

        //Icon=16px, Distance between Icon And Text=3px

        int iconSize = 16;
        int iconButtonDistance = 3;

        Image img = new Bitmap(size.Width, size.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
        Image img2 = null;
        Image img3 = null;
        Graphics graphics = null;
        Graphics graphicsSearchField = null;
        bool rtl = ProjectProvider.Project.WebsiteContentDirectionRTL;

        Graphics graphicsCore = Graphics.FromImage(img);
        graphicsCore.SmoothingMode = SmoothingMode.HighQuality;

        // A 1×1 placeholder keeps iconImage usable when the icon is off, has no file or fails to
        // load, since load errors are swallowed.
        Bitmap iconImage = new Bitmap(1, 1);
        if (a.IconEnabled)
        {
            if (!a.IconFile.IsEmpty)
            {
                try
                {
                    iconImage = new Bitmap(a.IconFile.RealPath);
                    // In RTL only icons from the built-in library path are mirrored; other icon
                    // files are drawn as they are.
                    if (rtl && a.IconFile.FilePath.Contains(ObjectSearch.LibraryPath))
                    {
                        iconImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
                    }
                }
                catch
                {
                }
            }
        }

        // The same resized font serves both the button label and the field text.
        Font font = a.TextStyle.TextFont.GetFont();
        RepairFontSize(font, breakPoint);

        // Text origin inside the margin and the button border; the field reuses it, so field text
        // is inset by the button border widths as well.
        int pointY = a.Margin.Top + a.ButtonBorderStyle.Width.Top;
        int pointX = !rtl ? a.Margin.Left + a.ButtonBorderStyle.Width.Left : a.Margin.Right + a.ButtonBorderStyle.Width.Right;

        Size sizeButton;
        Size sizeField;
        if (a.Type == ObjectSearch.SearchType.OnlyText)
        {
            sizeButton = new Size(0, 0);
        }
        else
        {
            // An empty label is measured as "W" so the button keeps a text height.
            Size sizeText = SystemFontHelper.MeasureText(string.IsNullOrEmpty(a.ButtonLabel) ? "W" : a.ButtonLabel, font);

            // An icon in the text place widens the measured label by the 16-pixel icon and its
            // 3-pixel gap, 19 in all.
            if (a.IconEnabled && a.IconPosition == ObjectSearch.SearchIconPosition.InTextPlace)
            {
                sizeText.Width += iconSize + iconButtonDistance;
            }

            // Label size plus margins and button borders; a 60×20 label with margins of 8 and
            // borders of 1 gives a 78×38 button.
            int buttonFullWidth = sizeText.Width + a.Margin.Left + a.Margin.Right + a.ButtonBorderStyle.Width.Left + a.ButtonBorderStyle.Width.Right;
            int buttonFullHeight = sizeText.Height + a.Margin.Top + a.Margin.Bottom + a.ButtonBorderStyle.Width.Top +
                                   a.ButtonBorderStyle.Width.Bottom;

            sizeButton = new Size(buttonFullWidth, buttonFullHeight);

            Rectangle rectangle = new Rectangle(new Point(0, 0), sizeButton);
            int[] rad = Helper.AdaptBorderRadius(rectangle.Size, a.ButtonBorderStyle.GetRadius());

            img2 = new Bitmap(sizeButton.Width, sizeButton.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            graphics = Graphics.FromImage(img2);

            graphics.SetClip(ImageHelpers.CreateRoundedPath(rectangle, rad[0], rad[2], rad[1], rad[3], rtl));

            using (SolidBrush brushBack = new SolidBrush(a.ButtonBackgroundColor.ToColor()))
            {
                graphics.FillRectangle(brushBack, rectangle);
            }

            ImageHelpers.DrawRoundedBorder(graphics, rectangle, a.ButtonBorderStyle.GetWidths(), a.ButtonBorderStyle.GetColors(), rad, false, rtl);

            // The button shows only its label when the icon is off or set Aside; in the Aside case
            // the icon is drawn in the field instead.
            if (!a.IconEnabled || a.IconPosition == ObjectSearch.SearchIconPosition.Aside)
            {
                ImageHelpers.RenderTextAt(graphics, a.ButtonLabel, font, a.ButtonTextColor, new Point(pointX, pointY), null);
            }
            else
            {
                iconImage.MakeTransparent();
                // Start-side icon: icon first, text after the 3-pixel gap; the icon is centered
                // vertically, (38 − 16) / 2 = 11 for a 38-high button.
                if ((!rtl && a.IconAlignment == Alignment.Left) || (rtl && a.IconAlignment == Alignment.Right))
                {
                    graphics.DrawImage(iconImage, pointX, (sizeButton.Height - iconSize) / 2, iconSize, iconSize);

                    ImageHelpers.RenderTextAt(graphics, a.ButtonLabel, font, a.ButtonTextColor,
                        new Point(pointX + iconSize + iconButtonDistance, pointY), null);
                }
                else
                {
                    ImageHelpers.RenderTextAt(graphics, a.ButtonLabel, font, a.ButtonTextColor, new Point(pointX, pointY), null);
                    // End-side icon: it covers the last 16 pixels of the widened label width.
                    graphics.DrawImage(iconImage, pointX + sizeText.Width - iconSize, (sizeButton.Height - iconSize) / 2,
                        iconSize, iconSize);
                }
            }
        }

        if (a.Type == ObjectSearch.SearchType.OnlyButton)
        {
            sizeField = new Size(0, 0);
        }
        else
        {
            // The field takes the width left after the button and FieldButtonDistance, at least 1
            // pixel; width 300, button 78 and distance 5 give 217. Its height comes from the
            // measured field label, so field and button can differ in height.
            Size sizeText = SystemFontHelper.MeasureText(a.FieldLabel.Length == 0 ? "W" : a.FieldLabel, font);
            int searchWidth = Math.Max(1, size.Width - a.FieldButtonDistance - sizeButton.Width);

            int searchHeight = sizeText.Height + a.Margin.Top + a.Margin.Bottom + a.FieldBorderStyle.Width.Top +
                               a.FieldBorderStyle.Width.Bottom;

            sizeField = new Size(searchWidth, searchHeight);

            Rectangle rect = new Rectangle(new Point(0, 0), sizeField);
            int[] rad = Helper.AdaptBorderRadius(rect.Size, a.FieldBorderStyle.GetRadius());

            img3 = new Bitmap(sizeField.Width, sizeField.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            graphicsSearchField = Graphics.FromImage(img3);

            graphicsSearchField.SetClip(ImageHelpers.CreateRoundedPath(rect, rad[0], rad[2], rad[1], rad[3], rtl));

            using (SolidBrush brush = new SolidBrush(a.FieldBackgroundColor.ToColor()))
            {
                graphicsSearchField.FillRectangle(brush, 0, 0, sizeField.Width, sizeField.Height);
            }

            ImageHelpers.DrawRoundedBorder(graphicsSearchField, rect, a.FieldBorderStyle.GetWidths(), a.FieldBorderStyle.GetColors(), rad, false, rtl);

            StringFormat sFormat = new StringFormat
            {
                Alignment = rtl ? StringAlignment.Far : StringAlignment.Near
            };

            // Text width available in the field: its width less horizontal margins and the
            // button's left and right border widths.
            int maxTextWidth = rect.Width - a.Margin.Horizontal - a.ButtonBorderStyle.Width.Left -
                               a.ButtonBorderStyle.Width.Right;

            // The field shows only text when the icon is off or sits in the button; otherwise the
            // icon takes 19 pixels of text width and goes to the start or end side, the end-side
            // icon inset by the trailing margin.
            if (!a.IconEnabled || a.IconPosition == ObjectSearch.SearchIconPosition.InTextPlace)
            {
                ImageHelpers.RenderText(graphicsSearchField, a.FieldLabel, font, a.FieldTextColor,
                    new Rectangle(pointX, pointY, maxTextWidth, rect.Height), sFormat);
            }
            else
            {
                if (iconImage != null)
                {
                    maxTextWidth -= iconSize + iconButtonDistance;
                    iconImage.MakeTransparent();
                    if ((!rtl && a.IconAlignment == Alignment.Left) || (rtl && a.IconAlignment == Alignment.Right))
                    {
                        graphicsSearchField.DrawImage(iconImage, pointX, (sizeField.Height - iconSize) / 2, iconSize,
                            iconSize);

                        ImageHelpers.RenderText(graphicsSearchField, a.FieldLabel, font, a.FieldTextColor,
                            new Rectangle(pointX + iconSize + iconButtonDistance, pointY, maxTextWidth, rect.Height),
                            sFormat);
                    }
                    else
                    {
                        ImageHelpers.RenderText(graphicsSearchField, a.FieldLabel, font, a.FieldTextColor,
                            new Rectangle(pointX, pointY, maxTextWidth, rect.Height), sFormat);

                        graphicsSearchField.DrawImage(iconImage,
                            sizeField.Width - iconSize - (!rtl ? a.Margin.Right : a.Margin.Left),
                            (sizeField.Height - iconSize) / 2, iconSize, iconSize);
                    }
                }
            }
        }

        // All parts are top-aligned at y 0. ButtonAfterText in LTR and ButtonBeforeText in RTL
        // both put the button image at the left with the field after the gap; the other cases put
        // the field at the left.
        if (a.Type == ObjectSearch.SearchType.OnlyButton)
        {
            graphicsCore.DrawImage(img2, new System.Drawing.RectangleF(new PointF(0, 0), sizeButton));
        }
        else if (a.Type == ObjectSearch.SearchType.OnlyText)
        {
            graphicsCore.DrawImage(img3, new System.Drawing.RectangleF(new PointF(0, 0), sizeField));
        }
        else
        {
            if ((!rtl && a.Disposition == ObjectSearch.SearchDisposition.ButtonAfterText) ||
                (rtl && a.Disposition == ObjectSearch.SearchDisposition.ButtonBeforeText))
            {
                graphicsCore.DrawImage(img2, new System.Drawing.RectangleF(new PointF(0, 0), sizeButton));
                graphicsCore.DrawImage(img3, new System.Drawing.RectangleF(
                    new PointF(sizeButton.Width + a.FieldButtonDistance, 0), sizeField));
            }
            else
            {
                graphicsCore.DrawImage(img3, new System.Drawing.RectangleF(new PointF(0, 0), sizeField));
                graphicsCore.DrawImage(img2, new System.Drawing.RectangleF(
                    new PointF(sizeField.Width + a.FieldButtonDistance, 0), sizeButton));
            }
        }
        // Disposal follows creation: the button image and its Graphics exist unless OnlyText, the
        // field pair unless OnlyButton.
        if (a.Type != ObjectSearch.SearchType.OnlyText)
        {
            img2.Dispose();
            graphics.Dispose();
        }

        if (a.Type != ObjectSearch.SearchType.OnlyButton)
        {
            img3.Dispose();
            graphicsSearchField.Dispose();
        }

        if (a.IconEnabled && iconImage != null)
        {
            iconImage.Dispose();
        }

        return img;
    }

    /// <summary>
    /// Renderiza un Title
    /// </summary>
    private static Image RenderObject(ObjectTitle a, Size size, BreakPoint breakPoint)
    {
        // Draws the title in a box of its measured size with its background color, placed
        // horizontally by Alignment on a transparent canvas. When the text is wider than the
        // canvas, FitFontSize shrinks the font proportionally; otherwise the wrapped height is
        // read from the drawn pixels.
        bool rtl = ProjectProvider.Project.WebsiteContentDirectionRTL;

        string text = a.Text;

        // The font comes from a clone of the container, so the in-place change by RepairFontSize
        // starts from the copy rather than from a.Font itself.
        Font font = ((FontContainer)a.Font.Clone()).GetFont();
        RepairFontSize(font, breakPoint);

        // Empty text becomes "W" and italic fonts get an extra "W", as in the button renderer; the
        // added character is drawn as well.
        if (text.Equals(""))
        {
            text = "W";
        }

        if (font.Italic)
        {
            text += "W"; //Esto está hecho con el culo, pero es para evitar la cursiva del font
        }

        StringFormat stringFormat = new StringFormat();
        stringFormat.Trimming = StringTrimming.Word;

        // With FitFontSize the text stays on one line, matching the proportional shrink below.
        if (a.FitFontSize)
        {
            stringFormat.FormatFlags = StringFormatFlags.NoWrap;
        }

        // In RTL, Left and Right are mirrored for the text's alignment within its box; other
        // values keep the format's default.
        switch (a.Alignment)
        {
            case Alignment.Center:
                stringFormat.Alignment = StringAlignment.Center;
                break;
            case Alignment.Left:
                stringFormat.Alignment = rtl ? StringAlignment.Far : StringAlignment.Near;
                break;
            case Alignment.Right:
                stringFormat.Alignment = rtl ? StringAlignment.Near : StringAlignment.Far;
                break;
        }

        Image img = new Bitmap(size.Width, size.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
        using (Graphics graphics = Graphics.FromImage(img))
        {
            graphics.SmoothingMode = SmoothingMode.HighQuality;

            Size sizeText = SystemFontHelper.MeasureText(text, font);
            if (sizeText.Width > size.Width)
            {
                if (a.FitFontSize)
                {
                    // The size is scaled by canvas width over text width and the text re-measured:
                    // 250 wide at size 20 on a 200-pixel canvas gives size 16.
                    font = new Font(font.FontFamily, (float)size.Width / sizeText.Width * font.Size, font.Style);
                    sizeText = SystemFontHelper.MeasureText(text, font);
                }
                else
                {
                    // Without FitFontSize the text is drawn wrapped into a scratch canvas and its
                    // height taken from the bounding box as in the button renderer, with the width
                    // set to the full canvas.
                    using (Bitmap img2 = new Bitmap(size.Width, size.Height))
                    {
                        using (Graphics graphics2 = Graphics.FromImage(img2))
                        {
                            ImageHelpers.RenderText(graphics2, text, font, a.TextColor,
                                new Rectangle(0, 0, img2.Width, img2.Height), stringFormat);

                            MagickImage magImg = ImageHelpers.ToMagickImage(img2, null);
                            if (magImg.BoundingBox != null)
                            {
                                sizeText = new Size(size.Width,
                                    (int)Math.Min(magImg.BoundingBox.Height + magImg.BoundingBox.Y * 2, img2.Height));
                            }
                        }
                    }
                }
            }

            int pointX = 0;

            // The box position follows Alignment without RTL mirroring; Right and any unlisted
            // value go to the right edge.
            switch (a.Alignment)
            {
                case Alignment.Left:
                    pointX = 0;
                    break;
                case Alignment.Center:
                    pointX = (size.Width - sizeText.Width) / 2;
                    break;
                default:
                    pointX = size.Width - sizeText.Width;
                    break;
            }

            // Only the text box is filled, not the whole canvas.
            graphics.FillRectangle(new SolidBrush(a.BackgroundColor.ToColor()),
                new RectangleF(pointX, 0, sizeText.Width, sizeText.Height));

            ImageHelpers.RenderText(graphics, text, font, a.TextColor,
                new Rectangle(pointX, 0, sizeText.Width, sizeText.Height), stringFormat);
        }

        return img;
    }

    /// <summary>
    /// Reparacion de tamaño de fuente al variar el breakpoint
    /// </summary>
    /// <param name="font">El objeto Font a reparar</param>
    /// <param name="breakPoint">El Breakpoint al que nos referimos</param>
    private static void RepairFontSize(Font font, BreakPoint breakPoint)
    {
        // Shrinks font.Size in place for the given breakpoint, so callers see the change through
        // the font they passed. Nothing changes without a breakpoint, with responsive mode or
        // ResponsiveTextMargin off, or when the size is already at or below ResponsiveMinTextSize.
        InfoProject project = ProjectProvider.Project;
        if ((breakPoint == null) || !project.ResponsiveEnabled || !project.Model.ResponsiveTextMargin || font.Size <= project.Model.ResponsiveMinTextSize)
        {
            return;
        }
        // Now we fix the size of the font and the layout according to the breakpoints
        int desktopWidth = project.BreakPoints.Desktop.Width;
        // bigWidth is the width of the second-to-last entry in the breakpoint list; the formula
        // below gives the full ResponsiveMaxReduction there and scales with how far below the
        // desktop width a breakpoint's range ends.
        int bigWidth = project.BreakPoints[project.BreakPoints.Count - 2].Width;
        // ResponsiveMaxReduction is a percentage, so 30 becomes 0.3.
        decimal maxReduction = (decimal)project.Model.ResponsiveMaxReduction / 100;
        Range<decimal> breakRange = project.BreakPoints.GetBreakPointActualRange(breakPoint);
        // Big breakpoints use bigWidth, so their reduction equals maxReduction; others use the end
        // of their range. With desktop 1200, bigWidth 960 and 0.3, a range ending at 1080 gives
        // 0.3 × 120 / 240 = 0.15, and one ending at 480 gives 0.9.
        decimal reduction = maxReduction * (desktopWidth - ((breakPoint.Type == BreakPointType.Big) ? bigWidth : breakRange.End))
                                            / (desktopWidth - bigWidth);
        // Only the part above the minimum shrinks: size 30, minimum 12 and reduction 0.15 give 30
        // − 18 × 0.15 = 27.3.
        font.Size -= (float)((decimal)(font.Size - project.Model.ResponsiveMinTextSize) * reduction);
    }
}
