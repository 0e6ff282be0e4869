/*
 * Supplies the image-list gallery with its items, capability flags, thumbnails, tooltips and
 * per-item accessibility data for the editor's image-list background, and renders the editor's
 * live background preview. Gallery callbacks first compare the passed cell with itemsKey and
 * answer null or false when it is a different cell. New items come from a file-browser dialog in
 * GetItemsFiltered, and TryReorder deletes the passed items from the background's Images list.
 * RefreshPreview reads the current values of the input controls, draws the chosen background type
 * into a bitmap the size of previewBox, and hands previewBox a clone of it. The toggle handlers
 * only switch the Enabled state of sibling controls.
 */
#pragma warning disable 109

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ImageMagick;
using NorroTor.BL.Core;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Core.Helpers.FileBrowser;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Common.InfoLink;
using NorroTor.BL.Project.Common.Responsive.Interfaces;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.SectionFormats.Backgrounds;
using NorroTor.BL.Project.SectionFormats.Backgrounds.Animations;

public sealed partial class ImageListBackgroundEditor : PaneHostControl, IRenderElementVisitor, IGridItemOperations<ImageListSectionFormatBackgroundItem>
{
	#region IGridItemOperations METHODS
	
	/// <summary>
	/// Answers null unless the cell is this editor's itemsKey and the section's Background is an
	/// ImageListSectionFormatBackground, so callers must handle a null list.
	/// </summary>
	public List<ImageListSectionFormatBackgroundItem> GetItems(GalleryControl imagelistCell)
	{
		if(!object.Equals(imagelistCell, this.itemsKey) || this.sectionFormat == null || !(this.sectionFormat.Background is ImageListSectionFormatBackground))
			return null;
		// The items go into a new list, so adding to or removing from the returned list leaves the
		// background's Images collection unchanged.
		var oData = new List<ImageListSectionFormatBackgroundItem>();
		foreach(ImageListSectionFormatBackgroundItem item in (this.sectionFormat.Background as ImageListSectionFormatBackground).Images)			
			oData.Add(item);
		return oData;
	}

	public void BindKeyHandler(GalleryControl imagelistCell, Action<System.Windows.Forms.KeyEventArgs> designSelectionChanged)
	{
		
	}

	public void BindEventHandler(GalleryControl imagelistCell, Action<EventArgs> designClicked)
	{
		
	}

	/// <summary>
	/// Per-cell capability flags: removal is the only cell-level operation enabled here, and adding
	/// happens through GetItemsFiltered instead.
	/// </summary>
	public bool CanAdd(GalleryControl imagelistCell)
	{
		return false;
	}

	public bool CanEditSection(GalleryControl imagelistCell)
	{
		return false;
	}

	public bool CanRemove(GalleryControl imagelistCell)
	{
		return true;
	}

	public bool CanReorder(GalleryControl imagelistCell)
	{
		return false;
	}

	public bool CanClone(GalleryControl imagelistCell)
	{
		return false;
	}

	/// <summary>
	/// Per-item flags: of the item operations listed here, only delete is allowed.
	/// </summary>
	public bool CanMoveDown(ImageListSectionFormatBackgroundItem imagelistItem)
	{
		return false;
	}

	public bool CanDelete(ImageListSectionFormatBackgroundItem imagelistItem)
	{
		return true;
	}

	public bool CanCopy(ImageListSectionFormatBackgroundItem imagelistItem)
	{
		return false;
	}

	public bool CanMoveUp(ImageListSectionFormatBackgroundItem imagelistItem)
	{
		return false;
	}

	public bool CanPaste(ImageListSectionFormatBackgroundItem imagelistItem)
	{
		return false;
	}
	
	/// <summary>
	/// Loads the item's file at the maxsizedontShow bound, using the file name's extension to pick
	/// the loader.
	/// </summary>
	public System.Drawing.Image RenderThumbnail(ImageListSectionFormatBackgroundItem imagelistItem, System.Drawing.Size size, System.Drawing.Size maxsizeShow, System.Drawing.Size maxsizedontShow)
	{
		try
		{
			return ImageHelpers.LoadImageWithFallback(imagelistItem.Source.RealPath, Path.GetExtension(imagelistItem.Source.FileName),maxsizedontShow);
		}
		catch{}
		// Any exception while loading, such as a missing or unreadable file, ends here and yields
		// the shared fallback bitmap instead of a thumbnail.
		return ImageResources.GetBitmap196();
	}

	public bool IsVisible(ImageListSectionFormatBackgroundItem imagelistItem)
	{
		return false;
	}

	/// <summary>
	/// Reports true when the item has no accessibility properties at all, or when it has properties
	/// that are not empty; only a present but empty set gives false.
	/// </summary>
	public bool IsSelected(ImageListSectionFormatBackgroundItem imagelistItem)
	{
		return imagelistItem.AccessibilityProps == null || !imagelistItem.AccessibilityProps.IsEmpty();
	}

	public bool IsExpanded(ImageListSectionFormatBackgroundItem imagelistItem)
	{
		return false;
	}

	public bool IsLocked(ImageListSectionFormatBackgroundItem imagelistItem)
	{
		return false;
	}

	public bool IsMarked(ImageListSectionFormatBackgroundItem imagelistItem)
	{
		return false;
	}

	/// <summary>
	/// The tooltip shows only the file name part of the item's source, without its directory.
	/// </summary>
	public void AttachToControl(System.Windows.Forms.Control ctrl, ImageListSectionFormatBackgroundItem imagelistItem)
	{
		toolTip.SetToolTip(ctrl, Path.GetFileName(imagelistItem.Source.FileName));
	}

	/// <summary>
	/// Passing null to SetToolTip clears the tooltip that AttachToControl set on this control.
	/// </summary>
	public void DetachFromControl(System.Windows.Forms.Control ctrl)
	{
		toolTip.SetToolTip(ctrl, null);
	}
	
	/// <summary>
	/// An item is editable only when its source resolves in the current project and that source's
	/// original path does not start with the library path, so library images stay read-only; with
	/// no current project the null-conditional chain gives false.
	/// </summary>
	public bool IsEditable(ImageListSectionFormatBackgroundItem imagelistItem)
	{
		var source = BLManager.GetInstance().CurrentProject?.Sources?.GetSourceByRef(imagelistItem.Source.SourceId);
		return source != null && source.OriginalPath.StartsWith(SourcesManager.LibraryPath()) == false;
	}
	
	/// <summary>
	/// Unlike IsEditable, this dereferences CurrentProject and Sources without null checks.
	/// </summary>
	public Source GetSource(ImageListSectionFormatBackgroundItem imagelistItem)
	{
		return BLManager.GetInstance().CurrentProject.Sources.GetSourceByRef(imagelistItem?.Source.SourceId);
	}

	/// <summary>
	/// Returns null for a foreign cell, an empty list when the dialog is not confirmed, and
	/// otherwise one new item per selected result.
	/// </summary>
	public List<ImageListSectionFormatBackgroundItem> GetItemsFiltered(GalleryControl imagelistCell, bool allLibrariesAccessable)
	{
		if(!object.Equals(imagelistCell, this.itemsKey))
			return null;
		ImageListSectionFormatBackgroundItem item;
		List<ImageListSectionFormatBackgroundItem> items = new List<ImageListSectionFormatBackgroundItem>();
		List<string> typesAllowedToSelect = new List<string>();
		// The six resolved strings make up the file-type filter passed to the browser dialog.
		typesAllowedToSelect.Add(StringResolver.GetString(1998635506));
		typesAllowedToSelect.Add(StringResolver.GetString(1998598088));
		typesAllowedToSelect.Add(StringResolver.GetString(1998597949));
		typesAllowedToSelect.Add(StringResolver.GetString(1998635291));
		typesAllowedToSelect.Add(StringResolver.GetString(1998635475));
		typesAllowedToSelect.Add(StringResolver.GetString(1998643091));
		// A single browser section is offered: Website when all libraries are accessible,
		// otherwise Universal.
		List<FileBrowserSection> sections = new List<FileBrowserSection>(){ allLibrariesAccessable ? FileBrowserSection.Website : FileBrowserSection.Universal};	
		var fileBrowser = FileBrowserForm.CreateDialog(typesAllowedToSelect, sections, true, null);
		if(fileBrowser.ShowDialog().Equals(DialogResult.OK))
		{
			foreach(string file in fileBrowser.GetResults().ToArray())
			{
				item = new ImageListSectionFormatBackgroundItem();
				// A result that is a source ID gets a clone of its registered container, so later
				// edits do not touch the shared container; when no container is found the item
				// keeps its default Source. Any other result is stored as a plain file path on the
				// item's Source.
				if(Source.IsSourceID(file)) 
				{
					SourceContainer sc = SourcesManagerProvider.SourcesManager?.GetSourceContainer(file)?.Clone();
					if(sc != null)
						item.Source = sc;
				}
				else{item.Source.FilePath = file;}
				items.Add(item);
			}
		}
		return items;
	}
	
	/// <summary>
	/// Despite its name, this removes each passed item from the background's Images list and
	/// reports true; items that are not in the list are ignored by List.Remove.
	/// </summary>
	public bool TryReorder(GalleryControl imagelistCell, List<ImageListSectionFormatBackgroundItem> items)
	{
		if(!object.Equals(imagelistCell, this.itemsKey))
			return false;			
		// The cast assumes the section's Background is an ImageListSectionFormatBackground.
		System.Collections.Generic.List<ImageListSectionFormatBackgroundItem> oData = (this.sectionFormat.Background as ImageListSectionFormatBackground).Images;			
		foreach(ImageListSectionFormatBackgroundItem item in items)
			oData.Remove(item);
		return true;
	}

	public List<ToolStripItem> GetToolStripItems(GalleryControl imagelistCell)
	{
		return null;
	}
	
	public System.Drawing.Image GetItemThumbnail(ImageListSectionFormatBackgroundItem imagelistItem)
	{
		return null;
	}
	
	public Transition GetTransition(ImageListSectionFormatBackgroundItem imagelistItem)
	{
		return null;
	}
	
	public System.Drawing.Size GetPreviewSize()
	{
		return System.Drawing.Size.Empty;
	}
	
	public void SetTransition(ImageListSectionFormatBackgroundItem imagelistItem, Transition transition, bool isPreview)
	{
		
	}
	
	public AccessibilityProperties GetAccessibility(ImageListSectionFormatBackgroundItem imagelistItem)
	{
		return imagelistItem.AccessibilityProps;
	}

	public void SetAccessibility(ImageListSectionFormatBackgroundItem imagelistItem, AccessibilityProperties accessibilityProperties)
	{
		if(!object.Equals(imagelistItem.AccessibilityProps,accessibilityProperties))
			imagelistItem.AccessibilityProps = accessibilityProperties;
	}
	
	public string GetAltText(ImageListSectionFormatBackgroundItem imagelistItem)
	{
		return string.Empty;
	}
	
	public void SetAltText(ImageListSectionFormatBackgroundItem imagelistItem, string toolTip)
	{}
	
	public InfoLink GetInfoLink(ImageListSectionFormatBackgroundItem imagelistItem)
	{
		return null;
	}
	
	public void SetInfoLink(ImageListSectionFormatBackgroundItem imagelistItem, InfoLink infolink)
	{}
	
	public ImageEditorProperties GetImageEditorProperties(ImageListSectionFormatBackgroundItem imagelistItem)
	{
		return null;
	}
	
	public void SetImageEditorProperties(ImageListSectionFormatBackgroundItem imagelistItem, ImageEditorProperties editorProperties)
	{}
	
	#endregion
	
	#region INTERNAL METHODS

	#region Actions
	/// <summary>
	/// Builds a signed static-map request URL from resolved string fragments and the given address,
	/// zoom and map type.
	/// </summary>
	private string BuildStaticMapUrl(string address, int zoom, GoogleStaticMapType mapType)
	{
		// The address is URL-encoded and the map type enum name is lower-cased before it is
		// spliced into the query.
		string query = StringResolver.GetString(1999234818) + NorroTor.Core.Helpers.Helper.Urlencode(address) + StringResolver.GetString(1999234848) + zoom.ToString() + StringResolver.GetString(1999234861) + mapType.ToString().ToLower() + StringResolver.GetString(1999234877);
		// The signature is computed over the query part only and is appended after the base URL
		// and query.
		return string.Concat(StringResolver.GetString(1999234960) + query, StringResolver.GetString(1999234998), NorroTor.Core.Helpers.Helper.SignGoogleAPIRequest(query, StringResolver.GetString(1999234628)));
	}

	/// <summary>
	/// The preview panel is shown only while the third row of rowsLayout is at least 159 pixels
	/// tall.
	/// </summary>
	private void OnRowHeightChanged(object sender, EventArgs e)
	{
		this.previewPanel.Visible = rowsLayout.GetRowHeights()[2] >= 159;
	}

	private void OnRefreshRequested(object sender, EventArgs e)
	{
		this.RefreshPreview();
	}

	/// <summary>
	/// Renders the preview for the background type currently chosen in backgroundTypeControl, using
	/// the live control values rather than the saved section format.
	/// </summary>
	private void RefreshPreview()
	{
		// While suspendRefresh is set, the call returns at once and leaves the previous preview in
		// place.
		if(this.suspendRefresh)
			return;
		Image image;
		SectionFormatBackgroundType backgroundType = this.ToBackgroundType(this.backgroundTypeControl.DropDownIndex);
		System.Drawing.Rectangle rectImage = new Rectangle(0, 0, this.previewBox.Width, this.previewBox.Height);
		// The working bitmap starts out fully transparent. Types that only set colors or swap in a
		// resource image leave it blank or replace it.
		image = new Bitmap(rectImage.Width, rectImage.Height);
		Graphics graphics = Graphics.FromImage(image);
		string file = null;
		Image tmpimg = null;
		string extension = null;
		System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush;
		graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
		graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Default;

		switch(backgroundType)
		{
			// A solid color is shown through previewBox.BackColor, not drawn into the bitmap.
			// Transparent falls back to the editor's own background color.
			case SectionFormatBackgroundType.Color:
				if(this.solidColorControl.FillColor.ToColor()== System.Drawing.Color.Transparent)
				{this.previewBox.BackColor = this.BackColor;}
				else
				{this.previewBox.BackColor = this.solidColorControl.FillColor.ToColor();}					
				break;
			case SectionFormatBackgroundType.Gradient:						
				// The control value is negated for the brush angle, so an entry of 90 becomes -90.
				float angle = -(int)this.gradientAngleControl.NumericValue;
				using(linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rectImage, 
				                                                                             this.gradientStartColorControl.FillColor.ToColor() == System.Drawing.Color.Transparent ? this.BackColor : this.gradientStartColorControl.FillColor.ToColor(), 
				                                                                             this.gradientEndColorControl.FillColor.ToColor() == System.Drawing.Color.Transparent ? this.BackColor : this.gradientEndColorControl.FillColor.ToColor(), angle))
				{
					// With factors {0,1,1}, the blend reaches the full end color at the stop
					// position; for example, a stop of 30 gives positions {0, 0.3, 1}, so the last
					// 70% of the gradient is solid end color.
					linearGradientBrush.Blend = new System.Drawing.Drawing2D.Blend
					{
						Factors = new float[] { 0, 1, 1 },
						Positions = new float[] { 0, (float)this.gradientStopControl.NumericValue/100, 1 }
					};						
					graphics.FillRectangle(linearGradientBrush, rectImage);
				}	
				// For angles of -90 or 270, between -90 and -180 or between 180 and 270, and ±180,
				// a one-pixel line in the end color is drawn along the top row, at the top-left
				// corner, or down the left column.
				if(angle == -90 || angle == 270)
				{
					graphics.DrawLine(new Pen(this.gradientEndColorControl.FillColor.ToColor()), 0, 0, rectImage.Width, 0);
				}
				else if((angle < -90 && angle > -180) || (angle<270 && angle>180))
				{
					graphics.DrawLine(new Pen(this.gradientEndColorControl.FillColor.ToColor()), 0, 0, 1, 1);
				}
				else if(angle == 180 || angle == -180)
				{
					graphics.DrawLine(new Pen(this.gradientEndColorControl.FillColor.ToColor()), 0, 0, 0, rectImage.Height);
				}
				break;
			// The fallback color, or the editor color when the fallback is transparent, is painted
			// first so it shows around or under the image.
			case SectionFormatBackgroundType.Image:					
				if(this.imageSourceControl.SelectedSource != null)
					file = this.imageSourceControl.SelectedSource.RealPath;
				
				graphics.FillRectangle(new System.Drawing.SolidBrush(this.imageFallbackColorControl.FillColor.ToColor() != System.Drawing.Color.Transparent ? this.imageFallbackColorControl.FillColor.ToColor() : this.BackColor), rectImage);

				if(!string.IsNullOrEmpty(file))
				{
					try
					{
						extension = Path.GetExtension(file);
						// Files whose extension matches one of three resolved strings are decoded
						// through ImageMagick with a transparent read background. Other files go
						// through GDI+, and a missing file or any load error gives the fallback
						// bitmap.
						if(StringResolver.GetString(1998635291).Equals(extension) || StringResolver.GetString(1998643091).Equals(extension) || StringResolver.GetString(1998635475).Equals(extension))
							tmpimg = ImageHelpers.ToBitmap(new MagickImage(file,new MagickReadSettings { BackgroundColor = ImageMagick.MagickColors.Transparent }));
						else
							tmpimg = File.Exists(file) ? new Bitmap(file) : ImageResources.GetBitmap196();
					}
					catch{tmpimg = ImageResources.GetBitmap196();}
				}
				
				if(tmpimg != null)
				{
					// The repeat dropdown index is cast straight to Repeat, so the dropdown order
					// must match the enum order.
					var repeat = (Repeat)this.imageRepeatControl.DropDownIndex;
					Image tile = null;
					// noRepeat copies the image at its own size. cover scales it to the preview
					// width and keeps the aspect ratio; for example, a 400x200 image in a 300-wide
					// preview becomes 300x150.
					if(repeat == Repeat.noRepeat)
					{tile = new Bitmap(tmpimg, tmpimg.Size);tmpimg.Dispose();}
					else if(repeat == Repeat.cover)
					{tile = new Bitmap(tmpimg, rectImage.Width, (tmpimg.Height * rectImage.Width) / tmpimg.Width);tmpimg.Dispose();}
					else
					{
						// For the repeat modes the image is wrapped in a TextureBrush and then
						// disposed; the brush's own Image supplies the tile sizes that follow.
						TextureBrush textureBrush = new TextureBrush(tmpimg);
						tmpimg.Dispose();
						if(repeat == Repeat.repeatX)
						{
							var width = textureBrush.Image.Width;
							// The tiled width is rounded up to whole copies of the image; for
							// example, a 70-wide image in a 300-wide preview gives 4×70 = 280, and
							// since 300 % 70 = 20 > 0 one more copy is added, making 350. An image
							// already as wide as the preview keeps its own width.
							if(textureBrush.Image.Width < rectImage.Width)
								width = ((rectImage.Width / textureBrush.Image.Width) * textureBrush.Image.Width) + ((rectImage.Width % textureBrush.Image.Width) > 0 ? textureBrush.Image.Width : 0);
							tile = new Bitmap(width, textureBrush.Image.Height);
						}
						else if(repeat == Repeat.repeatY)
						{
							var height = textureBrush.Image.Height;
							// The height is rounded up the same way as the repeatX width, in whole
							// copies of the image height.
							if(textureBrush.Image.Height < rectImage.Height)
								height = ((rectImage.Height / textureBrush.Image.Height) * textureBrush.Image.Height) + ((rectImage.Height % textureBrush.Image.Height) > 0 ? textureBrush.Image.Height : 0);
							tile = new Bitmap(textureBrush.Image.Width, height);
						}
						else if(repeat == Repeat.repeat)
						{
							var width = textureBrush.Image.Width;
							if(textureBrush.Image.Width < rectImage.Width)
								width = ((rectImage.Width / textureBrush.Image.Width) * textureBrush.Image.Width) + ((rectImage.Width % textureBrush.Image.Width) > 0 ? textureBrush.Image.Width : 0);
							var height = textureBrush.Image.Height;
							if(textureBrush.Image.Height < rectImage.Height)
								height = ((rectImage.Height / textureBrush.Image.Height) * textureBrush.Image.Height) + ((rectImage.Height % textureBrush.Image.Height) > 0 ? textureBrush.Image.Height : 0);
							tile = new Bitmap(width, height);
						}
						// The texture brush fills the whole tile bitmap, so the tile holds whole
						// repeated copies starting at its top-left corner.
						System.Drawing.Graphics graphicsTile = System.Drawing.Graphics.FromImage(tile);
						graphicsTile.FillRectangle(textureBrush, new System.Drawing.Rectangle(0,0,tile.Width, tile.Height));
						textureBrush.Dispose();
						graphicsTile.Dispose();
					}
					// The Y offset centers the tile for the middle row and aligns it to the bottom
					// for the bottom row; the top row keeps rectImage.Top. X works the same way
					// for the center and right columns. For example, a 150-high tile in a 200-high
					// preview gets Y = 25 when centered and 50 at the bottom. A tile larger than
					// the preview gives a negative offset and is clipped.
					var aligment = this.imageAlignmentControl.HvAlignment;
                    Point pos = new Point(rectImage.Left, rectImage.Top);
                    if (aligment == HVAlignment.Left || aligment == HVAlignment.Center || aligment == HVAlignment.Right)
                    { //Vertical center
                        pos.Y = ((rectImage.Height - tile.Height) / 2);
                        pos.Y += rectImage.Top;
                    }
                    else if (aligment == HVAlignment.BottomLeft || aligment == HVAlignment.BottomCenter || aligment == HVAlignment.BottomRight)
                    {
                        pos.Y = (rectImage.Height - tile.Height);
                        pos.Y += rectImage.Top;
                    }
                    if (aligment == HVAlignment.TopCenter || aligment == HVAlignment.Center || aligment == HVAlignment.BottomCenter)
                    { //Horizontal center
                        pos.X = ((rectImage.Width - tile.Width) / 2);
                        pos.X += rectImage.Left;
                    }
                    else if (aligment == HVAlignment.TopRight || aligment == HVAlignment.Right || aligment == HVAlignment.BottomRight)
                    {
                        pos.X = (rectImage.Width - tile.Width);
                        pos.X += rectImage.Left;
                    }
                    graphics.DrawImage(tile, pos.X, pos.Y, tile.Width, tile.Height);
					tile.Dispose();							
					// Opacity is applied after the image has been drawn over the fallback fill, so
					// the fill fades along with the image.
					this.DrawWithOpacity(graphics, image, this.imageOpacityControl.NumericValue);
				}
				break;
			case SectionFormatBackgroundType.ReplicatedImage:
				tmpimg = ImageResources.GetBitmap196();
				
				graphics.FillRectangle(new System.Drawing.SolidBrush(this.overlayColorControl.FillColor.ToColor() != System.Drawing.Color.Transparent ? this.overlayColorControl.FillColor.ToColor() : this.BackColor), rectImage);
				
				if(tmpimg != null)
				{
					Image tile = null;
					tile = new Bitmap(tmpimg, rectImage.Width, (tmpimg.Height * rectImage.Width) / tmpimg.Width);tmpimg.Dispose();
					
                    Point pos = new Point(rectImage.Left, rectImage.Top);
                    pos.Y = ((rectImage.Height - tile.Height) / 2);
                    pos.Y += rectImage.Top;
                    pos.X = ((rectImage.Width - tile.Width) / 2);
                    pos.X += rectImage.Left;
                    graphics.DrawImage(tile, pos.X, pos.Y, tile.Width, tile.Height);
					tile.Dispose();							
					this.DrawWithOpacity(graphics, image, this.overlayOpacityControl.NumericValue);
				}
				break;
			// The animation dropdown index is cast to the animation enum and only selects a
			// resource picture; an index with no matching case leaves the blank working bitmap.
			case SectionFormatBackgroundType.Animated:
				switch((SectionFormatBackgroundAnimationType)this.animationTypeControl.DropDownIndex)
				{
					case SectionFormatBackgroundAnimationType.confetti:
						image = ImageResources.GetBitmap242();
						break;
					case SectionFormatBackgroundAnimationType.fireworks:
						image = ImageResources.GetBitmap243();
						break;
					case SectionFormatBackgroundAnimationType.starry_sky:
						image = ImageResources.GetBitmap244();
						break;
					case SectionFormatBackgroundAnimationType.galaxy:
						image = ImageResources.GetBitmap245();
						break;
					case SectionFormatBackgroundAnimationType.waves:
						image = ImageResources.GetBitmap246();
						break;
					case SectionFormatBackgroundAnimationType.fire:
						image = ImageResources.GetBitmap247();
						break;
					case SectionFormatBackgroundAnimationType.smoke:
						image = ImageResources.GetBitmap248();
						break;
					case SectionFormatBackgroundAnimationType.bubbles:
						image = ImageResources.GetBitmap249();
						break;
					case SectionFormatBackgroundAnimationType.rain:
						image = ImageResources.GetBitmap250();
						break;
					case SectionFormatBackgroundAnimationType.snow:
						image = ImageResources.GetBitmap251();
						break;
				}
				break;
			case SectionFormatBackgroundType.Video:
				image = ImageResources.GetBitmap252();
				break;
			case SectionFormatBackgroundType.Clients:
				image = ImageResources.GetBitmap254();
				break;
		}
		// previewBox gets a clone, so disposing the working image and its Graphics here does not
		// affect what is displayed.
		this.previewBox.Image = (Image)image.Clone();
		graphics.Dispose();
		image.Dispose();
	}

	/// <summary>
	/// Fades everything already drawn in image: it copies the bitmap, clears to the editor color
	/// and redraws the copy with alpha scaled by the color matrix. At 100 or above nothing changes.
	/// </summary>
	private void DrawWithOpacity(System.Drawing.Graphics graphics, Image image, decimal opacity)
	{
		if(opacity < 100)
		{
			Image bitmapTemp = (Image)image.Clone();
			graphics.Clear(this.BackColor);
			System.Drawing.Imaging.ColorMatrix colorMatrix = new System.Drawing.Imaging.ColorMatrix();
			// Matrix33 scales the alpha channel; for example, an opacity of 40 gives 0.4, so the
			// redrawn content is 40% over the editor color.
			colorMatrix.Matrix33 = (float)opacity/100;
			System.Drawing.Imaging.ImageAttributes imageAttributes = new System.Drawing.Imaging.ImageAttributes();
			imageAttributes.SetColorMatrix(colorMatrix, System.Drawing.Imaging.ColorMatrixFlag.Default, System.Drawing.Imaging.ColorAdjustType.Bitmap);
			graphics.DrawImage(bitmapTemp, new System.Drawing.Rectangle(0, 0, bitmapTemp.Width, bitmapTemp.Height), 0, 0, image.Width, image.Height, System.Drawing.GraphicsUnit.Pixel, imageAttributes);
		}
	}
	#endregion

	#region Events and event handlers
	/// <summary>Evento</summary>
	private void OnEnableStateChanged(object sender, EventArgs e)
	{
		// Sets every direct child of controlsPanel to the enable toggle's state, except the toggle
		// itself, toggleButton and browseButton, so the user can still turn the background back
		// on.
		foreach(System.Windows.Forms.Control control in this.controlsPanel.Controls)
		{
			if(!control.Equals(this.enableToggle) && !control.Equals(this.toggleButton) && !control.Equals(this.browseButton))
			{
				control.Enabled = this.enableToggle.Checked;
			}	
		}
	}

	/// <summary>Evento</summary>
	private void OnGradientToggled(object sender, EventArgs e)
	{
		// The two gradient controls are enabled or disabled together, following the gradient
		// toggle.
		this.gradientFirstControl.Enabled = this.gradientSecondControl.Enabled = this.gradientEnableToggle.Checked;
	}

	/// <summary>Evento</summary>
	private void OnAnimationToggled(object sender, EventArgs e)
	{
		// The two animation controls are enabled or disabled together, following the animation
		// toggle.
		this.animationFirstControl.Enabled = this.animationSecondControl.Enabled = this.animationEnableToggle.Checked;
	}
	#endregion
	#endregion
}
