/*
 * Handles keyboard navigation, the OK button, PNG export and panel border painting for the image
 * editor form. Arrow keys move the selection in whichever of three two-column preview grids is
 * active by turning the new cell into a synthetic click on that grid's click handler, then
 * scrolling the grid so the row stays visible. Saving reloads the source image, runs the editor's
 * crop and adjustments on it and writes an interlaced 32-bit PNG.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Project.Helpers;
using ImageMagick;
using NorroTor.Core.Helpers;
using Helper = NorroTor.Core.Helpers.Helper;

public sealed partial class ImageEditorForm : Form
{
	private void HandleArrowKeys(object sender, KeyEventArgs e)
	{
		// Arrow keys are only taken over while one of the three selector options is checked;
		// otherwise they keep their default behaviour.
		if (edgeSelector.Checked || borderSelector.Checked || cornerSelector.Checked)
		{
			if (e.KeyData == Keys.Up || e.KeyData == Keys.Down || e.KeyData == Keys.Left || e.KeyData == Keys.Right)
			{
				int row;
				int column;
				VScrollBar scrollBar = null;
				PictureBox picture = null;
				int model = 0;
				int rowCount = 0;
				if (edgeSelector.Checked)
				{
					picture = gridPreviewBox;
					scrollBar = gridScrollBar;
					model = editorProperties.Watermark.Model;
					rowCount = 7;
				}
				else if (borderSelector.Checked)
				{
					picture = maskPicture;
					scrollBar = maskScrollBar;
					model = editorProperties.Mask.Model;
					rowCount = 42;
				}
				else if (cornerSelector.Checked)
				{
					picture = framePicture;
					scrollBar = frameScrollBar;
					model = editorProperties.Frame.Model;
					rowCount = 47;
				}
				// The selected model maps to a cell two per row via model + 1, e.g. model 0 gives
				// row 0, column 1; model 1 gives row 1, column 0; model 2 gives row 1, column 1.
				column = (model + 1) % 2;
				row = (model + 1) / 2;
				if (e.KeyData == Keys.Up)
				{
					if (row > 0)
					{
						row--;
					}
				}
				else if (e.KeyData == Keys.Down)
				{
					if (row < rowCount - 1)
					{
						row++;
					}
				}
				else if (e.KeyData == Keys.Left)
				{
					// Left from the first column wraps to the second column of the previous row,
					// and right from the second column wraps to the next row, so the grid reads as
					// one list; both stop at the first and last rows.
					if (column == 0)
					{
						if (row > 0)
						{
							column = 1;
							row--;
						}
					}
					else
					{
						column--;
					}
				}
				else if (e.KeyData == Keys.Right)
				{
					if (column == 1)
					{
						if (row < rowCount - 1)
						{
							column = 0;
							row++;
						}
					}
					else
					{
						column++;
					}
				}
				if (edgeSelector.Checked)
				{
					// The grid's own click handler selects the new cell, so a synthesized click
					// position is built from the row and column.
					OnWatermarkGridMouseClick(null, new MouseEventArgs(MouseButtons.None, 0, 72 + column * 85, row * 85 + 42 + gridPreviewBox.Top, 0));
				}
				else if (borderSelector.Checked)
				{
					OnMaskPreviewClick(null, new MouseEventArgs(MouseButtons.None, 0, 72 + column * 85, row * 85 + 42 + maskPicture.Top, 0));
				}
				else if (cornerSelector.Checked)
				{
					OnFramePreviewClick(null, new MouseEventArgs(MouseButtons.None, 0, 72 + column * 85, row * 85 + 42 + framePicture.Top, 0));
				}
				// Each row is treated as 85 pixels tall; a row above the view scrolls up to its
				// top, and one below the visible height scrolls down by one row.
				int offset = row * 85;
				if (offset < scrollBar.Value)
				{
					scrollBar.Value = offset;
					picture.Top = -scrollBar.Value;
				}
				if (offset + 85 > leftRulerPanel.Height + scrollBar.Value)
				{
					scrollBar.Value += 85;
					picture.Top = -scrollBar.Value;
				}
				// Marking the key handled stops the default arrow-key handling from also running.
				e.Handled = true;
			}
		}
	}

	private void HandleOkClick(object sender, EventArgs e)
	{
		// While a NumericUpDown has focus, the click only refocuses it and leaves the dialog open.
		if (ActiveControl is NumericUpDown)
		{
			ActiveControl.Focus();
			return;
		}
		base.DialogResult = DialogResult.OK;
	}

	private void SaveImage(object sender, EventArgs e)
	{
		string @string = ImageHelpers.ShowSaveFileDialog(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1999197841)), Path.GetFileNameWithoutExtension(imageSource.FileName)) + StringResolver.GetString(1998597949), StringResolver.GetString(1999215824), false, true);
		// A null path means the save dialog was cancelled.
		if (@string != null)
		{
			this.Cursor = Cursors.WaitCursor;
			MagickImage magickImage = null;
			try
			{
				magickImage = ImageMagickHelper.FromSource(imageSource, null);
			}
			catch
			{
				// An unreadable source saves nothing.
				this.Cursor = Cursors.Default;
				return;
			}
			magickImage = Helper.ChangeTooCompressedPixelFormat(magickImage);
			// Crop runs before the other adjustments, at scale 1.
			magickImage = editorProperties.ApplyCrop(magickImage, true, 1f);
			magickImage = editorProperties.ApplyAll(magickImage);
			magickImage.Format = MagickFormat.Png32;
			magickImage.Settings.Interlace = Interlace.Png;
			magickImage.Write(@string);
			this.Cursor = Cursors.Default;
		}
	}

	private void PaintFocusBorders(object sender, PaintEventArgs e)
	{
		// Draws a 2-pixel frame around the child control that belongs to the panel being painted;
		// other senders get nothing.
		Pen pen = new Pen(ImageHelpers.PanelColor, 2f);
		try
		{
			if (sender.Equals(formatListPanel))
			{
				e.Graphics.DrawRectangle(pen, formatList.Bounds);
			}
			else if (sender.Equals(maskListPanel))
			{
				e.Graphics.DrawRectangle(pen, adjustmentList.Bounds);
			}
			else if (sender.Equals(sourcePanel))
			{
				e.Graphics.DrawRectangle(pen, leftRulerPanel.Bounds);
			}
			else if (sender.Equals(backPanel))
			{
				e.Graphics.DrawRectangle(pen, maskViewport.Bounds);
			}
			else if (sender.Equals(framePanel2))
			{
				e.Graphics.DrawRectangle(pen, frameViewport.Bounds);
			}
			else if (sender.Equals(frameListPanel))
			{
				e.Graphics.DrawRectangle(pen, effectList.Bounds);
			}
		}
		finally
		{
			((IDisposable)pen).Dispose();
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}
