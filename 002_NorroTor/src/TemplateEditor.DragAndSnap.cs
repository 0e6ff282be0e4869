/*
 * Lets the user resize the selected template object by dragging its eight handles, with optional
 * snapping to the project grid. It also renders and caches a preview bitmap for each object,
 * builds section background textures, hit-tests clicks, and keeps the selection and toolbar in
 * step. During a drag, UpdateResizeDrag recomputes a preview rectangle from the stored placement,
 * mirrored for right-to-left layouts. CompleteResizeDrag converts that rectangle back into a
 * resize plus a move, pushes both as one undo entry, and drops the stale cached images so
 * GetCachedObjectImage renders them again. Both image caches are keyed first by section, so
 * ResetBreakPointCaches must have created the section entries before any lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project;
using NorroTor.BL.Project.Common.Responsive;
using NorroTor.BL.Project.Common.Responsive.BreakPoints;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Templates;
using NorroTor.BL.Project.Templates.Properties;
using ToolStripControlHost = System.Windows.Forms.ToolStripControlHost;
using ToolStripMenuItem = System.Windows.Forms.ToolStripMenuItem;
using ToolStripSeparator = System.Windows.Forms.ToolStripSeparator;
using NorroTor.BL.Project.Files;
using DevComponents.DotNetBar;
using System.Xml.Linq;
using NorroTor.BL.Core.Settings;

public sealed partial class TemplateEditor : UserControl
{
    #region GESTORI EVENTI

    private void UpdateResizeDrag(object sender, MouseEventArgs e)
    {
        if (isSuppressed)
            return;

        // Bounds are rebuilt from the stored placement on every mouse move, not changed step by
        // step. Each delta is measured from resizeStart to the current pointer, so the preview
        // never drifts over many events.
        if (isResizing && !selection.Empty && selection.CanResize)
        {
            UpdateResizeHandles(null);

            var objectPlacement = selection.Positions[breakPoint];
            // In right-to-left mode the stored X is mirrored into canvas space. For example,
            // section width 800, object X 100 and width 200 put the preview at X 500.
            bounds = new Rectangle(isRightToLeft ? size.Width - objectPlacement.Position.X - objectPlacement.Size.Width : objectPlacement.Position.X, objectPlacement.Position.Y, objectPlacement.Size.Width, objectPlacement.Size.Height);

            // The width-to-height ratio of the original size drives the Control and Shift corner
            // branches below, which derive the width from the new height.
            var ratio = (float)objectPlacement.Size.Width / (float)objectPlacement.Size.Height;
            //Top
            if (sender.Equals(resizeHandles[0]) || sender.Equals(resizeHandles[1]) || sender.Equals(resizeHandles[2]))
                bounds.Y += ComputeSnappedDelta(resizeStart.Y, e.Y, objectPlacement.Position.Y);

            //Left
            if (sender.Equals(resizeHandles[0]) || sender.Equals(resizeHandles[3]) || sender.Equals(resizeHandles[5]))
            {
                // With Control or Shift held, the left-side handles do not move X here. The width
                // branches below handle X themselves, for symmetric or anchored resizing.
                if (ModifierKeys != Keys.Control && ModifierKeys != Keys.Shift)
                    bounds.X += ComputeSnappedDelta(resizeStart.X, e.X, objectPlacement.Position.X);
            }

            //Heigth
            if (sender.Equals(resizeHandles[0]) || sender.Equals(resizeHandles[1]) || sender.Equals(resizeHandles[2]))
            {
                // Control makes a top-handle drag symmetric. Y has already moved by the delta
                // above, so taking twice the delta off the height keeps the vertical centre fixed.
                if (ModifierKeys == Keys.Control)
                {
                    bounds.Height -= ComputeSnappedDelta(resizeStart.Y, e.Y, objectPlacement.Position.Y) * 2;
                }
                else
                {
                    bounds.Height -= ComputeSnappedDelta(resizeStart.Y, e.Y, objectPlacement.Position.Y);
                }
            }
            else if (sender.Equals(resizeHandles[5]) || sender.Equals(resizeHandles[6]) || sender.Equals(resizeHandles[7]))
            {
                if (ModifierKeys == Keys.Control)
                {
                    // Control on a bottom handle mirrors the change onto the top edge, so the
                    // object grows or shrinks around its vertical centre.
                    bounds.Y -= ComputeSnappedDelta(resizeStart.Y, e.Y, objectPlacement.Position.Y);
                    bounds.Height += ComputeSnappedDelta(resizeStart.Y, e.Y, objectPlacement.Position.Y) * 2;
                }
                else
                {
                    bounds.Height += ComputeSnappedDelta(resizeStart.Y, e.Y, objectPlacement.Position.Y);
                }
            }
            //Width
            if (sender.Equals(resizeHandles[3]))
            {
                // Handle 3 moves the left edge. Control shifts X and takes twice the delta off the
                // width, keeping the centre fixed. Shift gives the same result as no modifier,
                // because the left block above was skipped and X is shifted here instead.
                if (ModifierKeys == Keys.Control)
                {
                    bounds.X += ComputeSnappedDelta(resizeStart.X, e.X, objectPlacement.Position.X);
                    bounds.Width -= ComputeSnappedDelta(resizeStart.X, e.X, objectPlacement.Position.X) * 2;
                }
                else if (ModifierKeys == Keys.Shift)
                {
                    bounds.X += ComputeSnappedDelta(resizeStart.X, e.X, objectPlacement.Position.X);
                    bounds.Width -= ComputeSnappedDelta(resizeStart.X, e.X, objectPlacement.Position.X);
                }
                else
                {
                    bounds.Width -= ComputeSnappedDelta(resizeStart.X, e.X, objectPlacement.Position.X);
                }
            }
            else if (sender.Equals(resizeHandles[0]) || sender.Equals(resizeHandles[5]))
            {
                // With Control, corner handles 0 and 5 keep the aspect ratio by deriving the width
                // from the new height and recentring horizontally. For example, a 200x100 object
                // whose height becomes 120 gets width 240 and X shifted by -20.
                if (ModifierKeys == Keys.Control)
                {
                    bounds.Width = (int)(bounds.Height * ratio);
                    bounds.X += (objectPlacement.Size.Width - bounds.Width) / 2;
                }
                else if (ModifierKeys == Keys.Shift)
                {
                    // Shift also keeps the ratio but anchors the right edge. The whole width
                    // change goes into X, so for the 200x100 example X shifts by -40.
                    bounds.Width = (int)(bounds.Height * ratio);
                    bounds.X += (objectPlacement.Size.Width - bounds.Width);
                }
                else
                {
                    bounds.Width -= ComputeSnappedDelta(resizeStart.X, e.X, objectPlacement.Position.X);
                }
            }
            else if (sender.Equals(resizeHandles[4]))
            {
                // Handle 4 moves the right edge. Control mirrors the change to the left, so the
                // width changes by twice the delta around the centre.
                if (ModifierKeys == Keys.Control)
                {
                    bounds.X -= ComputeSnappedDelta(resizeStart.X, e.X, objectPlacement.Position.X);
                    bounds.Width += ComputeSnappedDelta(resizeStart.X, e.X, objectPlacement.Position.X) * 2;
                }
                else
                {
                    bounds.Width += ComputeSnappedDelta(resizeStart.X, e.X, objectPlacement.Position.X);
                }
            }
            else if (sender.Equals(resizeHandles[2]) || sender.Equals(resizeHandles[7]))
            {
                // For corner handles 2 and 7, Control keeps the ratio and recentres, while Shift
                // keeps the ratio with X unchanged, anchoring the left edge.
                if (ModifierKeys == Keys.Control)
                {
                    bounds.Width = (int)(bounds.Height * ratio);
                    bounds.X += (objectPlacement.Size.Width - bounds.Width) / 2;
                }
                else if (ModifierKeys == Keys.Shift)
                {
                    bounds.Width = (int)(bounds.Height * ratio);
                }
                else
                {
                    bounds.Width += ComputeSnappedDelta(resizeStart.X, e.X, objectPlacement.Position.X);
                }

            }
            // Dragging an edge past the opposite one gives a negative size, and this flips the
            // rectangle back to a positive one. For example, X 10 with width -30 becomes X -20
            // with width 30.
            if (bounds.Width < 0)
            {
                bounds.Width = -bounds.Width;
                bounds.X -= bounds.Width;
            }
            if (bounds.Height < 0)
            {
                bounds.Height = -bounds.Height;
                bounds.Y -= bounds.Height;
            }

            // The clip rectangle is the preview bounds shifted by point. Invalidating the canvas
            // makes the paint code draw the in-progress outline.
            clipBounds = new Rectangle(bounds.X + point.X, bounds.Y + point.Y, bounds.Width, bounds.Height);
            canvasControl.Invalidate();

            statusInfoLabel.Text = StringResolver.GetString(1998640923) + bounds.Width + StringResolver.GetString(1998642160) + bounds.Height;
        }
    }

    private void CompleteResizeDrag(object sender, MouseEventArgs e)
    {
        // When no move event produced bounds, or input is suppressed, the drag just ends and
        // nothing is recorded.
        if (isSuppressed || bounds.IsEmpty)
        {
            isResizing = false;
            return;
        }

        if (isResizing && !selection.Empty && selection.CanResize)
        {
            var objectPlacement = selection.Positions[breakPoint];
            // The resize and move deltas are both measured against the placement before the drag.
            // The move converts the mirrored X back to layout coordinates in right-to-left mode,
            // so the stored position stays unmirrored.
            var mt = new ResizeAction(selection, breakPoint, bounds.Width - objectPlacement.Size.Width, bounds.Height - objectPlacement.Size.Height, section);
            var cs = new MoveAction(selection, breakPoint, (isRightToLeft ? size.Width - bounds.X - bounds.Width : bounds.X) - objectPlacement.Position.X, bounds.Y - objectPlacement.Position.Y, section);
            // The two actions are pushed as one list, so a single undo reverts both the size
            // change and the position change.
            editorState.Push(new List<EditorAction> { mt, cs }, selection);
            bounds = Rectangle.Empty;
            // The selection's cached previews now have the wrong size. Disposing them makes the
            // next paint render them again at the new size.
            DisposeCachedImages(selection);
            clipBounds = Rectangle.Empty;
            QueueRefresh(false);
        }
        UpdateToolbarState();
        isResizing = false;
    }

    private Image GetCachedObjectImage(TemplateObject to)
    {
        // The cache is nested as section, then breakpoint, then object ID. A missing or null entry
        // is rendered on demand and stored, so later paints reuse the same bitmap until
        // DisposeCachedImages nulls it.
        var dict = imageCache[section];
        var bp = breakPoint;
        if (!dict.ContainsKey(bp) || dict[bp] == null)
            dict[bp] = new Dictionary<string, Image>();
        if (!dict[bp].ContainsKey(to.ID) || dict[bp][to.ID] == null)
            dict[bp][to.ID] = RenderObjectImage(to);
        return dict[bp][to.ID];
    }

    private Image RenderObjectImage(TemplateObject to)
    {
        // Each size is clamped to at least 1, because a Bitmap cannot be created with a zero
        // dimension. An object collapsed to 0 height still gets a 1-pixel image.
        var size = to.Positions[breakPoint].Size;
        size.Width = Math.Max(size.Width, 1);
        size.Height = Math.Max(size.Height, 1);
        var toReturn = new Bitmap(size.Width, size.Height);
        using (var gr = Graphics.FromImage(toReturn))
        {
            // A solid dark grey border is drawn first, and a light grey dashed border goes over
            // it. Together they give an alternating two-tone outline.
            using (var p = new Pen(Color.DarkGray))
            {
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                gr.DrawRectangle(p, 0, 0, size.Width - 1, size.Height - 1);
            }
            using (var p = new Pen(Color.LightGray))
            {
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                gr.DrawRectangle(p, 0, 0, size.Width - 1, size.Height - 1);
            }
        }
        using (var graph = Graphics.FromImage(toReturn))
        {
            var printedResized = false;
            string templateUUID;
            // When this call returns false, the object is drawn as a hatched placeholder with a
            // badged preview built from the returned templateUUID. The flag then skips the normal
            // rendering below.
            if (!ImageHelpers.TryGetUnsupportedMessage(to.Object.InfoObjectType, out templateUUID))
            {
                using (var b = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.LightDownwardDiagonal, Color.LightGray, Color.Transparent))
                {
                    graph.FillRectangle(b, 0, 0, toReturn.Width, toReturn.Height);
                    using (var p = new Pen(Color.LightGray))
                    {
                        p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                        graph.DrawRectangle(p, 0, 0, toReturn.Width - 1, toReturn.Height - 1);
                    }
                }

                var unavailableImg = PreviewExtensions.GetObjectPreview(to.Object);
                var image = ImageHelpers.ComposeBadgedImage(unavailableImg, false, templateUUID);
                graph.DrawImage(image, new Point((size.Width / 2) - (unavailableImg.Width / 2), (size.Height / 2) - (unavailableImg.Height / 2)));
                printedResized = true;
            }

            if (printedResized == false)
            {
                // An object flagged Empty gets the same hatched placeholder with its plain icon
                // centred, since it has no content to render.
                if (to.Object.Empty)
                {
                    using (var b = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.LightDownwardDiagonal, Color.LightGray, Color.Transparent))
                    {
                        graph.FillRectangle(b, 0, 0, toReturn.Width, toReturn.Height);
                        using (var p = new Pen(Color.LightGray))
                        {
                            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                            graph.DrawRectangle(p, 0, 0, toReturn.Width - 1, toReturn.Height - 1);
                        }
                    }
                    var img = PreviewExtensions.GetObjectPreview(to.Object);
                    graph.DrawImage(img, new Point((size.Width / 2) - (img.Width / 2), (size.Height / 2) - (img.Height / 2)));
                }
                else
                {
                    var preview = PreviewExtensions.RenderObjectPreview(to.Object, size, breakPoint);
                    if (preview != null)
                    {
                        // The rendered preview is stretched to the full box. The type icon is
                        // added at the bottom-right only if both dimensions exceed twice the icon
                        // plus the 10-pixel padding. For example, a 32-pixel icon needs a box
                        // wider and taller than 74 pixels.
                        var padding = 10;
                        graph.DrawImage(preview, 0, 0, size.Width, size.Height);
                        var icon = PreviewExtensions.GetObjectPreview(to.Object);

                        // Verifica se c'è spazio per stamparle
                        if (size.Width > icon.Width * 2 + padding && size.Height > icon.Height * 2 + padding)
                        {
                            graph.DrawImage(icon, new Point(size.Width - icon.Width - padding, size.Height - icon.Height - padding));
                        }
                    }
                    else
                    {
                        // Without a rendered preview, the HTML output is refreshed and the
                        // resulting content height is measured. A tinted band of that height,
                        // capped at the box height, shows how much of the box the content fills.
                        to.UpdateHTMLOutput(false, string.Empty);

                        var bpHeight = to.GetHeight(size.Width, false, breakPoint, 0);
                        if (bpHeight > size.Height)
                            bpHeight = size.Height;

                        graph.FillRectangle(new SolidBrush(Color.FromArgb(223, 216, 226, 235)), new Rectangle(
                            0,
                            0,
                            size.Width,
                            bpHeight));

                        var img = PreviewExtensions.GetObjectPreview(to.Object);
                        graph.DrawImage(img, new Point((size.Width / 2) - (img.Width / 2), (size.Height / 2) - (img.Height / 2)));
                    }
                }
            }
        }
        return toReturn;
    }

    /// <summary>
    /// Skips objects with no cached image, so every other object in the selection is still
    /// invalidated. Entries are set to null, not removed, which marks them for lazy
    /// rendering.
    /// </summary>
    private void DisposeCachedImages(TemplateObjectSelection toes)
    {
        var dict = imageCache[section];
        foreach (var to in toes)
        {
            if (!dict.ContainsKey(breakPoint) || dict[breakPoint] == null || !dict[breakPoint].ContainsKey(to.ID) || dict[breakPoint][to.ID] == null)
                continue;

            // The bitmap is disposed before its entry is nulled, which frees its GDI resources.
            // The null entry lets GetCachedObjectImage render a fresh image on the next lookup.
            dict[breakPoint][to.ID].Dispose();
            dict[breakPoint][to.ID] = null;
        }
    }

    private Image GetBackgroundImage()
    {
        // Background textures are cached per breakpoint within the current section. A texture is
        // built only when its breakpoint has no entry, and ClearBackgroundImages empties the
        // section so every texture is rebuilt.
        var dict = imagesByBreakPoint[section];
        var bp = breakPoint;
        if (!dict.ContainsKey(bp) || dict[bp] == null)
        {
            // A background file whose lowercased extension matches the resolved string is refused
            // with an InvalidDataException before any texture is built.
            if (Path.GetExtension(sectionProperties.BackgroundImage.FilePath).ToLower() == StringResolver.GetString(1998631021))
            {
                throw new InvalidDataException(StringResolver.GetString(1998631032));
            }
            var backgroundPath = sectionProperties.BackgroundImage.RealPath;
            // hei actually holds the section width for this breakpoint. The height comes from
            // sectionProperties, so the texture matches the visible section area.
            var hei = GetSectionSize(section, bp, collectionsFacade.DynamicProperties[bp]).Width;

            dict[bp] = CreateBackgroundTexture(sectionProperties.BackgroundColor, backgroundPath, sectionProperties.BackgroundDisposition, sectionProperties.BackgroundAlignment, new Size(hei, sectionProperties.Height));
        }
        return dict[bp];
    }

    private void ClearBackgroundImages()
    {
        imagesByBreakPoint[section].Clear();
    }

    private Image CreateBackgroundTexture(XMLColor selectedColor, string imagePath, Repeat repeat, HVAlignment align, Size size)
    {
        // if the section has height=0 it's completely hidden; so don't generate the background
        if (size.Height == 0)
            return new Bitmap(size.Width, 1);

        var toReturn = new Bitmap(size.Width, size.Height);
        var g = Graphics.FromImage(toReturn);
        var rect = new Rectangle(new Point(0, 0), size);
        Image backImage = null;
        try
        {
            // Any failure to load the image is swallowed, which leaves backImage null. The section
            // then gets only the colour or pattern fill below.
            if (imagePath != string.Empty) backImage = new Bitmap(imagePath);
        }
        catch { }
        // An opaque or partly transparent colour fills the section. A fully transparent colour
        // shows one of two tiled pattern bitmaps, chosen by the project's editor background
        // setting.
        if (selectedColor.ToColor() != Color.Transparent)
        {
            using (var b = new SolidBrush(selectedColor.ToColor()))
                g.FillRectangle(b, rect);
        }

        else
        {
            using (var b = new TextureBrush(ProjectProvider.Project.TemplateEditorBackground == TemplateEditorBackgroundType.CHESS ? ImageResources.GetBitmap124() : ImageResources.GetBitmap125()))
                g.FillRectangle(b, rect);
        }
        if (backImage != null)
        {
            // The clip keeps an image larger than the section, or one shifted to a negative offset
            // by alignment, from drawing outside the texture.
            g.SetClip(rect);
            Image newBackImage = null;

            switch (repeat)
            {
                case Repeat.nessuna:
                    // With no repeat the image is used at its natural size. The clone lets the
                    // loaded bitmap be disposed at once.
                    newBackImage = (Image)backImage.Clone();
                    backImage.Dispose();
                    break;
                case Repeat.ridimensiona_sfondo:
                    {
                        newBackImage = new Bitmap(size.Width, size.Height);
                        var gr = Graphics.FromImage(newBackImage);
                        // This case scales the image to cover the section while keeping its aspect
                        // ratio. It first fits the width, and if that leaves the image too short,
                        // it fits the height and centres horizontally. For example, an 800x400
                        // section with a 1000x250 image gives height 200, then switches to
                        // 1600x400 at X -400.
                        var rectImg = new Rectangle(0, 0, size.Width, size.Width * backImage.Height / backImage.Width);
                        if (rectImg.Height < size.Height)
                        {
                            rectImg.Height = size.Height;
                            rectImg.Width = size.Height * backImage.Width / backImage.Height;
                            rectImg.X = -(rectImg.Width - size.Width) / 2;
                        }
                        gr.DrawImage(backImage, rectImg);

                        gr.Dispose();
                        backImage.Dispose();
                    }
                    break;
                default:
                    {
                        // The tiling cases size a bitmap to a whole number of tiles that covers
                        // the section, then fill it with the texture brush. The loaded bitmap can
                        // be disposed because the brush already holds the image.
                        var tb = new TextureBrush(backImage);
                        backImage.Dispose();
                        if (repeat == Repeat.ripeti_verticalmente)
                        {
                            // The width is rounded up to a multiple of the tile width, and a tile
                            // at least as wide as the section stays one tile wide. For example, a
                            // 300-pixel tile on an 800-pixel section gives 600 + 300 = 900. The
                            // height is one tile.
                            var narancio = (tb.Image.Width < size.Width ? (size.Width / tb.Image.Width * tb.Image.Width + (tb.Image.Width * (size.Width % tb.Image.Width > 0 ? 1 : 0))) : tb.Image.Width);
                            newBackImage = new Bitmap(narancio, tb.Image.Height);
                        }
                        else if (repeat == Repeat.ripeti_orizzontalmente)
                        {
                            // This case rounds the height up to whole tiles and keeps a single
                            // tile width, mirroring the case above.
                            var yalign = (tb.Image.Height < size.Height ? (size.Height / tb.Image.Height * tb.Image.Height + (tb.Image.Height * (size.Height % tb.Image.Height > 0 ? 1 : 0))) : tb.Image.Height);
                            newBackImage = new Bitmap(tb.Image.Width, yalign);
                        }
                        else if (repeat == Repeat.ripeti_oriz_vert)
                        {
                            // Here both dimensions are rounded up to whole tiles, so the tiling
                            // covers the whole section.
                            var tbWidth = (tb.Image.Width < size.Width ? (size.Width / tb.Image.Width * tb.Image.Width + (tb.Image.Width * (size.Width % tb.Image.Width > 0 ? 1 : 0))) : tb.Image.Width);
                            var tbHeight = (tb.Image.Height < size.Height ? (size.Height / tb.Image.Height * tb.Image.Height + (tb.Image.Height * (size.Height % tb.Image.Height > 0 ? 1 : 0))) : tb.Image.Height);
                            newBackImage = new Bitmap(tbWidth, tbHeight);
                        }
                        var gr = Graphics.FromImage(newBackImage);
                        gr.FillRectangle(tb, new Rectangle(0, 0, newBackImage.Width, newBackImage.Height));
                        tb.Dispose();
                        gr.Dispose();
                    }
                    break;
            }

            Point p = new Point(0, 0);
            // Centre and bottom alignments offset Y by half or all of the spare height. Top
            // alignments keep Y at 0. The offset turns negative when the image is taller than the
            // section, which crops it evenly or from the top.
            if (align == HVAlignment.LeftCenter || align == HVAlignment.CenteredCenter || align == HVAlignment.RightCenter)
                p.Y = (size.Height - newBackImage.Height) / 2;
            else if (align == HVAlignment.RightBottom || align == HVAlignment.CenterBottom || align == HVAlignment.LeftBottom)
                p.Y = (size.Height - newBackImage.Height);
            // The same rule applies horizontally. Left alignments fall through with X kept at 0.
            switch (align)
            {
                case HVAlignment.CenterTop:
                case HVAlignment.CenteredCenter:
                case HVAlignment.CenterBottom:
                    p.X = (size.Width - newBackImage.Width) / 2;
                    break;
                case HVAlignment.RightTop:
                case HVAlignment.RightCenter:
                case HVAlignment.RightBottom:
                    p.X = (size.Width - newBackImage.Width);
                    break;
            }
            g.DrawImage(newBackImage, new Rectangle(p.X, p.Y, newBackImage.Width, newBackImage.Height), 0, 0, newBackImage.Width, newBackImage.Height, GraphicsUnit.Pixel);
            newBackImage.Dispose();
            g.ResetClip();
        }
        g.Dispose();

        return toReturn;
    }

    /// <summary>
    /// Both coordinates are snapped independently, so a point lands on the nearest grid
    /// intersection at or toward the origin.
    /// </summary>
    private Point SnapPointToGrid(Point p)
    {
        return new Point(SnapToGrid(p.X), SnapToGrid(p.Y));
    }

    /// <summary>
    /// Snapping subtracts the remainder, so it truncates toward zero. With spacing 10, 37 becomes
    /// 30 and -17 becomes -10. Values pass through unchanged when there is no project or the grid
    /// is disabled.
    /// </summary>
    private int SnapToGrid(int value)
    {
        var project = ProjectProvider.Project;
        if (project != null && project.EnableTemplateGrid)
            return value - value % project.TemplateEditorGridSpacing;
        return value;
    }

    /// <summary>
    /// The snap is applied to the object's resulting position, not to the mouse delta, so the
    /// object lands on a grid line. For example, position (37,12) moved by (15,3) with grid 10
    /// targets (52,15), snaps to (50,10), and returns (13,-2). In right-to-left mode X is negated
    /// to (-13,-2), because the canvas is mirrored.
    /// </summary>
    private Point ComputeDragOffset(Point start, Point current, TemplateObjectPlacement placement)
    {
        var delta = new Point(current.X - start.X, current.Y - start.Y);
        delta = new Point(placement.Position.X + delta.X, placement.Position.Y + delta.Y);
        delta = SnapPointToGrid(delta);
        return new Point((delta.X - placement.Position.X) * (isRightToLeft ? -1 : 1), delta.Y - placement.Position.Y);
    }

    /// <summary>
    /// This works like ComputeDragOffset for one axis: o is the drag start, p the current pointer
    /// and old the edge's original coordinate. For example, old 37, o 100, p 115, grid 10 gives 52,
    /// snapped to 50, and returns 13, so the resized edge lands on the grid.
    /// </summary>
    private int ComputeSnappedDelta(int o, int p, int old)
    {
        var diff = p - o;
        diff = old + diff;
        diff = SnapToGrid(diff);
        return diff - old;
    }

    private TemplateSectionProperties GetCurrentSectionProperties()
    {
        return collectionsFacade.DynamicProperties[breakPoint].GetPropertiesFor(section);
    }

    private Size GetInitialObjectSize(InfoObject o)
    {
        var type = o.InfoObjectType;
        // Sizes are keyed by object type and, for plugin apps only, by the app UUID. Every other
        // type uses an empty-string key.
        var appUUID = o.InfoObjectType == PageObjectType.PLUGIN_APP ? ((ObjectPluginApp) o).UUID : string.Empty;
        // The first InitialSize seen for a key is stored and returned from then on. Later objects
        // of the same key get that stored size rather than their own InitialSize.
        if (handleSizesByType.ContainsKey(type) == false || handleSizesByType[type] == null)
        {
            handleSizesByType[type] = new Dictionary<string, Size>();
            handleSizesByType[type][appUUID] = o.InitialSize;
        }
        else
        {
            if (handleSizesByType[type].ContainsKey(appUUID))
            {
                return handleSizesByType[type][appUUID];
            }
            handleSizesByType[type][appUUID] = o.InitialSize;
        }

        return handleSizesByType[type][appUUID];
    }

    private TemplateObjectSelection HitTestObjects(Point p)
    {
        TemplateObject toReturn = null;
        int zindex = int.MinValue;
        if (isRightToLeft)
        {
            // Mirroring X turns a canvas click into layout coordinates, which are the ones stored
            // positions use in right-to-left mode.
            p.X = size.Width - p.X;
        }
        foreach (var toe in objectsCollection)
        {
            if (toe.Positions[breakPoint].Contains(p) && toe.Positions[breakPoint].Visible)
            {
                // The visible object with the highest ZIndex wins. With the strict comparison, a
                // tie keeps the first object found in collection order.
                if (zindex < toe.Positions[breakPoint].ZIndex)
                {
                    zindex = toe.Positions[breakPoint].ZIndex;
                    toReturn = toe;
                }
            }
        }
        if (toReturn != null)
            return new TemplateObjectSelection(toReturn);
        // When no single object is hit, the current selection is kept if its combined placement
        // contains the point, for example a click inside a multi-selection. Otherwise an empty
        // selection is returned.
        return selection.Count > 0 && selection.Positions[breakPoint].Contains(p) ? selection : new TemplateObjectSelection();
    }

    private static Size GetSectionSize(TemplateSection b, BreakPoint bp, TemplateProperties tp)
    {
        var width = tp.GetPropertiesFor(b).Width;
        // A stored width of 0 falls back to 320 for mobile breakpoints and to the header width
        // otherwise. The height is used as stored, even when it is 0.
        if (width == 0)
            width = bp.Type == BreakPointType.MOBILE ? 320 : tp.Header.Width;
        var height = tp.GetPropertiesFor(b).Height;
        return new Size(width, height);
    }

    private static Dictionary<BreakPoint, Size> GetSectionSizesByBreakPoint(TemplateSection ts, SortedDictionary<BreakPoint, TemplateProperties> dynProps)
    {
        // Each breakpoint in dynProps gets its section size via GetSectionSize, with the same
        // width fallback.
        var dict = new Dictionary<BreakPoint, Size>();
        foreach (var bp in dynProps.Keys)
        {
            dict[bp] = GetSectionSize(ts, bp, dynProps[bp]);
        }

        return dict;
    }

    private void UpdateToolbarState()
    {
        // The locals are aliases that pair a toolbar button with a menu item. Each pair is enabled
        // together from one condition.
        var butUndo = cutButton;
        var toUndo = fileMenuItem;
        var but = copyButton;
        var toRedo = newMenuItem;
        alignLeftMenuItem.Enabled = alignRightMenuItem.Enabled = !selection.Empty;
        toRedo.Enabled = !selection.Empty;
        but.Enabled = toRedo.Enabled;
        toUndo.Enabled = !selection.Empty;
        butUndo.Enabled = toUndo.Enabled;

        var butBringToFront = zoomInButton;
        var toBringToFront = propertiesMenuItem;
        distributeHorizontalMenuItem.Enabled = selection.CanEditObjects;
        toBringToFront.Enabled = selection.CanEditObjects;
        butBringToFront.Enabled = toBringToFront.Enabled;

        distributeDropDownButton.Enabled = selection.CanArrangeObjects || selection.CanDistributeObjects || selection.CanEditObjects;
        matchSizeMenuItem.Enabled = distributeVerticalMenuItem.Enabled = selection.CanArrangeObjects;
        snapMenuItem.Enabled = selection.CanDistributeObjects;
        alignCenterMenuItem.Enabled = objectsCollection.Count > 0;
        alignDropDownButton.Visible = collectionsFacade.ResponsiveEnabled;
        var butHTML = pasteButton;
        var toHTML = openMenuItem;
        // pasteButton and openMenuItem are enabled when either exporter exists and reports an
        // entry for its key.
        toHTML.Enabled = butHTML.Enabled = infoExporter != null && infoExporter.Exists(sourceKey) || selectionExporter != null && selectionExporter.Exists(exportKey);
        var butCopyObjects = sendBackwardButton;
        var toCopyObjects = renameMenuItem;
        // These items need a selection and at least two objects in the section.
        selectAllMenuItem.Enabled = bringForwardButton.Enabled = !selection.Empty && objectsCollection.Count > 1;
        toCopyObjects.Enabled = bringForwardButton.Enabled;
        butCopyObjects.Enabled = toCopyObjects.Enabled;
        undoButton.Enabled = editorState.CanUndo();
        redoButton.Enabled = editorState.CanRedo();
        arrangeMenuItem.Enabled = selection.Count == 1 && !selection.ContainsEmptyObjects;
        // The loop stops at the first object hidden at the current breakpoint. Objects with no
        // placement for this breakpoint are skipped. This final assignment overrides the earlier
        // one, so alignCenterMenuItem is enabled only when some object is hidden.
        var allVisible = true;
        var i = 0;
        while (allVisible && i < objectsCollection.Count)
        {
            if (objectsCollection[i].Positions.ContainsKey(breakPoint))
                allVisible &= objectsCollection[i].Positions[breakPoint].Visible;
            i++;
        }
        alignCenterMenuItem.Enabled = objectsCollection.Count > 0 && !allVisible;
    }

    private void ConfirmAllObjects()
    {
        if (objectsCollection == null)
            return;
        // Despite the null check on objectsCollection, every section's objects in the facade are
        // confirmed, not just the current section's. Confirmation changes UpdatePartialBounds,
        // which after this only bounds the current breakpoint.
        foreach (var e in collectionsFacade.ObjectsCollection.Values)
        {
            foreach (var o in e)
            {
                if (!o.Confirmed)
                    o.Confirm();
            }
        }
    }

    private bool IsVisibleInCanvas(Rectangle r)
    {
        var w = GetSectionSize(section, breakPoint, collectionsFacade.DynamicProperties[breakPoint]).Width;
        var h = sectionProperties.Height;
        // The rectangle must overlap the section area strictly, and touching an edge does not
        // count. For example, X -50 with width 50 gives a right edge of 0 and is reported as not
        // visible.
        return r.X + r.Width > 0 && r.Y + r.Height > 0 && r.X < w && r.Y < h;
    }

    private void MoveObjectBy(TemplateObject o, int deltax, int deltay)
    {
        // The move changes only the current breakpoint's position. The bounds pass that follows
        // may then adjust the placements.
        o.Move(breakPoint, o.Positions[breakPoint].Position.X + deltax, o.Positions[breakPoint].Position.Y + deltay);
        UpdatePartialBounds(o, breakPoint, section, collectionsFacade.DynamicProperties);
    }

    private static void UpdatePartialBounds(TemplateObject o, BreakPoint bp, TemplateSection sect, IDictionary<BreakPoint, TemplateProperties> dynProps)
    {
        foreach (var breakpoint in o.Positions.Keys)
        {
            // Unconfirmed objects are bounded at every breakpoint they have a placement for.
            // Confirmed ones are bounded only at the breakpoint being edited, so edits do not
            // disturb their other layouts.
            if (!o.Confirmed || breakpoint.Equals(bp))
            {
                // Each breakpoint's own section size is passed, together with a fixed 10x10 size.
                o.PartialBoundTo(breakpoint, GetSectionSize(sect, breakpoint, dynProps[breakpoint]), new Size(10, 10));
            }
        }
    }

    private void SetSelection(TemplateObjectSelection toe, bool preview, bool supportShift)
    {
        // Reselecting the same selection returns before the toolbar refresh and the plugin sync.
        if (Equals(selection, toe))
            return;

        // Without shift the selection is cleared first, so the Contains check below always fails
        // and the target becomes the only selection.
        if (!supportShift)
        {
            selection.Clear();
        }
        if (toe != null)
        {
            // With shift, a click toggles membership. An already-selected target is removed only
            // while more than one item is selected, so the last item cannot be deselected this
            // way.
            if (!selection.Contains(toe))
            {
                selection.Add(toe);
            }
            else if (selection.Count > 1)
            {
                selection.Remove(toe);
            }
            // The plugin preview follows the first selected object only when preview is requested,
            // enabled and allowed for this selection. In every other case it is cleared. It is
            // updated only when the object differs, which avoids needless resets.
            if (preview && pluginSync.IsPreviewEnabled() && selection.CanShowPreview)
            {
                var selectedObj = selection.First()?.Object;
                if (!Equals(selectedObj, pluginSync.GetObject()))
                    pluginSync.SetObject(selectedObj);
            }
            else
            {
                pluginSync.SetObject(null);
            }
        }
        else
        {
            if (pluginSync.GetObject() != null)
                pluginSync.SetObject(null);
        }
        UpdateToolbarState();
    }

    private void ResetBreakPointCaches()
    {
        // Both caches are rebuilt with an empty entry for each section. This must happen before
        // GetCachedObjectImage or GetBackgroundImage, which index the caches directly by the
        // current section.
        imageCache?.Clear();
        imagesByBreakPoint?.Clear();
        foreach (var p in sections)
        {
            imageCache.Add(p, new Dictionary<BreakPoint, Dictionary<string, Image>>());
            imagesByBreakPoint.Add(p, new Dictionary<BreakPoint, Image>());
        }
    }
    #endregion
}
