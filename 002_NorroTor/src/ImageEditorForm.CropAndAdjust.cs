/*
 * Builds the image editor's staged preview images and handles its crop, adjustment-slider and
 * watermark-grid input. ResetPreviews treats the preview boxes as ordered stages: filter preview
 * and crop source, then base, mask, frame and effect. The frame and effect previews are each built
 * from the stage before them, rebuilding that stage first when its box is empty, and then they
 * discard everything after themselves. The crop mouse handlers share dragPoint, dragOrigin,
 * activeHandle and the isCropping and isCreatingCrop flags, and keep cropRect relative to
 * imageBounds. Slider and numeric-field pairs mirror each other, using Tag markers as re-entry
 * guards, and slider edits restart changeTimer instead of rendering at once.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using ImageMagick;
using NorroTor.Core.Helpers;

public sealed partial class ImageEditorForm : Form
{
	/// <summary>
	/// Renders the frame stage from the current mask preview. It rebuilds the mask first when that
	/// box is empty, and afterwards clears only the effect stage, so later stages are rebuilt from
	/// the new frame.
	/// </summary>
	private void UpdateFramePreview(object sender, EventArgs e)
	{
		// While the form is loading, no preview work is done.
		if (this.isLoading)
		{
			return;
		}
		// The busy cursor is shown only for the duration of the render, and the previous cursor is
		// restored at the end.
		Cursor cursor = base.Cursor;
		base.Cursor = Cursors.AppStarting;
		// The selected frame transform is written into editorProperties before ApplyFrame reads
		// it.
		this.editorProperties.Frame.Transform = this.frameTransform.DropDownIndex;
		if (this.maskPreviewBox.Image == null)
		{
			this.UpdateMaskPreview(null, EventArgs.Empty);
		}
		MagickImage magickImage = ImageHelpers.ToMagickImage(this.maskPreviewBox.Image as Bitmap, System.Drawing.Imaging.ImageFormat.Png);
		// ApplyFrame's return value replaces the local reference, so the disposal below acts on
		// the image it returns.
		magickImage = this.editorProperties.ApplyFrame(magickImage);
		// The old bitmap is disposed before the box gets the new one, so repeated renders do not
		// hold on to GDI bitmaps.
		if (this.frameBox.Image != null)
		{
			this.frameBox.Image.Dispose();
		}
		this.frameBox.Image = ImageHelpers.ToBitmap(magickImage);
		magickImage.Dispose();
		// Step 5 disposes only effectBox.Image and then redraws.
		this.ResetPreviews(5);
		base.Cursor = cursor;
	}

	/// <summary>
	/// Renders the effect stage from the frame preview, rebuilding the frame first when it is
	/// missing. The result is scaled to fit effectBox before display.
	/// </summary>
	private void UpdateEffectPreview(object sender, EventArgs e)
	{
		if (this.isLoading)
		{
			return;
		}
		Cursor cursor = base.Cursor;
		base.Cursor = Cursors.AppStarting;
		if (this.frameBox.Image == null)
		{
			this.UpdateFramePreview(null, EventArgs.Empty);
		}
		MagickImage magickImage = ImageHelpers.ToMagickImage(this.frameBox.Image as Bitmap, System.Drawing.Imaging.ImageFormat.Png);
		magickImage = this.editorProperties.ApplyEffects(magickImage);
		// The rectangle is the image size fitted into the box. The image is resized only when the
		// fit differs from its own size, which saves a resize when it already matches.
		Rectangle rectangle = Helper.FitSizeInContainer(new Size((int)magickImage.Width, (int)magickImage.Height), this.effectBox.Size, 0);
		if (rectangle.Width != (int)magickImage.Width || rectangle.Height != (int)magickImage.Height)
		{
			magickImage.Resize((uint)rectangle.Width, (uint)rectangle.Height);
		}
		if (this.effectBox.Image != null)
		{
			this.effectBox.Image.Dispose();
		}
		this.effectBox.Image = ImageHelpers.ToBitmap(magickImage);
		magickImage.Dispose();
		// Step 6 matches none of ResetPreviews' ranges, so nothing is disposed and only
		// RenderPreview runs.
		this.ResetPreviews(6);
		base.Cursor = cursor;
	}

	/// <summary>
	/// Rebuilds the preset list: each stored preset is applied to a copy of the crop source and
	/// shown as a thumbnail tile. Presets are grouped as predefined or user-made.
	/// </summary>
	private void UpdatePresetThumbnails(object sender, EventArgs e)
	{
		if (this.isLoading)
		{
			return;
		}
		MagickImage thumbnail;
		int i;
		MagickImage magickImage;
		System.Collections.Generic.List<NorroTor.BL.Project.Interfaces.IImageEditorPropertiesState> list;
		ListViewItem listViewItem;
		Cursor cursor = base.Cursor;
		base.Cursor = Cursors.AppStarting;
		// The crop source is produced by UpdateFilterPreview when it is missing.
		if (this.cropSourceImage == null)
		{
			this.UpdateFilterPreview(null, EventArgs.Empty);
		}
		// The crop source is cloned, so resizing and applying presets never change the shared
		// cropSourceImage.
		magickImage = this.cropSourceImage.Clone() as MagickImage;
		// The base copy is first reduced to containerSize, so every preset works on the smaller
		// image and not the full one.
		Rectangle rectangle = Helper.FitSizeInContainer(new Size((int)magickImage.Width, (int)magickImage.Height), this.containerSize, 0);
		if (rectangle.Width != (int)magickImage.Width || rectangle.Height != (int)magickImage.Height)
		{
			magickImage.Resize((uint)rectangle.Width, (uint)rectangle.Height);
		}
		// BeginUpdate and EndUpdate bracket the rebuild, so the list repaints once after all items
		// are added.
		this.formatList.BeginUpdate();
		this.formatList.Items.Clear();
		this.presetThumbnails.Images.Clear();
		// The image list size and the tile size both follow the fitted size. For example, an
		// 120x80 fit gives 136x96 tiles, which leaves 16 pixels of padding on each axis.
		this.presetThumbnails.ImageSize = rectangle.Size;
		this.formatList.TileSize = new System.Drawing.Size(rectangle.Size.Width + 16, rectangle.Size.Height + 16);
		list = NorroTor.BL.Core.BLManager.GetInstance().ImageEditorProperties.ImageEditorProperties;
		for (i = 0; i < list.Count; i++)
		{
			// CreateObject turns each stored state into a live properties object whose ApplyAll
			// runs that preset's whole pipeline.
			NorroTor.BL.Project.Common.ImageEditorProperties imageEditorProperties = list[i].CreateObject();
			thumbnail = (magickImage.Clone() as MagickImage);
			thumbnail = imageEditorProperties.ApplyAll(thumbnail);
			// ApplyAll may change the image size (crop, frame), so the result is fitted again into
			// the image list size.
			rectangle = Helper.FitSizeInContainer(new Size((int)thumbnail.Width, (int)thumbnail.Height), this.presetThumbnails.ImageSize, 0);
			if (rectangle.Width != (int)thumbnail.Width || rectangle.Height != (int)thumbnail.Height)
			{
				thumbnail.Resize((uint)rectangle.Width, (uint)rectangle.Height);
			}
			// The preset ID is used as the image key, the item key and the item's image key, and
			// the stored state goes in Tag for later lookup.
			this.presetThumbnails.Images.Add(list[i].ID, ImageHelpers.ToBitmap(thumbnail));
			listViewItem = this.formatList.Items.Add(list[i].ID, string.Empty, list[i].ID);
			listViewItem.Tag = list[i];
			if (imageEditorProperties.Predefined)
			{
				listViewItem.Group = this.formatList.Groups[StringResolver.GetString(1999219043)];
			}
			else
			{
				listViewItem.Group = this.formatList.Groups[StringResolver.GetString(1998696166)];
			}
			// The thumbnail is disposed after it is added, since ImageHelpers.ToBitmap produced a
			// separate Bitmap for the image list.
			thumbnail.Dispose();
		}
		this.formatList.EndUpdate();
		base.Cursor = cursor;
		// Clearing autoRefresh means later anchorSelector clicks do not rebuild the list until
		// ResetPreviews(1) sets it again.
		this.autoRefresh = false;
	}

	/// <summary>
	/// Discards the cached preview images from the given stage onward and then redraws. Step 1
	/// clears the crop source, the filter preview and every later box; 2 clears base to effect; 3
	/// clears mask to effect; 4 clears frame and effect; 5 clears only effect; any other value
	/// clears nothing.
	/// </summary>
	private void ResetPreviews(int step)
	{
		if (step == 1)
		{
			if (this.cropSourceImage != null)
			{
				this.cropSourceImage.Dispose();
				this.cropSourceImage = null;
			}
			if (this.filterPreviewBox.Image != null)
			{
				this.filterPreviewBox.Image.Dispose();
				this.filterPreviewBox.Image = null;
			}
			// Only a full reset marks the preset thumbnails as stale.
			this.autoRefresh = true;
		}
		if (step >= 1 && step <= 2)
		{
			if (this.baseBox.Image != null)
			{
				this.baseBox.Image.Dispose();
				this.baseBox.Image = null;
			}
		}
		if (step >= 1 && step <= 3)
		{
			if (this.maskPreviewBox.Image != null)
			{
				this.maskPreviewBox.Image.Dispose();
				this.maskPreviewBox.Image = null;
			}
		}
		if (step >= 1 && step <= 4)
		{
			if (this.frameBox.Image != null)
			{
				this.frameBox.Image.Dispose();
				this.frameBox.Image = null;
			}
		}
		if (step >= 1 && step <= 5)
		{
			if (this.effectBox.Image != null)
			{
				this.effectBox.Image.Dispose();
				this.effectBox.Image = null;
			}
		}
		this.RenderPreview();
	}

	/// <summary>
	/// Sets up a selector tab when it is clicked. It attaches the mouse-wheel handler that belongs
	/// to that tab and builds the tab's preview if it has not been rendered yet.
	/// </summary>
	private void OnSelectorMouseClick(object sender, MouseEventArgs e)
	{
		// All three wheel handlers are removed first, so at most one is attached after the click.
		// Removing a handler that is not attached does nothing.
		this.MouseWheel -= this.OnGridMouseWheel;
		this.MouseWheel -= this.OnMaskMouseWheel;
		this.MouseWheel -= this.OnFrameMouseWheel;
		// The blend selector returns here only when it has to build the filter preview. Otherwise
		// it falls through the chain below without matching a branch.
		if (sender.Equals(this.blendSelector) && this.filterPreviewBox.Image == null)
		{
			this.UpdateFilterPreview(null, EventArgs.Empty);
			return;
		}
		if (sender.Equals(this.edgeSelector))
		{
			this.MouseWheel += this.OnGridMouseWheel;
			if (this.baseBox.Image == null)
			{
				this.UpdateWatermarkPreview(null, EventArgs.Empty);
				// Returning right after a rebuild skips nothing else for this tab, because the
				// wheel handler has already been attached.
				return;
			}
		}
		else if (sender.Equals(this.borderSelector))
		{
			this.MouseWheel += this.OnMaskMouseWheel;
			if (this.maskPreviewBox.Image == null)
			{
				this.UpdateMaskPreview(null, EventArgs.Empty);
				return;
			}
		}
		else if (sender.Equals(this.cornerSelector))
		{
			this.MouseWheel += this.OnFrameMouseWheel;
			if (this.frameBox.Image == null)
			{
				this.UpdateFramePreview(null, EventArgs.Empty);
				return;
			}
		}
		else
		{
			if (sender.Equals(this.effectsTab) &&
			    this.effectBox.Image == null)
			{
				this.UpdateEffectPreview(null, EventArgs.Empty);
				return;
			}
			// The anchor tab rebuilds thumbnails only when autoRefresh marks them stale.
			if (sender.Equals(this.anchorSelector) && this.autoRefresh)
			{
				this.UpdatePresetThumbnails(null, EventArgs.Empty);
			}
		}
	}

	/// <summary>
	/// Rounds a value and clamps it to the field's limits. Decimal Math.Round uses banker's
	/// rounding, so 2.5 becomes 2. With a range of 0..5, the value 7.6 rounds to 8 and is clamped
	/// to 5.
	/// </summary>
	private decimal ClampToField(decimal value, DynamicFieldControl field)
	{
		decimal result = Math.Round(value);
		if (result < field.MinimumValue)
		{
			result = field.MinimumValue;
		}
		if (result > field.MaximumValue)
		{
			result = field.MaximumValue;
		}
		return result;
	}

	/// <summary>
	/// Clamps the value into the track bar's range before assigning it, because TrackBar.Value
	/// throws for values outside Minimum..Maximum. For example, 150 on a -100..100 bar becomes 100.
	/// </summary>
	private void SetTrackBarValue(TrackBar trackBar, int newValue)
	{
		int value = newValue;
		if (value > trackBar.Maximum)
		{
			value = trackBar.Maximum;
		}
		if (value < trackBar.Minimum)
		{
			value = trackBar.Minimum;
		}
		trackBar.Value = value;
	}

	/// <summary>
	/// Starts a handle drag. The label's TabIndex is the handle number: 0-2 are the top row left to
	/// right, 3 and 4 the left and right sides, and 5-7 the bottom row.
	/// </summary>
	private void OnCropHandleMouseDown(object sender, MouseEventArgs e)
	{
		Label label = sender as Label;
		this.activeHandle = label.TabIndex;
		// The drag start is the handle's centre in canvas coordinates, so the deltas in
		// OnCropCanvasMouseMove are measured from there.
		this.dragPoint = new Point(label.Left + label.Width / 2, label.Top + label.Height / 2);
		// The rectangle as it was at mouse-down is kept, so each move is computed from this
		// snapshot and not from the last move.
		this.dragOrigin = new Rectangle(this.cropRect.Location, this.cropRect.Size);
		// Capturing on the canvas sends the following mouse moves to the canvas handler even
		// though the press began on a label.
		this.cropCanvas.Capture = true;
	}

	/// <summary>
	/// Begins either moving the existing crop or drawing a new one, depending on whether the press
	/// is inside cropRect. The handles are hidden for the duration of the drag.
	/// </summary>
	private void OnCropCanvasMouseDown(object sender, MouseEventArgs e)
	{
		int i;
		for (i = 0; i < this.cropHandles.Length; i++)
		{
			this.cropHandles[i].Visible = false;
		}
		// The press point is clamped into imageBounds, so a drag started in the margin begins on
		// the image edge.
		this.dragPoint = new Point(Math.Max(Math.Min(e.Location.X, this.imageBounds.X + this.imageBounds.Width), this.imageBounds.X), Math.Max(Math.Min(e.Location.Y, this.imageBounds.Y + this.imageBounds.Height), this.imageBounds.Y));
		this.dragOrigin = new Rectangle(this.cropRect.Location, this.cropRect.Size);
		// cropRect is relative to the image, so the canvas point is shifted by imageBounds' origin
		// before the hit test.
		if (this.cropRect.Contains(e.Location.X - this.imageBounds.X, e.Location.Y - this.imageBounds.Y))
		{
			this.isCropping = true;
			return;
		}
		this.isCreatingCrop = true;
	}

	/// <summary>
	/// While a drag is active (dragPoint not empty), updates cropRect for the current mode: drawing
	/// a new crop, moving it, or resizing it by a handle. With no drag, it only sets the hover
	/// cursor.
	/// </summary>
	private void OnCropCanvasMouseMove(object sender, MouseEventArgs e)
	{
		if (!this.dragPoint.IsEmpty)
		{
			// The pointer is clamped into imageBounds before the delta is taken, so no mode can
			// pull an edge past the image.
			int deltaX = Math.Max(Math.Min(e.Location.X, this.imageBounds.X + this.imageBounds.Width), this.imageBounds.X) - this.dragPoint.X;
			int deltaY = Math.Max(Math.Min(e.Location.Y, this.imageBounds.Y + this.imageBounds.Height), this.imageBounds.Y) - this.dragPoint.Y;
			if (this.isCreatingCrop)
			{
				// A positive cropRatio is width divided by height. Height follows width; for
				// example, ratio 1.5 and deltaX 90 give deltaY 60, with the sign of the raw
				// vertical movement. A deltaY of zero keeps the height at zero.
				if (this.cropRatio > 0.0)
				{
					deltaY = (int)((double)Math.Abs(deltaX) / this.cropRatio) * Math.Sign(deltaY);
					// When the derived height runs past the bottom or top of the image, the height
					// is cut to the image edge and the width is recomputed from it, so the ratio
					// still holds.
					if (deltaY + this.dragPoint.Y > this.imageBounds.Y + this.imageBounds.Height)
					{
						deltaY = this.imageBounds.Y + this.imageBounds.Height - this.dragPoint.Y;
						deltaX = (int)((double)Math.Abs(deltaY) * this.cropRatio) * Math.Sign(deltaX);
					}
					else if (deltaY + this.dragPoint.Y < this.imageBounds.Y)
					{
						deltaY = this.imageBounds.Y - this.dragPoint.Y;
						deltaX = (int)((double)Math.Abs(deltaY) * this.cropRatio) * Math.Sign(deltaX);
					}
				}
				this.cropRect = new Rectangle(this.dragPoint.X - this.imageBounds.X, this.dragPoint.Y - this.imageBounds.Y, deltaX, deltaY);
				// A drag up or left gives a negative size, so it is flipped and the origin moved
				// back. For example, a start at X 100 with deltaX -30 becomes X 70, width 30.
				if (this.cropRect.Width < 0)
				{
					this.cropRect.Width = -this.cropRect.Width;
					this.cropRect.X -= this.cropRect.Width;
				}
				if (this.cropRect.Height < 0)
				{
					this.cropRect.Height = -this.cropRect.Height;
					this.cropRect.Y -= this.cropRect.Height;
				}
			}
			else if (this.isCropping)
			{
				// Moving keeps the size and clamps the position to 0..image size minus crop size.
				// For example, with an image 400 wide and a crop 100 wide, origin X 250 plus
				// deltaX 80 is limited to 300.
				this.cropRect = new Rectangle(Math.Max(Math.Min(this.dragOrigin.X + deltaX, this.imageBounds.Width - this.cropRect.Width), 0), Math.Max(Math.Min(this.dragOrigin.Y + deltaY, this.imageBounds.Height - this.cropRect.Height), 0), this.cropRect.Width, this.cropRect.Height);
			}
			else if (this.activeHandle != -1)
			{
				// Free-form resize moves only the edges that belong to the active handle. Dragging
				// an edge past the opposite one flips the rectangle. For example, the right edge
				// of X 50 and width 100, dragged by -130, gives X 20 and width 30.
				if (this.cropRatio == 0.0)
				{
					if (this.activeHandle == 2 || this.activeHandle == 4 || this.activeHandle == 7)
					{
						this.cropRect.X = Math.Min(this.dragOrigin.X, this.dragOrigin.X + this.dragOrigin.Width + deltaX);
						this.cropRect.Width = Math.Abs(this.dragOrigin.Width + deltaX);
					}
					if (this.activeHandle == 5 || this.activeHandle == 6 || this.activeHandle == 7)
					{
						this.cropRect.Y = Math.Min(this.dragOrigin.Y, this.dragOrigin.Y + this.dragOrigin.Height + deltaY);
						this.cropRect.Height = Math.Abs(this.dragOrigin.Height + deltaY);
					}
					if (this.activeHandle == 0 || this.activeHandle == 1 || this.activeHandle == 2)
					{
						this.cropRect.Y = Math.Min(this.dragOrigin.Y + deltaY, this.dragOrigin.Y + this.dragOrigin.Height);
						this.cropRect.Height = Math.Abs(this.dragOrigin.Height - deltaY);
					}
					if (this.activeHandle == 0 || this.activeHandle == 3 || this.activeHandle == 5)
					{
						this.cropRect.X = Math.Min(this.dragOrigin.X + deltaX, this.dragOrigin.X + this.dragOrigin.Width);
						this.cropRect.Width = Math.Abs(this.dragOrigin.Width - deltaX);
					}
				}
				else
				{
					// Fixed-ratio resize. Each handle has one branch for the pointer staying on
					// its own side and one for crossing the opposite edge. The width (or, for
					// handles 1 and 6, the height) is limited by the room the ratio leaves, and
					// the anchored corner or edge is kept. If the pointer lies exactly on the
					// dividing line, no branch matches and cropRect is left as it is.
					if (this.activeHandle == 0 && e.Location.X - this.imageBounds.X < this.dragOrigin.X + this.dragOrigin.Width)
					{
						// Top-left handle, anchored at the bottom-right. Example with ratio 2 and
						// origin (100,60,200,100): deltaX -40 gives width min(240, 160*2)=240 and
						// height 120, placed at (60,40).
						this.cropRect.Width = (int)Math.Round(Math.Min((double)(this.dragOrigin.Width - deltaX), (double)(this.dragOrigin.Y + this.dragOrigin.Height) * this.cropRatio));
						this.cropRect.Height = (int)Math.Round(Math.Min((double)this.cropRect.Width / this.cropRatio, (double)(this.dragOrigin.Y + this.dragOrigin.Height)));
						this.cropRect.X = this.dragOrigin.X + this.dragOrigin.Width - this.cropRect.Width;
						this.cropRect.Y = this.dragOrigin.Y + this.dragOrigin.Height - this.cropRect.Height;
					}
					else if (this.activeHandle == 1 && e.Location.Y - this.imageBounds.Y < this.dragOrigin.Y + this.dragOrigin.Height)
					{
						this.cropRect.Height = (int)Math.Round(Math.Min((double)(this.dragOrigin.Height - deltaY), (double)(this.imageBounds.Width - this.cropRect.X) / this.cropRatio));
						this.cropRect.Width = (int)Math.Round(Math.Min((double)this.cropRect.Height * this.cropRatio, (double)(this.imageBounds.Width - this.cropRect.X)));
						this.cropRect.X = this.dragOrigin.X;
						this.cropRect.Y = this.dragOrigin.Y + this.dragOrigin.Height - this.cropRect.Height;
					}
					else if (this.activeHandle == 2 && e.Location.X - this.imageBounds.X > this.dragOrigin.X)
					{
						this.cropRect.Width = (int)Math.Round(Math.Min((double)(this.dragOrigin.Width + deltaX), (double)(this.dragOrigin.Y + this.dragOrigin.Height) * this.cropRatio));
						this.cropRect.Height = (int)Math.Round(Math.Min((double)this.cropRect.Width / this.cropRatio, (double)(this.dragOrigin.Y + this.dragOrigin.Height)));
						this.cropRect.X = this.dragOrigin.X;
						this.cropRect.Y = this.dragOrigin.Y + this.dragOrigin.Height - this.cropRect.Height;
					}
					else if ((this.activeHandle == 3 || this.activeHandle == 5) && e.Location.X - this.imageBounds.X < this.dragOrigin.X + this.dragOrigin.Width)
					{
						this.cropRect.Width = (int)Math.Round(Math.Min((double)(this.dragOrigin.Width - deltaX), (double)(this.imageBounds.Height - this.cropRect.Y) * this.cropRatio));
						this.cropRect.Height = (int)Math.Round(Math.Min((double)this.cropRect.Width / this.cropRatio, (double)(this.imageBounds.Height - this.cropRect.Y)));
						this.cropRect.X = this.dragOrigin.X + this.dragOrigin.Width - this.cropRect.Width;
						this.cropRect.Y = this.dragOrigin.Y;
					}
					else if ((this.activeHandle == 4 || this.activeHandle == 7) && e.Location.X - this.imageBounds.X > this.dragOrigin.X)
					{
						this.cropRect.Width = (int)Math.Round(Math.Min((double)(this.dragOrigin.Width + deltaX), (double)(this.imageBounds.Height - this.cropRect.Y) * this.cropRatio));
						this.cropRect.Height = (int)Math.Round(Math.Min((double)this.cropRect.Width / this.cropRatio, (double)(this.imageBounds.Height - this.cropRect.Y)));
						this.cropRect.X = this.dragOrigin.X;
						this.cropRect.Y = this.dragOrigin.Y;
					}
					else if (this.activeHandle == 6 && e.Location.Y - this.imageBounds.Y > this.dragOrigin.Y)
					{
						this.cropRect.Height = (int)Math.Round(Math.Min((double)(this.dragOrigin.Height + deltaY), (double)(this.imageBounds.Width - this.cropRect.X) / this.cropRatio));
						this.cropRect.Width = (int)Math.Round(Math.Min((double)this.cropRect.Height * this.cropRatio, (double)(this.imageBounds.Width - this.cropRect.X)));
						this.cropRect.X = this.dragOrigin.X;
						this.cropRect.Y = this.dragOrigin.Y;
					}
					else if (this.activeHandle == 0 && e.Location.X - this.imageBounds.X > this.dragOrigin.X + this.dragOrigin.Width)
					{
						this.cropRect.Width = (int)Math.Round(Math.Min((double)Math.Abs(this.dragOrigin.Width - deltaX), (double)(this.imageBounds.Height - this.dragOrigin.Y - this.dragOrigin.Height) * this.cropRatio));
						this.cropRect.Height = (int)Math.Round(Math.Min((double)this.cropRect.Width / this.cropRatio, (double)(this.imageBounds.Height - this.dragOrigin.Y - this.dragOrigin.Height)));
						this.cropRect.X = this.dragOrigin.X + this.dragOrigin.Width;
						this.cropRect.Y = this.dragOrigin.Y + this.dragOrigin.Height;
					}
					else if (this.activeHandle == 1 && e.Location.Y - this.imageBounds.Y > this.dragOrigin.Y + this.dragOrigin.Height)
					{
						this.cropRect.Height = (int)Math.Round(Math.Min((double)Math.Abs(this.dragOrigin.Height - deltaY), (double)(this.imageBounds.Width - this.dragOrigin.X) / this.cropRatio));
						this.cropRect.Width = (int)Math.Round(Math.Min((double)this.cropRect.Height * this.cropRatio, (double)(this.imageBounds.Width - this.dragOrigin.X)));
						this.cropRect.X = this.dragOrigin.X;
						this.cropRect.Y = this.dragOrigin.Y + this.dragOrigin.Height;
					}
					else if (this.activeHandle == 2 && e.Location.X - this.imageBounds.X < this.dragOrigin.X)
					{
						this.cropRect.Width = (int)Math.Round(Math.Min((double)Math.Abs(this.dragOrigin.Width + deltaX), (double)(this.imageBounds.Height - this.dragOrigin.Y - this.dragOrigin.Height) * this.cropRatio));
						this.cropRect.Height = (int)Math.Round(Math.Min((double)this.cropRect.Width / this.cropRatio, (double)(this.imageBounds.Height - this.dragOrigin.Y - this.dragOrigin.Height)));
						this.cropRect.X = this.dragOrigin.X - this.cropRect.Width;
						this.cropRect.Y = this.dragOrigin.Y + this.dragOrigin.Height;
					}
					else if (this.activeHandle == 3 && e.Location.X - this.imageBounds.X > this.dragOrigin.X + this.dragOrigin.Width)
					{
						this.cropRect.Width = (int)Math.Round(Math.Min((double)Math.Abs(this.dragOrigin.Width - deltaX), (double)(this.imageBounds.Height - this.dragOrigin.Y) * this.cropRatio));
						this.cropRect.Height = (int)Math.Round(Math.Min((double)this.cropRect.Width / this.cropRatio, (double)(this.imageBounds.Height - this.dragOrigin.Y)));
						this.cropRect.X = this.dragOrigin.X + this.dragOrigin.Width;
						this.cropRect.Y = this.dragOrigin.Y;
					}
					else if (this.activeHandle == 4 && e.Location.X - this.imageBounds.X < this.dragOrigin.X)
					{
						this.cropRect.Width = (int)Math.Round(Math.Min((double)Math.Abs(this.dragOrigin.Width + deltaX), (double)(this.imageBounds.Height - this.dragOrigin.Y) * this.cropRatio));
						this.cropRect.Height = (int)Math.Round(Math.Min((double)this.cropRect.Width / this.cropRatio, (double)(this.imageBounds.Height - this.dragOrigin.Y)));
						this.cropRect.X = this.dragOrigin.X - this.cropRect.Width;
						this.cropRect.Y = this.dragOrigin.Y;
					}
					else if (this.activeHandle == 5 && e.Location.X - this.imageBounds.X > this.dragOrigin.X + this.dragOrigin.Width)
					{
						this.cropRect.Width = (int)Math.Round(Math.Min((double)Math.Abs(this.dragOrigin.Width - deltaX), (double)this.dragOrigin.Y * this.cropRatio));
						this.cropRect.Height = (int)Math.Round(Math.Min((double)this.cropRect.Width / this.cropRatio, (double)this.dragOrigin.Y));
						this.cropRect.X = this.dragOrigin.X + this.dragOrigin.Width;
						this.cropRect.Y = this.dragOrigin.Y - this.cropRect.Height;
					}
					else if (this.activeHandle == 6 && e.Location.Y - this.imageBounds.Y < this.dragOrigin.Y)
					{
						this.cropRect.Height = (int)Math.Round(Math.Min((double)Math.Abs(this.dragOrigin.Height + deltaY), (double)(this.imageBounds.Width - this.dragOrigin.X) / this.cropRatio));
						this.cropRect.Width = (int)Math.Round(Math.Min((double)this.cropRect.Height * this.cropRatio, (double)(this.imageBounds.Width - this.dragOrigin.X)));
						this.cropRect.X = this.dragOrigin.X;
						this.cropRect.Y = this.dragOrigin.Y - this.cropRect.Height;
					}
					else if (this.activeHandle == 7 && e.Location.X - this.imageBounds.X < this.dragOrigin.X)
					{
						this.cropRect.Width = (int)Math.Round(Math.Min((double)Math.Abs(this.dragOrigin.Width + deltaX), (double)this.dragOrigin.Y * this.cropRatio));
						this.cropRect.Height = (int)Math.Round(Math.Min((double)this.cropRect.Width / this.cropRatio, (double)this.dragOrigin.Y));
						this.cropRect.X = this.dragOrigin.X - this.cropRect.Width;
						this.cropRect.Y = this.dragOrigin.Y - this.cropRect.Height;
					}
				}
			}
			// Repainting the canvas shows the new rectangle. The handles stay hidden until code
			// outside these handlers shows them again.
			this.cropCanvas.Invalidate();
			return;
		}
		// When no drag is active, the cursor shows a move cursor inside the crop and a crosshair
		// elsewhere.
		if (this.cropRect.Contains(e.Location.X - this.imageBounds.X, e.Location.Y - this.imageBounds.Y))
		{
			this.cropCanvas.Cursor = Cursors.SizeAll;
			return;
		}
		this.cropCanvas.Cursor = Cursors.Cross;
	}

	/// <summary>
	/// Applies an orientation change. It clears the stored crop size when the new choice switches
	/// between the 0/180 group and the 90/270 group.
	/// </summary>
	private void OnOrientationChanged(object sender, EventArgs e)
	{
		// Orientation still holds the old value here. The check boxes and radios hold the new
		// choice, so comparing them detects a change of group.
		if (((this.editorProperties.Orientation == 0 || this.editorProperties.Orientation == 180) &&
		     (this.landscapeCheck.Checked || this.landscapeFlipCheck.Checked)) ||
		    ((this.editorProperties.Orientation == 90 || this.editorProperties.Orientation == 270) &&
		     (this.orientation0Radio.Checked || this.orientation180Radio.Checked)))
		{
			this.editorProperties.CropWidth = 0;
			this.editorProperties.CropHeight = 0;
		}
		this.ApplyEditorChanges(null, EventArgs.Empty);
	}

	/// <summary>
	/// Copies an edited crop field into editorProperties. A change of width or height also switches
	/// the crop back to free-form.
	/// </summary>
	private void OnCropFieldChanged(object sender, EventArgs e)
	{
		// Any non-null Tag on cropGroupLabel makes this a no-op, so code that sets that Tag can
		// fill the fields without writing them back.
		if (this.cropGroupLabel.Tag != null)
		{
			return;
		}
		bool sizeChanged = false;
		if (sender.Equals(this.cropLeftField))
		{
			this.editorProperties.CropX = (int)this.cropLeftField.NumericValue;
		}
		if (sender.Equals(this.cropTopField))
		{
			this.editorProperties.CropY = (int)this.cropTopField.NumericValue;
		}
		if (sender.Equals(this.cropWidthField))
		{
			this.editorProperties.CropWidth = (int)this.cropWidthField.NumericValue;
			sizeChanged = true;
		}
		if (sender.Equals(this.cropHeightField))
		{
			this.editorProperties.CropHeight = (int)this.cropHeightField.NumericValue;
			sizeChanged = true;
		}
		if (sizeChanged)
		{
			// The Abort marker stays in modeCombo.Tag only while its index is reset to 0, and is
			// cleared right after.
			this.modeCombo.Tag = DialogResult.Abort;
			this.modeCombo.DropDownIndex = 0;
			// A ratio of zero makes later handle drags use the free-form branch in
			// OnCropCanvasMouseMove.
			this.cropRatio = 0.0;
			this.modeCombo.Tag = null;
		}
		this.ApplyEditorChanges(this.cropGroupLabel, EventArgs.Empty);
	}

	/// <summary>
	/// Sets up the slider panel for the selected effect. It sets visibility, ranges and labels
	/// through ConfigureSliders and then loads the effect's current values.
	/// </summary>
	private void OnAdjustmentSelected(object sender, EventArgs e)
	{
		// While this Tag is non-null, OnSliderScroll does not restart changeTimer. Slider values
		// set here are therefore not treated as user edits.
		this.adjustmentList.Tag = DialogResult.Cancel;
		this.effectNameBox.Text = this.adjustmentList.SelectedItem.ToString();
		// Grayscale and Sepia have no parameters, so they get no name box and no sliders.
		this.effectNameBox.Visible = ((this.adjustmentList.SelectedItem as NorroTor.BL.Project.Common.Effect).Type != NorroTor.BL.Project.Common.EffectsType.Grayscale && (this.adjustmentList.SelectedItem as NorroTor.BL.Project.Common.Effect).Type != NorroTor.BL.Project.Common.EffectsType.Sepia);
		switch ((this.adjustmentList.SelectedItem as NorroTor.BL.Project.Common.Effect).Type)
		{
		case NorroTor.BL.Project.Common.EffectsType.BrightnessContrast:
			// The ranges are set before the values, so SetTrackBarValue clamps each value against
			// the new effect's range rather than the previous one's.
			this.ConfigureSliders(true, true, false, new int[]
			{
				-100,
				100
			}, new int[]
			{
				-100,
				100
			}, null, StringResolver.GetString(1999327190), StringResolver.GetString(1999327226), null);
			this.SetTrackBarValue(this.adjustSlider1, (this.adjustmentList.SelectedItem as NorroTor.BL.Project.Common.BrightnessContrastEffect).Brightness);
			this.SetTrackBarValue(this.adjustSlider2, (this.adjustmentList.SelectedItem as NorroTor.BL.Project.Common.BrightnessContrastEffect).Contrast);
			break;
		case NorroTor.BL.Project.Common.EffectsType.RGB:
			this.ConfigureSliders(true, true, true, new int[]
			{
				-100,
				100
			}, new int[]
			{
				-100,
				100
			}, new int[]
			{
				-100,
				100
			}, StringResolver.GetString(1999327128), StringResolver.GetString(1999327157), StringResolver.GetString(1999326804));
			this.SetTrackBarValue(this.adjustSlider1, (this.adjustmentList.SelectedItem as NorroTor.BL.Project.Common.RGBEffect).RValue);
			this.SetTrackBarValue(this.adjustSlider2, (this.adjustmentList.SelectedItem as NorroTor.BL.Project.Common.RGBEffect).GValue);
			this.SetTrackBarValue(this.adjustSlider3, (this.adjustmentList.SelectedItem as NorroTor.BL.Project.Common.RGBEffect).BValue);
			break;
		case NorroTor.BL.Project.Common.EffectsType.HSL:
			this.ConfigureSliders(true, true, true, new int[]
			{
				-100,
				100
			}, new int[]
			{
				-100,
				100
			}, new int[]
			{
				-100,
				100
			}, StringResolver.GetString(1999326838), StringResolver.GetString(1999326739), StringResolver.GetString(1999326775));
			this.SetTrackBarValue(this.adjustSlider1, (this.adjustmentList.SelectedItem as NorroTor.BL.Project.Common.HSLEffect).HValue);
			this.SetTrackBarValue(this.adjustSlider2, (this.adjustmentList.SelectedItem as NorroTor.BL.Project.Common.HSLEffect).SValue);
			this.SetTrackBarValue(this.adjustSlider3, (this.adjustmentList.SelectedItem as NorroTor.BL.Project.Common.HSLEffect).LValue);
			break;
		case NorroTor.BL.Project.Common.EffectsType.Sharp:
			this.ConfigureSliders(true, false, false, new int[]
			{
				0,
				100
			}, null, null, StringResolver.GetString(1999326933), null, null);
			this.SetTrackBarValue(this.adjustSlider1, (this.adjustmentList.SelectedItem as NorroTor.BL.Project.Common.SharpEffect).Value);
			break;
		case NorroTor.BL.Project.Common.EffectsType.Blur:
			this.ConfigureSliders(true, false, false, new int[]
			{
				0,
				100
			}, null, null, StringResolver.GetString(1999326964), null, null);
			this.SetTrackBarValue(this.adjustSlider1, (this.adjustmentList.SelectedItem as NorroTor.BL.Project.Common.BlurEffect).Value);
			break;
		case NorroTor.BL.Project.Common.EffectsType.Grayscale:
		case NorroTor.BL.Project.Common.EffectsType.Sepia:
			this.ConfigureSliders(false, false, false, null, null, null, null, null, null);
			break;
		case NorroTor.BL.Project.Common.EffectsType.Mosaic:
			this.ConfigureSliders(true, false, false, new int[]
			{
				2,
				50
			}, null, null, StringResolver.GetString(1999326870), null, null);
			this.SetTrackBarValue(this.adjustSlider1, (this.adjustmentList.SelectedItem as NorroTor.BL.Project.Common.MosaicEffect).Value);
			break;
		case NorroTor.BL.Project.Common.EffectsType.Gauzy:
			this.ConfigureSliders(true, true, true, new int[]
			{
				0,
				100
			}, new int[]
			{
				0,
				100
			}, new int[]
			{
				0,
				100
			}, StringResolver.GetString(1999326964), StringResolver.GetString(1999326775), StringResolver.GetString(1999326933));
			this.SetTrackBarValue(this.adjustSlider1, (this.adjustmentList.SelectedItem as NorroTor.BL.Project.Common.GauzyEffect).Blur);
			this.SetTrackBarValue(this.adjustSlider2, (this.adjustmentList.SelectedItem as NorroTor.BL.Project.Common.GauzyEffect).Clarity);
			this.SetTrackBarValue(this.adjustSlider3, (this.adjustmentList.SelectedItem as NorroTor.BL.Project.Common.GauzyEffect).Sharp);
			break;
		case NorroTor.BL.Project.Common.EffectsType.OilPaint:
			this.ConfigureSliders(true, true, false, new int[]
			{
				1,
				10
			}, new int[]
			{
				0,
				255
			}, null, StringResolver.GetString(1999326870), StringResolver.GetString(1999326896), null);
			this.SetTrackBarValue(this.adjustSlider1, (this.adjustmentList.SelectedItem as NorroTor.BL.Project.Common.OilPaintEffect).Width);
			this.SetTrackBarValue(this.adjustSlider2, (this.adjustmentList.SelectedItem as NorroTor.BL.Project.Common.OilPaintEffect).Density);
			break;
		case NorroTor.BL.Project.Common.EffectsType.Noise:
			this.ConfigureSliders(true, false, false, new int[]
			{
				1,
				50
			}, null, null, StringResolver.GetString(1999326870), null, null);
			this.SetTrackBarValue(this.adjustSlider1, (this.adjustmentList.SelectedItem as NorroTor.BL.Project.Common.NoiseEffect).Size);
			break;
		}
		this.adjustmentList.Tag = null;
	}

	/// <summary>
	/// Shows, labels and sets ranges for up to three rows of label, slider and numeric field. Each
	/// range array is {minimum, maximum}. A null range or an empty label leaves that row's previous
	/// setting in place.
	/// </summary>
	private void ConfigureSliders(bool showFirst, bool showSecond, bool showThird, int[] firstRange, int[] secondRange, int[] thirdRange, string firstLabel, string secondLabel, string thirdLabel)
	{
		if (!string.IsNullOrEmpty(firstLabel))
		{
			this.contrastSlider.Text = ControlLocalizer.Translate(firstLabel);
		}
		if (!string.IsNullOrEmpty(secondLabel))
		{
			this.brightnessSlider.Text = ControlLocalizer.Translate(secondLabel);
		}
		if (!string.IsNullOrEmpty(thirdLabel))
		{
			this.labelThree.Text = ControlLocalizer.Translate(thirdLabel);
		}
		// The chained assignments give each row's label, slider and field the same visibility.
		this.contrastSlider.Visible = (this.adjustSlider1.Visible = (this.borderLeftField.Visible = showFirst));
		this.brightnessSlider.Visible = (this.adjustSlider2.Visible = (this.borderRightField.Visible = showSecond));
		this.labelThree.Visible = (this.adjustSlider3.Visible = (this.borderTopField.Visible = showThird));
		if (firstRange != null)
		{
			this.adjustSlider1.Maximum = firstRange[1];
			this.adjustSlider1.Minimum = firstRange[0];
			// The field limits are copied from the slider after it has its new range, so a field
			// cannot accept a value its slider would reject.
			this.borderLeftField.MaximumValue = (decimal)this.adjustSlider1.Maximum;
			this.borderLeftField.MinimumValue = (decimal)this.adjustSlider1.Minimum;
		}
		if (secondRange != null)
		{
			this.adjustSlider2.Maximum = secondRange[1];
			this.adjustSlider2.Minimum = secondRange[0];
			this.borderRightField.MaximumValue = (decimal)this.adjustSlider2.Maximum;
			this.borderRightField.MinimumValue = (decimal)this.adjustSlider2.Minimum;
		}
		if (thirdRange != null)
		{
			this.adjustSlider3.Maximum = thirdRange[1];
			this.adjustSlider3.Minimum = thirdRange[0];
			this.borderTopField.MaximumValue = (decimal)this.adjustSlider3.Maximum;
			this.borderTopField.MinimumValue = (decimal)this.adjustSlider3.Minimum;
		}
	}

	/// <summary>
	/// Turns an effect on or off from its check box. ItemCheck fires before the check state
	/// changes, so e.NewValue is used rather than the item's current state.
	/// </summary>
	private void OnAdjustmentItemCheck(object sender, ItemCheckEventArgs e)
	{
		if (this.isLoading)
		{
			return;
		}
		(this.adjustmentList.Items[e.Index] as NorroTor.BL.Project.Common.Effect).Enabled = (e.NewValue == CheckState.Checked);
		this.UpdateFilterPreview(null, EventArgs.Empty);
	}

	/// <summary>
	/// Mirrors a slider into its numeric field and debounces the preview update through
	/// changeTimer.
	/// </summary>
	private void OnSliderScroll(object sender, EventArgs e)
	{
		DynamicFieldControl field = null;
		if (sender.Equals(this.adjustSlider1))
		{
			field = this.borderLeftField;
		}
		else if (sender.Equals(this.adjustSlider2))
		{
			field = this.borderRightField;
		}
		else if (sender.Equals(this.adjustSlider3))
		{
			field = this.borderTopField;
		}
		// The Cancel marker makes OnSliderFieldChanged ignore this programmatic change, so the
		// value is not pushed back to the slider.
		field.Tag = DialogResult.Cancel;
		field.NumericValue = (decimal)(sender as TrackBar).Value;
		field.Tag = null;
		if (!this.isLoading && this.adjustmentList.Tag == null)
		{
			// Stopping and restarting the timer restarts its interval, so a run of scroll events
			// yields a single tick after the last one.
			if (this.changeTimer.Enabled)
			{
				this.changeTimer.Stop();
			}
			this.changeTimer.Tag = StringResolver.GetString(1999326551);
			this.changeTimer.Start();
		}
	}

	/// <summary>
	/// Pushes a typed field value into its slider. The decimal is cast to int, which truncates
	/// toward zero (12.7 becomes 12), and is then clamped to the slider's range.
	/// </summary>
	private void OnSliderFieldChanged(object sender, EventArgs e)
	{
		if (sender.Equals(this.borderLeftField))
		{
			if (this.borderLeftField.Tag != null)
			{
				return;
			}
			this.SetTrackBarValue(this.adjustSlider1, (int)this.borderLeftField.NumericValue);
			return;
		}
		else if (sender.Equals(this.borderRightField))
		{
			if (this.borderRightField.Tag != null)
			{
				return;
			}
			this.SetTrackBarValue(this.adjustSlider2, (int)this.borderRightField.NumericValue);
			return;
		}
		else if (sender.Equals(this.borderTopField))
		{
			if (this.borderTopField.Tag != null)
			{
				return;
			}
			this.SetTrackBarValue(this.adjustSlider3, (int)this.borderTopField.NumericValue);
		}
	}

	/// <summary>
	/// Picks a watermark model from the grid of 85-pixel cells, which starts 30 pixels from the
	/// left and scrolls with gridScrollBar. Model 0 opens a file browser for a custom file. The
	/// model number is stored and the preview refreshed only when something actually changed.
	/// </summary>
	private void OnWatermarkGridMouseClick(object sender, MouseEventArgs e)
	{
		// Clicks in the left margin, past the image width or below the image's scrolled height are
		// ignored.
		if (e.X > this.gridPreviewBox.Image.Width || e.X < 30 || e.Y + this.gridScrollBar.Value >= this.gridPreviewBox.Image.Height)
		{
			return;
		}
		int column = (e.X - 30) / 85;
		// The scroll offset is added, so the row is counted in image coordinates rather than on
		// the visible area.
		int row = (e.Y + this.gridScrollBar.Value) / 85;
		this.highlightRect = new Rectangle(30 + 85 * column, row * 85, 85, 85);
		this.gridPreviewBox.Invalidate();
		// Two cells per row are numbered from -1. Row 0 gives -1 and 0, row 1 gives 1 and 2. For
		// example, a click at (150,100) with no scroll is column 1, row 1, model 2.
		int model = (row - 1) * 2 + (column + 1);
		NorroTor.BL.Core.FileCreation.Sources.SourceContainer previousFile = this.editorProperties.Watermark.ModelCustomFile;
		// The path is saved before any change, because setting FilePath on the same object would
		// leave the object comparison below equal.
		string previousPath = previousFile?.FilePath;
		if (model == 0)
		{
			FileBrowserForm dialog = FileBrowserForm.CreateDialog(new System.Collections.Generic.List<string>
			{
				StringResolver.GetString(1998598088),
				StringResolver.GetString(1998597949),
				StringResolver.GetString(1998635460),
				StringResolver.GetString(1998635321)
			}, null, false, null);
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				string[] files = dialog.GetResults().ToArray();
				// A source ID is resolved to a cloned container from the sources manager,
				// replacing the custom file object. A plain path only updates FilePath on the
				// existing one.
				if (NorroTor.BL.Core.FileCreation.Sources.Source.IsSourceID(files[0]))
				{
					NorroTor.BL.Core.FileCreation.Sources.SourceContainer value = NorroTor.BL.Core.Providers.SourcesManagerProvider.SourcesManager?.GetSourceContainer(files[0])?.Clone();
					this.editorProperties.Watermark.ModelCustomFile = value;
				}
				else
				{
					this.editorProperties.Watermark.ModelCustomFile.FilePath = files[0];
				}
			}
			else if (string.IsNullOrEmpty(previousFile.FilePath))
			{
				// A cancelled browse with no earlier custom file falls back to model -1 and moves
				// the highlight to the first cell.
				model = -1;
				this.highlightRect = new Rectangle(30, 0, 85, 85);
				this.gridPreviewBox.Invalidate();
			}
		}
		else
		{
			this.editorProperties.Watermark.ModelCustomFile.Remove();
		}
		// The preview is refreshed if the model, the custom file object or its path changed. Model
		// -1 disables the watermark effect.
		if (model != this.editorProperties.Watermark.Model || !object.Equals(previousFile, this.editorProperties.Watermark.ModelCustomFile) || previousPath != this.editorProperties.Watermark.ModelCustomFile?.FilePath)
		{
			this.editorProperties.Watermark.Model = model;
			((NorroTor.BL.Project.Common.Effect)this.editorProperties.Watermark).Enabled = (model != -1);
			this.UpdateWatermarkPreview(null, EventArgs.Empty);
		}
	}

	/// <summary>
	/// Scrolls the watermark grid by moving the picture box up by the scroll value. This happens
	/// only when a scroll ends, not while the thumb is dragged.
	/// </summary>
	private void OnGridScroll(object sender, ScrollEventArgs e)
	{
		if (this.isLoading)
		{
			return;
		}
		if (e.Type == ScrollEventType.EndScroll)
		{
			this.gridPreviewBox.Top = -this.gridScrollBar.Value;
		}
	}

	private void OnGridMouseWheel(object sender, MouseEventArgs e)
	{
		// The wheel delta is subtracted, so wheel-up scrolls toward the top. The value is limited
		// to 0 through Maximum minus the scroll bar's Height. For example, a value of 100 with
		// delta 120 becomes 0.
		this.gridScrollBar.Value = Math.Max(0, Math.Min(this.gridScrollBar.Value - e.Delta, this.gridScrollBar.Maximum - this.gridScrollBar.Height));
		// An EndScroll event is passed on so the picture box moves at once, as after a finished
		// scroll.
		this.OnGridScroll(null, new ScrollEventArgs(ScrollEventType.EndScroll, this.gridScrollBar.Value));
	}

	/// <summary>
	/// Draws a 3-pixel highlight around the selected grid cell.
	/// </summary>
	private void OnGridPaint(object sender, PaintEventArgs e)
	{
		if (this.highlightRect.IsEmpty)
		{
			return;
		}
		System.Drawing.Pen pen = new System.Drawing.Pen(SystemColors.Highlight, 3f);
		try
		{
			pen.LineJoin = System.Drawing.Drawing2D.LineJoin.Bevel;
			// Width and height are reduced by one because DrawRectangle covers width+1 by height+1
			// pixels. This keeps the outline within the 85-pixel cell.
			e.Graphics.DrawRectangle(pen, this.highlightRect.X, this.highlightRect.Y, this.highlightRect.Width - 1, this.highlightRect.Height - 1);
		}
		finally
		{
			pen.Dispose();
		}
	}

}
