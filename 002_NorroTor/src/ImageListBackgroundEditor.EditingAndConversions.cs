/*
 * Implements the editing side of a section-format background editor: drawing the selection frame
 * and the merge/split dividers on a cached preview bitmap, handling mouse hits on that preview,
 * copying and pasting formats as XML, opening margin and format dialogs, and converting between
 * dropdown indices and enum values. Drawing and hit-testing share three dictionaries keyed by
 * rectangles: sectionRectangles maps each section's preview area to its index, while
 * DrawSectionDividers rebuilds buttonsIconDirDic (the icons) and sectionRectangleDic (the strips
 * between sections). Most handlers follow the same order: SaveSectionFormat to store the current
 * controls, change the format, LoadSectionFormat, then RebuildPreview and RefreshPreview. Hit
 * tests cache the last matched rectangle, so a pointer that stays inside it skips the dictionary
 * scan.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text;
using System.Windows.Forms;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.States;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Common.Responsive.Interfaces;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SectionFormats;
using NorroTor.BL.Project.SectionFormats.Backgrounds;
using NorroTor.BL.Project.SectionFormats.Backgrounds.Animations;
using NorroTor.BL.Project.SiteElements;

public sealed partial class ImageListBackgroundEditor : PaneHostControl, IRenderElementVisitor, IGridItemOperations<ImageListSectionFormatBackgroundItem> {
    /// <summary>
    /// Draws a frame 5 px inside the preview rectangle of the selected section. For a section at
    /// (0,0,100,40) the frame starts at (5,5) and is 89 wide and 30 high, or 29 high if it is the
    /// last entry enumerated.
    /// </summary>
    private void DrawSelectionFrame() {
        float num=0;
        // Counts entries from 1 as the loop runs, so the last entry can be found by comparing it
        // with sectionRectangles.Count.
        float actualToolsXstep=1;
        float num2;
        float floatIndComputing,curIndUtilsX;
        RectangleF rectangleF;
        Pen pen=null;
        foreach(KeyValuePair<RectangleF, int> current in this.sectionRectangles) {
            if(this.selectedSectionStart == current.Value) {
                rectangleF=current.Key;
                num=rectangleF.X + 5f;
                rectangleF=current.Key;
                num2=rectangleF.Y + 5f;
                rectangleF=current.Key;
                floatIndComputing=rectangleF.Width - 10f - 1f;
                rectangleF=current.Key;
                // Takes one more pixel off the height of the last rectangle in enumeration order,
                // so the frame's bottom edge stays inside the preview.
                curIndUtilsX=(rectangleF.Height - 10f) - (float)((actualToolsXstep == (float)this.sectionRectangles.Count) ? 1 : 0);
                // Antialiasing is turned off so the 1 px edges fall on whole pixels. HighQuality
                // is restored after the four lines are drawn.
                this.previewGraphics.SmoothingMode=SmoothingMode.None;
                pen=new Pen(Color.White);
                try {
                    this.previewGraphics.DrawRectangle(pen, num, num2, floatIndComputing, curIndUtilsX);
                }finally {
                    ((IDisposable)pen).Dispose();
                }
                // The four gridPen lines are drawn over the edges of the white rectangle, so
                // gridPen's style (for example a dash pattern) shows against a white base.
                this.previewGraphics.DrawLine(this.gridPen, num, num2, num + floatIndComputing, num2);
                this.previewGraphics.DrawLine(this.gridPen, num + floatIndComputing, num2, num + floatIndComputing, num2 + curIndUtilsX);
                this.previewGraphics.DrawLine(this.gridPen, num + floatIndComputing, num2 + curIndUtilsX, num, num2 + curIndUtilsX);
                this.previewGraphics.DrawLine(this.gridPen, num, num2 + curIndUtilsX, num, num2);
                this.previewGraphics.SmoothingMode=SmoothingMode.HighQuality;
            }
            actualToolsXstep+=1;
        }
    }

    /// <summary>
    /// For every boundary between neighbouring sections, registers two hit areas and draws a
    /// vertical connector with an 18 px icon. The icons sit in a column to the right of the grid.
    /// </summary>
    private void DrawSectionDividers() {
        // The constants add up to +63.5, so with columnWidth 100 and columnSpanTotal 4 the icon
        // column starts at x = 463.5.
        float num=(float)(this.columnWidth * this.columnSpanTotal+30+30) - 6f - 18f - 2.5f+30;
        // Adds half of the 18 px icon cell, so the connector line runs down the icon's centre.
        float num2=num + 9f;
        // Both dictionaries are cleared and refilled on every call, because the section layout
        // changes after a merge, split or resize. The hit-test caches can still hold rectangles
        // from before the rebuild.
        this.buttonsIconDirDic.Clear();
        this.sectionRectangleDic.Clear();
        int num3;
        // Index num3 is the boundary between section num3-1 and section num3, so one section
        // yields no iterations.
        for(num3=1; num3 < this.facade.SectionFormats.Count; num3+=1) {
            float num4=this.GetSectionCenterY(num3 - 1);
            float num5;
            float num6=this.GetSectionCenterY(num3);
            num5=this.GetSeparatorY(num3) - 9f;
            // The 22x22 icon area (18 px plus a 2 px margin on each side) is what FindMergeAreaAt
            // tests against.
            this.buttonsIconDirDic.Add(new RectangleF(num - 2f, num5 - 2f, 22f, 22f), num3);
            // The tall strip between the two section centres is what FindDividerAt tests against
            // to find the hover state.
            this.sectionRectangleDic.Add(new RectangleF(num - 2f, num4, 22f, num6 - num4), num3);
            Image image=null;
            Pen pen=null;
            // By default the connector stops 5.5 px short of each section centre.
            float num7=num4 + 5.5f;
            float num8=num6 - 5.5f;
            // A boundary that can be merged gets a pen and icon only while the mouse is over it;
            // otherwise nothing is drawn for it.
            if(this.facade.SectionFormats.CanMerge(num3)) {
                if(this.mouseMovingOverSplitIconIndex == num3) {
                    pen=this.focusPen;
                    image=ImageResources.GetBitmap043();
                }
            }else if(this.facade.SectionFormats.CanSplit(num3)) {
                // A split boundary lies inside a merged group. Where the neighbouring boundary is
                // also inside the group, the line runs all the way to the section centre, so the
                // lines of adjacent boundaries join into one connector.
                Range<int> sectionFormatRange=this.facade.SectionFormats.GetSectionFormatRange(num3);
                if(num3 - 1 > sectionFormatRange.Start) {
                    num7=num4;
                }
                if(num3 < sectionFormatRange.End - 1) {
                    num8=num6;
                }
                pen=this.selectionPen;
                if(this.mouseMovingOverSplitIconIndex == num3) {
                    image=ImageResources.GetBitmap217();
                }else {
                    image=ImageResources.GetBitmap044();
                }
            }
            if(pen != null) {
                // Draws one segment above the icon, from 2 px above it up to num7, and a second
                // below it, from 2 px below down to num8, leaving a gap around the icon.
                this.previewGraphics.DrawLine(pen, num2, num5 - 2f, num2, num7);
                this.previewGraphics.DrawLine(pen, num2, num5 + 18f + 2f, num2, num8);
            }
            if(image != null) {
                // Centres the image in the 18 px cell. A 16 px wide image gets an offset of
                // ceil(1) = 1, and a 15 px one gets ceil(1.5) = 2.
                int num9=(int)Math.Ceiling(((float)(18 - image.Width) / 2f));
                int num10=(int)Math.Ceiling(((float)(18 - image.Height) / 2f));
                this.previewGraphics.DrawImageUnscaled(image, (int)num + num9, (int)num5 + num10, 18 - image.Width, 18 - image.Height);
            }
        }
    }

    /// <summary>
    /// Scrolls the preview panel just enough to bring the selected section's rectangle into view,
    /// aligning whichever edge is closer.
    /// </summary>
    private void ScrollToSelection() {
        float num;
        foreach(KeyValuePair<RectangleF, int> current in this.sectionRectangles) {
            if(this.selectedSectionStart == current.Value) {
                // The visible window in content coordinates: its top is the current scroll offset,
                // its size is the panel's.
                RectangleF rectangleF=new RectangleF(0f, (float)this.previewPanel2.VerticalScroll.Value, (float)this.previewPanel2.Width, (float)this.previewPanel2.Height);
                if(!rectangleF.Contains(current.Key)) {
                    float num2=System.Math.Abs(rectangleF.Top - current.Key.Top);
                    float num5=System.Math.Abs(rectangleF.Bottom - current.Key.Bottom);
                    num=0f;
                    // Example: the view spans 200..500 and the section spans 550..620. The top
                    // distance is 350 and the bottom distance is 120, so the bottom is aligned:
                    // 620 - 300 = 320.
                    if(num2 < num5) {
                        // Clamped to the scrollbar maximum, because setting VerticalScroll.Value
                        // above Maximum throws.
                        num=Math.Min(current.Key.Top, (float)this.previewPanel2.VerticalScroll.Maximum);
                    }else {
                        float num6=0f;
                        // Clamped at zero for sections shorter than the distance from the top of
                        // the content.
                        num=Math.Max(num6, current.Key.Bottom - (float)this.previewPanel2.Height);
                    }
                    this.previewPanel2.VerticalScroll.Value=(int)num;
                    // Re-lays out the panel so the new scroll position takes effect at once.
                    this.previewPanel2.PerformLayout();
                }
            }
        }
    }

    /// <summary>
    /// Shows exactly one background panel, the one matching the chosen type. The format is saved
    /// before the rebuild, so the preview uses the new type.
    /// </summary>
    private void OnBackgroundTypeChanged(object sender, EventArgs e) {
        SectionFormatBackgroundType sectionFormatBackgroundType=this.ToBackgroundType(this.backgroundTypeControl.DropDownIndex);
        // The dropdown order differs from the enum values; see ToBackgroundType. For example,
        // index 3 gives value 5 and shows the static map panel.
        this.pnlImage.Visible=(sectionFormatBackgroundType == (SectionFormatBackgroundType)0);
        this.pnlVideo.Visible=(sectionFormatBackgroundType == (SectionFormatBackgroundType)1);
        this.pnlMap.Visible=(sectionFormatBackgroundType == (SectionFormatBackgroundType)2);
        this.pnlGoogleStaticMap.Visible=(sectionFormatBackgroundType == (SectionFormatBackgroundType)5);
        this.pnlSectionFormatBackgroundAnimations.Visible=(sectionFormatBackgroundType == (SectionFormatBackgroundType)6);
        this.pnlHtml.Visible=(sectionFormatBackgroundType == (SectionFormatBackgroundType)3);
        this.pnlShape.Visible=(sectionFormatBackgroundType == (SectionFormatBackgroundType)4);
        this.SaveSectionFormat();
        this.RebuildPreview();
        this.RefreshPreview();
    }

    private void OnImageListDisplayChanged(object sender, EventArgs e) {
        // Both panels are visible only for display type 1, which ToImageListDisplayType returns
        // for dropdown index 0 and for any unmapped index.
        this.plImageList.Visible=this.pnlImageListDisplayType.Visible=(this.ToImageListDisplayType(this.cbImageListDisplayType.DropDownIndex) == (SectionFormatImageListDisplayType)1);
    }

    private void OnTransitionEffectChanged(object sender, EventArgs e) {
        this.plImageEffectSpeed.Enabled=(this.ToTransitionEffect(this.plImageList.DropDownIndex) != 0);
    }

    /// <summary>
    /// Skips the rebuild when there is no parent form or it is minimized, since a minimized window
    /// gives no usable size.
    /// </summary>
    private void OnParentResized(object sender, EventArgs e) {
        if(this.ParentForm == null || (this.ParentForm != null && this.ParentForm.WindowState == FormWindowState.Minimized)) {
            return;
        }
        this.RebuildPreview();
    }

    /// <summary>
    /// Tracks which boundary strip the mouse is over. The preview is rebuilt only when that index
    /// changes, not on every move.
    /// </summary>
    private void OnMouseMoved(object sender, MouseEventArgs e) {
        if(this.facade == null || this.facade.SectionFormats == null) {
            return;
        }
        int num=this.FindDividerAt(e.Location);
        if(this.mouseMovingOverSplitIconIndex != num) {
            this.mouseMovingOverSplitIconIndex=num;
            this.RebuildPreview();
        }
        // The hand cursor shows only when the pointer is on the icon of the same boundary whose
        // strip it is in, since only the icon reacts to clicks.
        if(num != -1 && num == this.FindMergeAreaAt(e.Location)) {
            this.previewPictureBox.Cursor=Cursors.Hand;
            return;
        }
        this.previewPictureBox.Cursor=Cursors.Arrow;
    }

    /// <summary>
    /// A left click on a boundary icon merges or splits there. Otherwise a left or right click on a
    /// section selects it, and a right click also opens the context menu.
    /// </summary>
    private void OnMouseDown(object sender, MouseEventArgs e) {
        int num=-1;
        if(e.Button == MouseButtons.Left) {
            num=this.FindMergeAreaAt(e.Location);
            if(num != -1) {
                // Saves the current controls first, because a merge or split rebuilds the format
                // list and unsaved edits would not be carried over.
                this.SaveSectionFormat();
                if(this.facade.SectionFormats.CanMerge(num)) {
                    try {
                        // Any exception from Merge or Split is caught and ignored, and the editor
                        // reloads whatever state the list is in afterwards.
                        this.facade.SectionFormats.Merge(num);
                    }catch {
                    }
                }else if(this.facade.SectionFormats.CanSplit(num)) {
                    try {
                        this.facade.SectionFormats.Split(num, name => name);
                    }catch {
                    }
                }
                // A merge lowers Count, so the selected index is clamped to the last valid section
                // before it is reloaded.
                if(this.selectedSectionStart >= this.facade.SectionFormats.Count) {
                    this.selectedSectionStart=this.facade.SectionFormats.Count - 1;
                }
                this.LoadSectionFormat(this.selectedSectionStart);
                this.RebuildPreview();
                this.ScrollToSelection();
            }
        }
        // Runs when the click was not on an icon, including every right click, since num stays -1
        // for them.
        if(num == -1) {
            if(e.Button == MouseButtons.Left || e.Button == MouseButtons.Right) {
                num=this.FindSectionAtPoint(e.Location);
                if(num != -1) {
                    // Reselecting the current section neither saves nor reloads, but a right click
                    // still opens the menu.
                    if(num != this.selectedSectionStart) {
                        this.SaveSectionFormat();
                        this.LoadSectionFormat(num);
                        this.RebuildPreview();
                        this.ScrollToSelection();
                    }
                    if(e.Button == MouseButtons.Right) {
                        this.cmSectionIcons.Show(this.previewPictureBox, e.Location);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Resets the appearance fields to those of a new SingleSectionFormat. The current format is
    /// copied to the clipboard key first, and the reset happens only if that copy succeeds, so the
    /// old settings can be pasted back.
    /// </summary>
    private void OnResetToDefault(object sender, EventArgs e) {
        if(this.TryCopyFormat()) {
            SectionFormat singleSectionFormat=new SingleSectionFormat();
            this.sectionFormat.Background=singleSectionFormat.Background;
            this.sectionFormat.FullWidth=singleSectionFormat.FullWidth;
            this.sectionFormat.Parallax=singleSectionFormat.Parallax;
            this.sectionFormat.ParallaxEffect=singleSectionFormat.ParallaxEffect;
            this.sectionFormat.ParallaxZoom=singleSectionFormat.ParallaxZoom;
            this.sectionFormat.TopMargin=singleSectionFormat.TopMargin;
            this.sectionFormat.BottomMargin=singleSectionFormat.BottomMargin;
            this.sectionFormat.MiddleMargin=singleSectionFormat.MiddleMargin;
            this.sectionFormat.BorderStyle=singleSectionFormat.BorderStyle;
            this.sectionFormat.Shadow=singleSectionFormat.Shadow;
            this.sectionFormat.ShapeType=singleSectionFormat.ShapeType;
            this.sectionFormat.ShapeHeight=singleSectionFormat.ShapeHeight;
            this.sectionFormat.ShapeFlip=singleSectionFormat.ShapeFlip;
            // Loads the reset values into the controls, then saves from the controls, so the
            // controls and the format agree.
            this.LoadSectionFormat(this.sectionFormat);
            this.SaveSectionFormat();
            this.RebuildPreview();
        }
    }

    private void OnCopyClicked(object sender, EventArgs e) {
        this.TryCopyFormat();
    }

    /// <summary>
    /// Serialises the current format as XML and stores it under clipboardKeyName. Returns true on
    /// success, and false when there is no serializer or format, or when any step throws.
    /// </summary>
    private bool TryCopyFormat() {
        if(xmlSerializer != null && this.sectionFormat != null) {
            try {
                // Saves first, so the copy includes edits not yet written back from the controls.
                this.SaveSectionFormat();
                SectionFormat sectionFormat=this.sectionFormat.Clone() as SectionFormat;
                // RemoveFGs is called on the clone, so the format being edited is left unchanged.
                sectionFormat.RemoveFGs(true);
                StringBuilder stringBuilder=new StringBuilder();
                StringWriter stringWriter=new StringWriter(stringBuilder);
                try {
                    xmlSerializer.Serialize(stringWriter, sectionFormat.GetState());
                }finally {
                    ((IDisposable)stringWriter).Dispose();
                }
                this.permissions.SetData(this.clipboardKeyName, stringBuilder.ToString());
                // Copy and Paste are both enabled after a successful copy, since there is now data
                // to paste.
                this.tsbtCopy.Enabled=this.tsbtPaste.Enabled=true;
                return true;
            }catch {
                ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998631535)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // After a failed copy both buttons are disabled.
                this.tsbtCopy.Enabled=this.tsbtPaste.Enabled=false;
            }
        }
        return false;
    }

    /// <summary>
    /// Reads the XML stored by TryCopyFormat and applies it. If no data is stored under the key,
    /// nothing happens.
    /// </summary>
    private void OnPasteClicked(object sender, EventArgs e) {
        if(xmlSerializer == null) {
            return;
        }
        try {
            if(this.permissions.HasData(this.clipboardKeyName)) {
                State<SectionFormat> serializableParserState=null;
                StringReader stringReader=new StringReader(this.permissions.GetData(this.clipboardKeyName));
                try {
                    // If the text is not a State<SectionFormat>, the cast gives null and the next
                    // line throws. The outer catch then shows the error message.
                    serializableParserState=(xmlSerializer.Deserialize(stringReader) as State<SectionFormat>);
                }finally {
                    ((IDisposable)stringReader).Dispose();
                }
                SectionFormat sectionFormat=serializableParserState.CreateObject();
                if(this.sectionFormat != null) {
                    // Copies only the background overlay, parallax, margins, border, shadow and
                    // shape settings onto the current format; the rest of its background is kept.
                    this.sectionFormat.Background.Overlay=sectionFormat.Background.Overlay;
                    this.sectionFormat.Parallax=sectionFormat.Parallax;
                    this.sectionFormat.ParallaxEffect=sectionFormat.ParallaxEffect;
                    this.sectionFormat.ParallaxZoom=sectionFormat.ParallaxZoom;
                    this.sectionFormat.TopMargin=sectionFormat.TopMargin;
                    this.sectionFormat.BottomMargin=sectionFormat.BottomMargin;
                    this.sectionFormat.MiddleMargin=sectionFormat.MiddleMargin;
                    this.sectionFormat.BorderStyle=sectionFormat.BorderStyle;
                    this.sectionFormat.Shadow=sectionFormat.Shadow;
                    this.sectionFormat.ShapeType=sectionFormat.ShapeType;
                    this.sectionFormat.ShapeHeight=sectionFormat.ShapeHeight;
                    this.sectionFormat.ShapeFlip=sectionFormat.ShapeFlip;
                    if(!this.sectionFormat.ShapeEmpty) {
                        // Rebuilds the shape file path from the application startup path and the
                        // shape type, formatted with a resolved format string. An empty shape gets
                        // an empty path.
                        this.sectionFormat.ShapeSource.FilePath=NorroTor.Core.Helpers.Application.StartupPath + StringResolver.GetString(1999235233) + this.sectionFormat.ShapeType.ToString(StringResolver.GetString(1998601927)) + StringResolver.GetString(1998643091);
                    }else {
                        this.sectionFormat.ShapeSource.FilePath=string.Empty;
                    }
                }
                // The pasted object, not this.sectionFormat, is passed to LoadSectionFormat.
                // SaveSectionFormat then writes the loaded controls back.
                this.LoadSectionFormat(sectionFormat);
                this.SaveSectionFormat();
                this.RebuildPreview();
            }
        }catch {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998631535)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }

    private void EditMargins(object sender, EventArgs e) {
        // The constructor flag is true when the format spans more than one section, which is when
        // the third (middle) value matters.
        ThreeValueDialog marginsForm=new ThreeValueDialog(this.sectionFormat.SectionCount > 1);
        marginsForm.SetFirstValue(this.sectionFormat.TopMargin);
        marginsForm.SetSecondValue(this.sectionFormat.BottomMargin);
        marginsForm.SetThirdValue(this.sectionFormat.MiddleMargin);
        // The margins are written back only when the dialog returns OK; cancelling leaves them
        // unchanged.
        if(marginsForm.ShowDialog(this.ParentForm) == DialogResult.OK) {
            this.sectionFormat.MiddleMargin=marginsForm.GetThirdValue();
            this.sectionFormat.TopMargin=marginsForm.GetFirstValue();
            this.sectionFormat.BottomMargin=marginsForm.GetSecondValue();
        }
        marginsForm.Dispose();
    }

    private void OpenEffectsPopup(object sender, EventArgs e) {
        // Anchors the popup at the horizontal centre of the overlay checkbox, at its height,
        // converted from optionsPanel coordinates to screen coordinates.
        Point location=this.optionsPanel.PointToScreen(new Point(this.overlayCheckBox.Bounds.Left + this.overlayCheckBox.Width / 2, this.overlayCheckBox.Height));
        TipPopup tipPopup=new TipPopup(false, location, null);
        tipPopup.Show(this);
    }

    private void EditFormatDialog(object sender, EventArgs e) {
        SectionFormatDialog shapeForm=new SectionFormatDialog();
        shapeForm.SetSectionFormat(this.sectionFormat);
        if(shapeForm.ShowDialog(this.ParentForm) == DialogResult.OK) {
            // On OK the whole format is replaced by the dialog's result, and the parallax checkbox
            // is updated to match.
            this.sectionFormat=shapeForm.GetSectionFormat();
            this.parallaxCheckBox.Checked=this.sectionFormat.Parallax;
        }
        shapeForm.Dispose();
    }

    private void OpenTransitionPopup(object sender, EventArgs e) {
        // Same anchoring as OpenEffectsPopup, but at the shape checkbox.
        Point location=this.optionsPanel.PointToScreen(new Point(this.shapeCheckBox.Bounds.Left + this.shapeCheckBox.Width / 2, this.shapeCheckBox.Height));
        TipPopup tipPopup=new TipPopup(false, location, null);
        tipPopup.Show(this);
    }

    /// <summary>
    /// Each margin handler sets its own flag and then runs the shared save, rebuild and refresh
    /// sequence.
    /// </summary>
    private void OnTopMarginEdited(object sender, EventArgs e) {
        this.videoSourceChanged=true;
        this.RefreshPreview(sender, e);
    }

    private void OnBottomMarginEdited(object sender, EventArgs e) {
        this.posterImageChanged=true;
        this.RefreshPreview(sender, e);
    }

    private void OnMiddleMarginEdited(object sender, EventArgs e) {
        this.middleMarginEdited=true;
        this.RefreshPreview(sender, e);
    }

    /// <summary>
    /// Saves before rebuilding, so the preview is drawn from the values now in the controls.
    /// </summary>
    private void RefreshPreview(object sender, EventArgs e) {
        this.SaveSectionFormat();
        this.RebuildPreview();
        this.RefreshPreview();
    }

    /// <summary>
    /// Shows only the fields used by the chosen animation type. Everything except the type dropdown
    /// is hidden first, then the alpha option and the density label are reset to their defaults
    /// before the switch.
    /// </summary>
    private void UpdateAnimationControls(object sender, EventArgs e) {
        // Every child of the panel must be a DynamicFieldControl, because foreach casts each one
        // and a different control type would throw.
        foreach(DynamicFieldControl userControl in this.pnlSectionFormatBackgroundAnimations.Controls) {
            if(!userControl.Equals(this.animationTypeControl)) {
                userControl.Visible=false;
            }
        }
        this.animationColorControl.ShowAlpha=true;
        this.animationDensityControl.Text=ControlLocalizer.Translate(StringResolver.GetString(1999235263));
        switch(this.ToAnimationType(this.animationTypeControl.DropDownIndex)) {
            case SectionFormatBackgroundAnimationType.SpaceParticles:
                this.animationColorControl.Visible=this.animationSpeedControl.Visible=this.animationDensityControl.Visible=this.animationSizeControl.Visible=true;
                break;
            case SectionFormatBackgroundAnimationType.Particles:
                this.animationColorControl.Visible=this.particleShapeControl.Visible=this.animationSizeControl.Visible=true;
                // Particles uses an opaque colour, so a transparent colour is replaced by white
                // and the alpha option is hidden.
                if(this.animationColorControl.FillColor.ToColor() == System.Drawing.Color.Transparent) {
                    // Change the default color.
                    this.animationColorControl.FillColor=new XMLColor(System.Drawing.Color.White);
                }
                this.animationColorControl.ShowAlpha=false;
                break;
            case SectionFormatBackgroundAnimationType.Roomy:
                this.animationColorControl.Visible=this.animationSizeControl.Visible=true;
                break;
            case SectionFormatBackgroundAnimationType.GlitterDust:
                this.animationColorControl.Visible=this.animationSpeedControl.Visible=this.animationDensityControl.Visible=this.animationSizeControl.Visible=true;
                // GlitterDust is the only type that changes the density label text.
                this.animationDensityControl.Text=ControlLocalizer.Translate(StringResolver.GetString(1999234908));
                break;
            // Islands and GlitterFireflies show only the colour field. A type not listed in the
            // switch shows only the type dropdown.
            case SectionFormatBackgroundAnimationType.Islands:
                this.animationColorControl.Visible=true;
                break;
            case SectionFormatBackgroundAnimationType.Rain:
                this.animationColorControl.Visible=this.animationSpeedControl.Visible=this.animationDensityControl.Visible=true;
                break;
            case SectionFormatBackgroundAnimationType.Windows:
                this.animationColorControl.Visible=this.animationSpeedControl.Visible=this.animationSizeControl.Visible=true;
                break;
            case SectionFormatBackgroundAnimationType.Flocking:
                this.animationColorControl.Visible=this.animationSpeedControl.Visible=this.animationSizeControl.Visible=true;
                break;
            case SectionFormatBackgroundAnimationType.Smoke:
                this.animationColorControl.Visible=this.animationSizeControl.Visible=true;
                break;
            case SectionFormatBackgroundAnimationType.GlitterFireflies:
                this.animationColorControl.Visible=true;
                break;
        }
        this.RefreshPreview();
    }

    /// <summary>
    /// Stops rendering first, then releases the cached drawing objects.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if(disposing) {
            // Set before any resource is released, so no render step uses disposed objects during
            // teardown.
            this.isRenderSuspended=true;
            if(this.components != null) {
                this.components.Dispose();
            }
            // Clearing the hit-test dictionaries means no later lookup can return a section index.
            this.sectionRectangles.Clear();
            this.buttonsIconDirDic.Clear();
            this.sectionRectangleDic.Clear();
            if(this.previewGraphics != null) {
                this.previewGraphics.Dispose();
            }
            if(this.previewBitmap != null) {
                // The bitmap is detached from the PictureBox before being disposed, so the box
                // never paints a disposed image.
                this.previewPictureBox.Image=null;
                this.previewBitmap.Dispose();
            }
            // These pens, brushes and the font are disposed without null checks, so they must all
            // have been created.
            this.fillBrush.Dispose();
            this.framePen.Dispose();
            this.emptyBrush.Dispose();
            this.numberBrush.Dispose();
            this.hoverPen.Dispose();
            this.filledBrush.Dispose();
            this.regularFont.Dispose();
            this.emptyMarkerPen.Dispose();
            this.filledMarkerBrush.Dispose();
            this.selectionPen.Dispose();
            this.focusPen.Dispose();
            this.outlinePen.Dispose();
            this.rectangleBrush.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Returns the position of the first section whose ID matches the object's SectionID or that
    /// contains the object. Returns -1 when either argument is null or nothing matches.
    /// </summary>
    private int FindSectionIndex(GridPage page, InfoObject infoObject) {
        if(page == null || infoObject == null) {
            return -1;
        }
        int num=0;
        foreach(PageSection current in page.Sections) {
            if(current.ID == infoObject.SectionID || current.Objects.Contains(infoObject)) {
                return num;
            }
            num+=1;
        }
        return -1;
    }

    /// <summary>
    /// Dropdown indices 0..6 map to enum values 0, 1, 2, 5, 6, 3, 4, so the dropdown order differs
    /// from the enum order. Any other index gives 0.
    /// </summary>
    private SectionFormatBackgroundType ToBackgroundType(int cbBackgroundType) {
        switch(cbBackgroundType) {
            case 1:return ((SectionFormatBackgroundType)1);
            case 2:return ((SectionFormatBackgroundType)2);
            case 3:return ((SectionFormatBackgroundType)5);
            case 4:return ((SectionFormatBackgroundType)6);
            case 5:return ((SectionFormatBackgroundType)3);
            case 6:return ((SectionFormatBackgroundType)4);
        }
        return ((SectionFormatBackgroundType)0);
    }

    /// <summary>
    /// The inverse of ToBackgroundType. For example, value 5 gives index 3, and an unlisted value
    /// gives 0.
    /// </summary>
    private int FromBackgroundType(SectionFormatBackgroundType type) {
        switch(type) {
            case (SectionFormatBackgroundType)1:
                return 1;
            case (SectionFormatBackgroundType)2:
                return 2;
            case (SectionFormatBackgroundType)5:
                return 3;
            case (SectionFormatBackgroundType)6:
                return 4;
            case (SectionFormatBackgroundType)3:
                return 5;
            case (SectionFormatBackgroundType)4:
                return 6;
        }
        return 0;
    }

    /// <summary>
    /// Index and enum value are the same for 1..4. Any other index, including -1 for no selection,
    /// gives 0.
    /// </summary>
    private Repeat ToRepeat(int cbRepeatVerticalType) {
        switch(cbRepeatVerticalType) {
            case 1:return ((Repeat)1);
            case 2:return ((Repeat)2);
            case 3:return ((Repeat)3);
            case 4:return ((Repeat)4);
        }
        return ((Repeat)0);
    }

    private int FromRepeat(Repeat repeatVertical) {
        switch(repeatVertical) {
            case (Repeat)1:
                return 1;
            case (Repeat)2:
                return 2;
            case (Repeat)3:
                return 3;
            case (Repeat)4:
                return 4;
        }
        return 0;
    }

    /// <summary>
    /// Identity mapping for 1..3; any other index gives 0.
    /// </summary>
    private GoogleStaticMapType ToGoogleStaticMapType(int cbSourceType) {
        switch(cbSourceType) {
            case 1:return ((GoogleStaticMapType)1);
            case 2:return ((GoogleStaticMapType)2);
            case 3:return ((GoogleStaticMapType)3);
        }
        return ((GoogleStaticMapType)0);
    }

    private int FromGoogleStaticMapType(GoogleStaticMapType sourceType) {
        switch(sourceType) {
            case (GoogleStaticMapType)1:
                return 1;
            case (GoogleStaticMapType)2:
                return 2;
            case (GoogleStaticMapType)3:
                return 3;
        }
        return 0;
    }

    /// <summary>
    /// Identity mapping for 1..5; anything else gives 0.
    /// </summary>
    private SectionFormatTransitionEffect ToTransitionEffect(int cbTransitionEffectType) {
        switch(cbTransitionEffectType) {
            case 1:return ((SectionFormatTransitionEffect)1);
            case 2:return ((SectionFormatTransitionEffect)2);
            case 3:return ((SectionFormatTransitionEffect)3);
            case 4:return ((SectionFormatTransitionEffect)4);
            case 5:return ((SectionFormatTransitionEffect)5);
        }
        return ((SectionFormatTransitionEffect)0);
    }

    private int FromTransitionEffect(SectionFormatTransitionEffect transitionEffectType) {
        switch(transitionEffectType) {
            case (SectionFormatTransitionEffect)1:
                return 1;
            case (SectionFormatTransitionEffect)2:
                return 2;
            case (SectionFormatTransitionEffect)3:
                return 3;
            case (SectionFormatTransitionEffect)4:
                return 4;
            case (SectionFormatTransitionEffect)5:
                return 5;
        }
        return 0;
    }

    /// <summary>
    /// Index 1 gives value 2, index 2 gives value 0, and index 0 or any other index gives value 1.
    /// </summary>
    private SectionFormatImageListDisplayType ToImageListDisplayType(int cbIimageListDisplayType) {
        switch(cbIimageListDisplayType) {
            case 1:return ((SectionFormatImageListDisplayType)2);
            case 2:return ((SectionFormatImageListDisplayType)0);
        }
        return ((SectionFormatImageListDisplayType)1);
    }

    /// <summary>
    /// The inverse of ToImageListDisplayType: value 0 gives 2, value 2 gives 1, and value 1 or any
    /// other value gives 0.
    /// </summary>
    private int FromImageListDisplayType(SectionFormatImageListDisplayType imageListDisplayType) {
        if(imageListDisplayType != (SectionFormatImageListDisplayType)0) {
            if(imageListDisplayType == (SectionFormatImageListDisplayType)2) {
                return 1;
            }
        }else {
            return 2;
        }
        return 0;
    }

    private SectionFormatBackgroundAnimationType ToAnimationType(int cbAnimationType) {
        // The dropdown position equals the enum's position in Enum.GetValues, which lists values
        // sorted by their underlying value, not in declaration order.
        Array values=Enum.GetValues(typeof(SectionFormatBackgroundAnimationType));
        if(cbAnimationType < 0 || cbAnimationType >= values.Length) {
            // An index out of range falls back to Roomy rather than to the first value.
            return SectionFormatBackgroundAnimationType.Roomy;
        }
        return (SectionFormatBackgroundAnimationType)values.GetValue(cbAnimationType);
    }

    /// <summary>
    /// Linear search for the value's position in Enum.GetValues. A value not found gives 0.
    /// </summary>
    private int FromAnimationType(SectionFormatBackgroundAnimationType animationType) {
        Array values=Enum.GetValues(typeof(SectionFormatBackgroundAnimationType));
        for(int i=0; i < values.Length; i+=1) {
            if((SectionFormatBackgroundAnimationType)values.GetValue(i) == animationType) {
                return i;
            }
        }
        return 0;
    }

    /// <summary>
    /// Same position-based mapping as ToAnimationType, but an out-of-range index gives value 0.
    /// </summary>
    private SectionFormatParticleShapeType ToParticleShapeType(int cbShapeType) {
        Array values=Enum.GetValues(typeof(SectionFormatParticleShapeType));
        if(cbShapeType < 0 || cbShapeType >= values.Length) {
            return ((SectionFormatParticleShapeType)0);
        }
        return (SectionFormatParticleShapeType)values.GetValue(cbShapeType);
    }

    private int FromParticleShapeType(SectionFormatParticleShapeType particleShapeType) {
        Array values=Enum.GetValues(typeof(SectionFormatParticleShapeType));
        for(int i=0; i < values.Length; i+=1) {
            if((SectionFormatParticleShapeType)values.GetValue(i) == particleShapeType) {
                return i;
            }
        }
        return 0;
    }

    /// <summary>
    /// Returns the index of the section whose preview rectangle contains the point, or -1. The last
    /// matched rectangle is cached, so moves inside it skip the scan.
    /// </summary>
    private int FindSectionAtPoint(PointF location) {
        if(this.hitRectangleFirst == RectangleF.Empty || !this.hitRectangleFirst.Contains(location)) {
            this.hitRectangleFirst=RectangleF.Empty;
            IEnumerator<RectangleF> enumerator=this.sectionRectangles.Keys.GetEnumerator();
            // Stops at the first rectangle that contains the point; if rectangles overlap, the
            // dictionary's enumeration order decides the match.
            while(this.hitRectangleFirst == RectangleF.Empty && enumerator.MoveNext()) {
                if(enumerator.Current.Contains(location)) {
                    this.hitRectangleFirst=enumerator.Current;
                }
            }
        }
        // The ContainsKey check keeps the lookup from throwing when the cached rectangle is no
        // longer a key after the dictionary was rebuilt; -1 is returned then.
        if(this.hitRectangleFirst != RectangleF.Empty && this.sectionRectangles.ContainsKey(this.hitRectangleFirst)) {
            return this.sectionRectangles[this.hitRectangleFirst];
        }
        return -1;
    }

    /// <summary>
    /// Same cached hit test as FindSectionAtPoint, run on the 22x22 icon areas that
    /// DrawSectionDividers registers, returning the boundary index.
    /// </summary>
    private int FindMergeAreaAt(PointF location) {
        if(this.hitRectangleSecond == RectangleF.Empty || !this.hitRectangleSecond.Contains(location)) {
            this.hitRectangleSecond=RectangleF.Empty;
            IEnumerator<RectangleF> enumerator=this.buttonsIconDirDic.Keys.GetEnumerator();
            while(this.hitRectangleSecond == RectangleF.Empty && enumerator.MoveNext()) {
                if(enumerator.Current.Contains(location)) {
                    this.hitRectangleSecond=enumerator.Current;
                }
            }
        }
        if(this.hitRectangleSecond != RectangleF.Empty && this.buttonsIconDirDic.ContainsKey(this.hitRectangleSecond)) {
            return this.buttonsIconDirDic[this.hitRectangleSecond];
        }
        return -1;
    }

    /// <summary>
    /// Same cached hit test, run on the strips between section centres, and used by OnMouseMoved
    /// for the hover state.
    /// </summary>
    private int FindDividerAt(PointF location) {
        if(this.hitRectangleThird == RectangleF.Empty || !this.hitRectangleThird.Contains(location)) {
            this.hitRectangleThird=RectangleF.Empty;
            IEnumerator<RectangleF> enumerator=this.sectionRectangleDic.Keys.GetEnumerator();
            while(this.hitRectangleThird == RectangleF.Empty && enumerator.MoveNext()) {
                if(enumerator.Current.Contains(location)) {
                    this.hitRectangleThird=enumerator.Current;
                }
            }
        }
        if(this.hitRectangleThird != RectangleF.Empty && this.sectionRectangleDic.ContainsKey(this.hitRectangleThird)) {
            return this.sectionRectangleDic[this.hitRectangleThird];
        }
        return -1;
    }
}
