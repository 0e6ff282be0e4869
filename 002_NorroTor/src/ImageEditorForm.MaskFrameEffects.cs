/*
 * Handles the mask, frame and effect pages of the image editor, along with saving, loading and
 * deleting presets. Click handlers turn a mouse position in a scrolled thumbnail grid into a model
 * index, store it in editorProperties and refresh the matching preview, while paint handlers
 * outline the chosen cell. All effects share three sliders, three numeric fields, a colour picker
 * and two dropdowns, which OnEffectSelected reconfigures for each effect type. Tag values on
 * effectList and on the numeric fields act as re-entrancy flags, so loading values into controls
 * does not write them back. Slider edits are debounced through changeTimer, whose Tag names the
 * list the tick must commit; presets live in the BLManager library and are mirrored in formatList
 * and presetThumbnails under the properties ID.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using ImageMagick;
using NorroTor.BL.Core;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Common;
using NorroTor.BL.States;
using NorroTor.Core.Helpers;

/// <summary>Propriétés de l'éditeur d'images</summary>
public sealed partial class ImageEditorForm : Form
{
	/// <summary>Click sur un masque de forme</summary>
	private void OnMaskPreviewClick(object sender, MouseEventArgs e)
	{
		// Ignores clicks outside the image horizontally, in the 30-pixel left gutter, or below the
		// end of the scrolled content.
		if (e.X > gridPreviewBox.Image.Width || e.X < 30 || e.Y + gridScrollBar.Value >= gridPreviewBox.Image.Height)
			return;

		int index;
		// The grid has two columns to the right of the 30-pixel gutter, and each row is 85 pixels
		// tall. The scroll offset is added to Y, so the row is counted in content coordinates
		// rather than visible coordinates.
		int cellWidth = (maskPicture.Image.Width - 30) / 2;
		int column = (e.X - 30) / cellWidth;
		int row = (e.Y + maskScrollBar.Value) / 85;
		// Keeps the selection rectangle in content coordinates, matching the picture box that is
		// itself moved by scrolling; OnMaskPaint draws it on the next repaint.
		maskCell = new Rectangle(30 + cellWidth * column, row * 85, cellWidth, 85);
		maskPicture.Invalidate();

		// Row 0 holds the two special cells: column 0 gives index -1 (no mask) and column 1 gives
		// index 0 (custom file). Later rows are numbered models, for example row 1 column 0 gives
		// 1, row 1 column 1 gives 2, and row 2 column 0 gives 3.
		index = (row - 1) * 2 + (column + 1);
		// The previous file object and its path are captured before any change, so the comparison
		// below can detect a replaced container or an edited path.
		var previousFile = editorProperties.Mask.ModelCustomFile;
		var previousPath = previousFile?.FilePath;
		// Index 0 is the custom-file cell, so a file browser is opened, filtered by the listed
		// resolved strings.
		if (index == 0)
		{
			string[] results;
			var dialog = FileBrowserForm.CreateDialog(new List<string>
			                                          {
				                                          StringResolver.GetString(1998598088), StringResolver.GetString(1998597949),
				                                          StringResolver.GetString(1998635460), StringResolver.GetString(1998635321),
				                                          StringResolver.GetString(1998635506), StringResolver.GetString(1998660373),
				                                          StringResolver.GetString(1998660384), StringResolver.GetString(1998660399),
				                                          StringResolver.GetString(1998635314), StringResolver.GetString(1998660410),
				                                          StringResolver.GetString(1998635303), StringResolver.GetString(1998635291),
				                                          StringResolver.GetString(1998635475)
			                                          }, null, false, null);
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				results = dialog.GetResults().ToArray();
				// A source identifier is resolved through the sources manager and cloned, so the
				// mask owns its own container. A plain path is written into the existing custom
				// file object instead.
				if (Source.IsSourceID(results[0]))
				{
					var container = SourcesManagerProvider.SourcesManager?.GetSourceContainer(results[0])?.Clone();
					editorProperties.Mask.ModelCustomFile = container;
				}
				else
					editorProperties.Mask.ModelCustomFile.FilePath = results[0];
			}
			else if (string.IsNullOrEmpty(previousFile.FilePath))
			{
				// If the dialog is cancelled and no custom file was chosen before, the selection
				// falls back to "no mask" (-1) and the highlight moves to the first cell.
				index = -1;
				maskCell = new Rectangle(30, 0, cellWidth, 85);
				maskPicture.Invalidate();
			}
		}
		else
			editorProperties.Mask.ModelCustomFile.Remove();

		// The editor state is only touched and the preview rebuilt when the model index, the
		// custom container or its path actually changed.
		if (index != editorProperties.Mask.Model || !Equals(previousFile, editorProperties.Mask.ModelCustomFile) ||
		    !Equals(previousPath, editorProperties.Mask.ModelCustomFile?.FilePath))
		{
			editorProperties.Mask.Model = index;
			// The mask counts as enabled for every index except -1, so the custom cell (0) and
			// every numbered model turn it on.
			editorProperties.Mask.Enabled = index != -1;
			UpdateMaskPreview(null, EventArgs.Empty);
		}
	}

	/// <summary>Scroll liste des masques de forme</summary>
	private void OnMaskScroll(object sender, ScrollEventArgs e)
	{
		// Scroll events raised while the form is loading are ignored. Only EndScroll moves the
		// picture, so dragging the thumb repositions the grid once, when the drag ends.
		if (isLoading)
			return;
		if (e.Type == ScrollEventType.EndScroll)
			maskPicture.Top = -maskScrollBar.Value;
	}

	/// <summary>Scroll dans la liste des masques de forme</summary>
	private void OnMaskMouseWheel(object sender, MouseEventArgs e)
	{
		// A wheel notch (Delta 120) moves the list by 120 pixels, up for positive Delta. The
		// result is clamped to 0 through Maximum minus the scrollbar height; for example Maximum
		// 600 and Height 200 cap the value at 400.
		maskScrollBar.Value = Math.Max(0, Math.Min(maskScrollBar.Value - e.Delta, maskScrollBar.Maximum - maskScrollBar.Height));
		// A synthetic EndScroll is raised so the picture follows the wheel immediately instead of
		// waiting for a real scroll event.
		OnMaskScroll(null, new ScrollEventArgs(ScrollEventType.EndScroll, maskScrollBar.Value));
	}

	/// <summary>Dessine le rectangle de sélection d'une forme dans la liste</summary>
	private void OnMaskPaint(object sender, PaintEventArgs e)
	{
		// An empty rectangle means no cell is selected yet, so nothing is outlined.
		if (maskCell.IsEmpty)
			return;

		// The pen is disposed in finally, so the GDI handle is released even if drawing throws.
		var pen = new Pen(SystemColors.Highlight, 3);
		try
		{
			pen.LineJoin = System.Drawing.Drawing2D.LineJoin.Bevel;
			// Width and height are reduced by 1 so the right and bottom edges stay inside the
			// 85-pixel cell instead of touching the next one.
			e.Graphics.DrawRectangle(pen, maskCell.X, maskCell.Y, maskCell.Width - 1, maskCell.Height - 1);
		}
		finally
		{
			pen.Dispose();
		}
	}

	/// <summary>Click sur un cadre</summary>
	private void OnFramePreviewClick(object sender, MouseEventArgs e)
	{
		// Uses the same bounds check as the mask grid, ignoring the 30-pixel gutter and clicks
		// past the end of the content.
		if (e.X > gridPreviewBox.Image.Width || e.X < 30 || e.Y + gridScrollBar.Value >= gridPreviewBox.Image.Height)
			return;

		int index;
		// Frame cells are fixed 85 by 85 squares after the gutter. The index rule matches the mask
		// grid: row 0 gives -1 or 0, and numbered frames start at row 1.
		int column = (e.X - 30) / 85;
		int row = (e.Y + frameScrollBar.Value) / 85;
		frameCell = new Rectangle(30 + 85 * column, row * 85, 85, 85);
		framePicture.Invalidate();

		index = (row - 1) * 2 + (column + 1);
		var previousFile = editorProperties.Frame.ModelCustomFile;
		if (index == 0)
		{
			string[] results;
			var dialog = FileBrowserForm.CreateDialog(new List<string>
			                                          {
				                                          StringResolver.GetString(1998598088), StringResolver.GetString(1998597949),
				                                          StringResolver.GetString(1998635460), StringResolver.GetString(1998635321)
			                                          }, null, false, null);
			// As with masks, a source identifier is replaced by a cloned container, while a plain
			// path is stored in the existing custom file.
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				results = dialog.GetResults().ToArray();
				if (Source.IsSourceID(results[0]))
				{
					var container = SourcesManagerProvider.SourcesManager?.GetSourceContainer(results[0])?.Clone();
					editorProperties.Frame.ModelCustomFile = container;
				}
				else
					editorProperties.Frame.ModelCustomFile.FilePath = results[0];
			}
			else if (string.IsNullOrEmpty(previousFile.FilePath))
			{
				// A cancelled dialog with no earlier custom path reverts the selection to "no
				// frame" and moves the highlight back to the first cell.
				index = -1;
				frameCell = new Rectangle(30, 0, 85, 85);
				framePicture.Invalidate();
			}
		}
		else
			editorProperties.Frame.ModelCustomFile.Remove();

		if (index != editorProperties.Frame.Model || !Equals(previousFile, editorProperties.Frame.ModelCustomFile.FilePath))
		{
			// The frame is enabled for any index other than -1, and the preview is rebuilt from
			// the new model.
			editorProperties.Frame.Model = index;
			editorProperties.Frame.Enabled = index != -1;
			UpdateFramePreview(null, EventArgs.Empty);
		}
	}

	/// <summary>Scroll liste des cadres</summary>
	private void OnFrameScroll(object sender, ScrollEventArgs e)
	{
		if (isLoading)
			return;
		if (e.Type == ScrollEventType.EndScroll)
			framePicture.Top = -frameScrollBar.Value;
	}

	/// <summary>Scroll dans la liste des cadres</summary>
	private void OnFrameMouseWheel(object sender, MouseEventArgs e)
	{
		frameScrollBar.Value = Math.Max(0, Math.Min(frameScrollBar.Value - e.Delta, frameScrollBar.Maximum - frameScrollBar.Height));
		OnFrameScroll(null, new ScrollEventArgs(ScrollEventType.EndScroll, frameScrollBar.Value));
	}

	/// <summary>Dessine le rectangle de sélection d'un cadre dans la liste</summary>
	private void OnFramePaint(object sender, PaintEventArgs e)
	{
		if (frameCell.IsEmpty)
			return;
		var pen = new Pen(SystemColors.Highlight, 3);
		try
		{
			pen.LineJoin = System.Drawing.Drawing2D.LineJoin.Bevel;
			e.Graphics.DrawRectangle(pen, frameCell.X, frameCell.Y, frameCell.Width - 1, frameCell.Height - 1);
		}
		finally
		{
			pen.Dispose();
		}
	}

	/// <summary>Effet changé</summary>
	private void OnEffectSelected(object sender, EventArgs e)
	{
		// Setting Tag to Cancel tells OnSliderValueChanged, OnEditorValueChanged, OnColorChanged
		// and OnEditorTypeChanged to ignore the control changes made below. Those changes only
		// load the selected effect's values and are not user edits. The flag is cleared again at
		// the end of this method.
		effectList.Tag = DialogResult.Cancel;
		effectTitleLabel.Text = effectList.SelectedItem.ToString();
		switch (((Effect) effectList.SelectedItem).Type)
		{
			case EffectsType.DropShadow:
				// ConfigureParameters hides the colour picker and both dropdowns. Each case
				// therefore shows the extra controls it needs only after that call, or they would
				// be hidden again. Each range array is {minimum, maximum} for the first, second
				// and third slider.
				ConfigureParameters(1, true, true, true, new[] {-25, 25}, new[] {-25, 25}, new[] {1, 50},
				                    StringResolver.GetString(1999326561), StringResolver.GetString(1999326470),
				                    StringResolver.GetString(1999326896));
				colorPicker.Visible = true;
				// Each cast assumes the selected item's concrete class matches its Type value; a
				// mismatch throws InvalidCastException.
				colorPicker.FillColor = ((DropShadowEffect) effectList.SelectedItem).ShadowColor;
				SetTrackBarValue(firstParamSlider, ((DropShadowEffect) effectList.SelectedItem).OffsetX);
				SetTrackBarValue(secondParamSlider, ((DropShadowEffect) effectList.SelectedItem).OffsetY);
				// For drop shadow, the third slider holds diffusion rather than an angle, within
				// the range 1 to 50 set above.
				SetTrackBarValue(rotationTrack, ((DropShadowEffect) effectList.SelectedItem).Diffusion);
				break;
			case EffectsType.RoundedCorners:
				ConfigureParameters(0, true, false, false, new[] {1, 500}, null, null, StringResolver.GetString(1999326503), null, null);
				SetTrackBarValue(firstParamSlider, ((RoundedCornersEffect) effectList.SelectedItem).Radius);
				break;
			case EffectsType.Mirror:
				ConfigureParameters(0, true, true, false, new[] {1, 100}, new[] {-100, 100}, null, StringResolver.GetString(1999326896),
				                    StringResolver.GetString(1999326663), null);
				SetTrackBarValue(firstParamSlider, ((MirrorEffect) effectList.SelectedItem).Diffusion);
				SetTrackBarValue(secondParamSlider, ((MirrorEffect) effectList.SelectedItem).Distance);
				break;
			case EffectsType.OuterGlow:
				ConfigureParameters(1, true, false, false, new[] {1, 50}, null, null, StringResolver.GetString(1999326896), null, null);
				colorPicker.Visible = true;
				colorPicker.FillColor = ((OuterGlowEffect) effectList.SelectedItem).GlowColor;
				SetTrackBarValue(firstParamSlider, ((OuterGlowEffect) effectList.SelectedItem).Diffusion);
				break;
			case EffectsType.ColoredBorder:
				ConfigureParameters(1, true, false, false, new[] {1, 25}, null, null, StringResolver.GetString(1999326695), null, null);
				colorPicker.Visible = true;
				colorPicker.FillColor = ((ColoredBorderEffect) effectList.SelectedItem).BorderColor;
				SetTrackBarValue(firstParamSlider, ((ColoredBorderEffect) effectList.SelectedItem).Thickness);
				break;
			case EffectsType.Gradient:
				ConfigureParameters(1, true, false, false, new[] {1, 25}, null, null, StringResolver.GetString(1999326695), null, null);
				colorPicker.Visible = true;
				colorPicker.FillColor = ((GradientEffect) effectList.SelectedItem).GradientColor;
				SetTrackBarValue(firstParamSlider, ((GradientEffect) effectList.SelectedItem).Thickness);
				break;
			case EffectsType.Bevel:
				ConfigureParameters(0, true, true, true, new[] {1, 50}, new[] {0, 100}, new[] {0, 359},
				                    StringResolver.GetString(1999326695), StringResolver.GetString(1999326896),
				                    StringResolver.GetString(1999326602));
				SetTrackBarValue(firstParamSlider, ((BevelEffect) effectList.SelectedItem).Depth);
				SetTrackBarValue(secondParamSlider, ((BevelEffect) effectList.SelectedItem).Diffusion);
				SetTrackBarValue(rotationTrack, ((BevelEffect) effectList.SelectedItem).Angle);
				break;
			case EffectsType.BevelEdge:
				ConfigureParameters(1, true, true, true, new[] {1, 50}, new[] {0, 50}, new[] {0, 50},
				                    StringResolver.GetString(1999326695), StringResolver.GetString(1999327190),
				                    StringResolver.GetString(1999326896));
				bevelTypeEditor.Visible = true;
				// The bevel type dropdown index is stored directly on the effect, and
				// OnEditorTypeChanged writes it back the same way.
				bevelTypeEditor.DropDownIndex = ((BevelEdgeEffect) effectList.SelectedItem).BevelType;
				SetTrackBarValue(firstParamSlider, ((BevelEdgeEffect) effectList.SelectedItem).Depth);
				SetTrackBarValue(secondParamSlider, ((BevelEdgeEffect) effectList.SelectedItem).Brightness);
				SetTrackBarValue(rotationTrack, ((BevelEdgeEffect) effectList.SelectedItem).Diffusion);
				break;
			case EffectsType.FrameBorder:
				// Panel mode 2 is used only for FrameBorder, which shows both the colour picker
				// and the border type dropdown, so the gallery moves to the position stored in its
				// Tag.
				ConfigureParameters(2, true, true, false, new[] {1, 25}, new[] {0, 25}, null, StringResolver.GetString(1999326629),
				                    StringResolver.GetString(1999326287), null);
				colorPicker.Visible = true;
				borderTypeEditor.Visible = true;
				colorPicker.FillColor = ((FrameBorderEffect) effectList.SelectedItem).BorderColor;
				borderTypeEditor.DropDownIndex = ((FrameBorderEffect) effectList.SelectedItem).FrameBorderType;
				SetTrackBarValue(firstParamSlider, ((FrameBorderEffect) effectList.SelectedItem).OuterWidth);
				SetTrackBarValue(secondParamSlider, ((FrameBorderEffect) effectList.SelectedItem).InnerWidth);
				break;
			case EffectsType.Rotation:
				ConfigureParameters(0, true, false, false, new[] {-180, 180}, null, null, StringResolver.GetString(1999326602), null, null);
				SetTrackBarValue(firstParamSlider, ((RotationEffect) effectList.SelectedItem).Angle);
				break;
			case EffectsType.Perspective:
				ConfigureParameters(0, true, true, false, new[] {-30, 30}, new[] {-30, 30}, null, StringResolver.GetString(1999326320),
				                    StringResolver.GetString(1999326228), null);
				SetTrackBarValue(firstParamSlider, ((PerspectiveEffect) effectList.SelectedItem).Horizontal);
				SetTrackBarValue(secondParamSlider, ((PerspectiveEffect) effectList.SelectedItem).Vertical);
				break;
			case EffectsType.Skew:
				ConfigureParameters(0, true, true, false, new[] {-50, 50}, new[] {-50, 50}, null, StringResolver.GetString(1999326320),
				                    StringResolver.GetString(1999326228), null);
				SetTrackBarValue(firstParamSlider, ((SkewEffect) effectList.SelectedItem).Horizontal);
				SetTrackBarValue(secondParamSlider, ((SkewEffect) effectList.SelectedItem).Vertical);
				break;
			case EffectsType.Opacity:
				ConfigureParameters(0, true, false, false, new[] {1, 100}, null, null, StringResolver.GetString(1999326266), null, null);
				SetTrackBarValue(firstParamSlider, ((OpacityEffect) effectList.SelectedItem).Opacity);
				break;
			case EffectsType.Transparency:
				ConfigureParameters(1, true, false, false, new[] {0, 100}, null, null, StringResolver.GetString(1999326427), null, null);
				colorPicker.Visible = true;
				colorPicker.FillColor = ((TransparencyEffect) effectList.SelectedItem).TransparencyColor;
				SetTrackBarValue(firstParamSlider, ((TransparencyEffect) effectList.SelectedItem).Tolerance);
				break;
		}

		// Clearing the flag re-enables the edit handlers, so the next user change is committed to
		// the selected effect.
		effectList.Tag = null;
	}

	/// <summary>Mise à jour de l'état des contrôles</summary>
	private void ConfigureParameters(int panelMode, bool showFirst, bool showSecond, bool showThird, int[] firstRange, int[] secondRange,
	                                 int[] thirdRange, string firstLabel, string secondLabel, string thirdLabel)
	{
		// A label is replaced only when text is given, so a hidden slider keeps its previous
		// caption.
		if (!string.IsNullOrEmpty(firstLabel))
			firstParamLabel.Text = ControlLocalizer.Translate(firstLabel);
		if (!string.IsNullOrEmpty(secondLabel))
			secondParamLabel.Text = ControlLocalizer.Translate(secondLabel);
		if (!string.IsNullOrEmpty(thirdLabel))
			rotationSlider.Text = ControlLocalizer.Translate(thirdLabel);

		colorPicker.Visible = false;
		bevelTypeEditor.Visible = false;
		borderTypeEditor.Visible = false;

		// Panel mode 0 places the gallery where the colour picker sits, because no extra control
		// is shown. Mode 1 leaves room for the colour picker only. Mode 2 reads an int from
		// galleryPanel.Tag, and the cast throws if the Tag holds anything else.
		if (panelMode == 0)
			galleryPanel.Top = colorPicker.Top;
		else if (panelMode == 1)
			galleryPanel.Top = borderTypeEditor.Top;
		else if (panelMode == 2)
			galleryPanel.Top = (int) galleryPanel.Tag;

		// Each slider, its caption and its numeric field share one visibility flag, so they always
		// appear or disappear together.
		firstParamLabel.Visible = firstParamSlider.Visible = blurField.Visible = showFirst;
		secondParamLabel.Visible = secondParamSlider.Visible = noiseField.Visible = showSecond;
		rotationSlider.Visible = rotationTrack.Visible = sharpenField.Visible = showThird;
		// A null range leaves the slider's previous bounds in place. Each numeric field copies its
		// bounds from the slider after they are set, so both controls accept the same values, for
		// example -25 to 25 for a drop shadow offset.
		if (firstRange != null)
		{
			firstParamSlider.Maximum = firstRange[1];
			firstParamSlider.Minimum = firstRange[0];
			blurField.MaximumValue = firstParamSlider.Maximum;
			blurField.MinimumValue = firstParamSlider.Minimum;
		}

		if (secondRange != null)
		{
			secondParamSlider.Maximum = secondRange[1];
			secondParamSlider.Minimum = secondRange[0];
			noiseField.MaximumValue = secondParamSlider.Maximum;
			noiseField.MinimumValue = secondParamSlider.Minimum;
		}

		if (thirdRange != null)
		{
			rotationTrack.Maximum = thirdRange[1];
			rotationTrack.Minimum = thirdRange[0];
			sharpenField.MaximumValue = rotationTrack.Maximum;
			sharpenField.MinimumValue = rotationTrack.Minimum;
		}
	}

	/// <summary>Une case à cocher est cochée ou décochée</summary>
	private void OnEffectItemCheck(object sender, ItemCheckEventArgs e)
	{
		// No effect is changed while the form is loading its controls.
		if (isLoading)
			return;

		((Effect) effectList.Items[e.Index]).Enabled = e.NewValue == CheckState.Checked;
		UpdateEffectPreview(null, EventArgs.Empty);
	}

	/// <summary>Sélection du slider pour les paramètres</summary>
	private void OnSliderValueChanged(object sender, EventArgs e)
	{
		// The sender must be one of the three parameter sliders. Any other sender leaves field
		// null, and the next line then throws.
		DynamicFieldControl field = null;

		if (sender.Equals(firstParamSlider))
			field = blurField;
		else if (sender.Equals(secondParamSlider))
			field = noiseField;
		else if (sender.Equals(rotationTrack)) field = sharpenField;

		// The numeric field is tagged while its value is set, so OnEditorValueChanged ignores the
		// echo instead of pushing the value back to the slider.
		field.Tag = DialogResult.Cancel;
		field.NumericValue = ((TrackBar) sender).Value;
		field.Tag = null;

		// The field is synced even during loading or effect selection. The commit through the
		// timer is skipped in those cases, because the value came from the effect itself.
		if (isLoading || effectList.Tag != null)
			return;

		// Stopping and restarting the timer resets its interval, so a burst of slider moves
		// commits once, after the last move. The Tag marks this tick as belonging to the effects
		// list.
		if (changeTimer.Enabled)
			changeTimer.Stop();
		changeTimer.Tag = StringResolver.GetString(1999326462);
		changeTimer.Start();
	}

	/// <summary>Modification des paramètres</summary>
	private void OnEditorValueChanged(object sender, EventArgs e)
	{
		if (isLoading || effectList.Tag != null)
			return;

		// Typed values are copied to the matching slider as ints. A non-null Tag on the field
		// means the change came from the slider itself, so it is not sent back.
		if (sender.Equals(blurField))
		{
			if (blurField.Tag != null)
				return;
			SetTrackBarValue(firstParamSlider, (int) blurField.NumericValue);
		}
		else if (sender.Equals(noiseField))
		{
			if (noiseField.Tag != null)
				return;
			SetTrackBarValue(secondParamSlider, (int) noiseField.NumericValue);
		}
		else if (sender.Equals(sharpenField))
		{
			if (sharpenField.Tag != null)
				return;

			SetTrackBarValue(rotationTrack, (int) sharpenField.NumericValue);
		}
	}

	/// <summary>Changement de couleur sur un effet</summary>
	private void OnColorChanged(object sender, EventArgs e)
	{
		if (isLoading || effectList.Tag != null)
			return;

		// Only effect types that have a colour property are updated; a colour change on any other
		// type still runs the checking and refresh below.
		switch (((Effect) effectList.SelectedItem).Type)
		{
			case EffectsType.DropShadow:
				((DropShadowEffect) effectList.SelectedItem).ShadowColor = colorPicker.FillColor;
				break;
			case EffectsType.OuterGlow:
				((OuterGlowEffect) effectList.SelectedItem).GlowColor = colorPicker.FillColor;
				break;
			case EffectsType.ColoredBorder:
				((ColoredBorderEffect) effectList.SelectedItem).BorderColor = colorPicker.FillColor;
				break;
			case EffectsType.Gradient:
				((GradientEffect) effectList.SelectedItem).GradientColor = colorPicker.FillColor;
				break;
			case EffectsType.FrameBorder:
				((FrameBorderEffect) effectList.SelectedItem).BorderColor = colorPicker.FillColor;
				break;
			case EffectsType.Transparency:
				((TransparencyEffect) effectList.SelectedItem).TransparencyColor = colorPicker.FillColor;
				break;
		}

		// Any parameter change checks the selected effect, so an edited effect is also enabled.
		// The colour is applied at once, without the debounce timer.
		effectList.SetItemChecked(effectList.SelectedIndex, true);
		UpdateEffectPreview(null, EventArgs.Empty);
	}

	/// <summary>Changement du type de bevel</summary>
	private void OnEditorTypeChanged(object sender, EventArgs e)
	{
		if (isLoading || effectList.Tag != null)
			return;

		// Writes the dropdown index to the bevel type or the frame border type, depending on which
		// dropdown raised the event.
		if (sender.Equals(bevelTypeEditor))
			((BevelEdgeEffect) effectList.SelectedItem).BevelType = bevelTypeEditor.DropDownIndex;
		else if (sender.Equals(borderTypeEditor)) ((FrameBorderEffect) effectList.SelectedItem).FrameBorderType = borderTypeEditor.DropDownIndex;

		effectList.SetItemChecked(effectList.SelectedIndex, true);
		UpdateEffectPreview(null, EventArgs.Empty);
	}

	/// <summary>Clic sur "Récupérer"</summary>
	private void OnPresetSelected(object sender, EventArgs e)
	{
		if (formatList.SelectedItems.Count == 0)
			return;

		// An item without an ImageEditorPropertiesState in its Tag is ignored.
		ImageEditorPropertiesState state = formatList.SelectedItems[0].Tag as ImageEditorPropertiesState;
		if (state == null)
			return;
		// Crop, flips and orientation are saved first so they survive the preset load; every other
		// setting comes from the preset.
		var crop = new Rectangle(editorProperties.CropX, editorProperties.CropY, editorProperties.CropWidth, editorProperties.CropHeight);
		bool flipHorizontal = editorProperties.FlipHorizontal;
		bool flipVertical = editorProperties.FlipVertical;
		int orientation = editorProperties.Orientation;
		// The old properties release their sources before being replaced. The preset is cloned so
		// the editor never shares an object with the library entry.
		ImageEditorProperties preset = state.CreateObject();
		editorProperties.RemoveSources();
		editorProperties = preset.Clone() as ImageEditorProperties;
		// With a zero-width or zero-height crop, the crop origin resets to 0,0 while the stored
		// size is kept. For example, a 0x300 crop at (10,20) becomes a 0x300 crop at (0,0).
		editorProperties.CropX = crop.Width == 0 || crop.Height == 0 ? 0 : crop.X;
		editorProperties.CropY = crop.Width == 0 || crop.Height == 0 ? 0 : crop.Y;
		editorProperties.CropWidth = crop.Width;
		editorProperties.CropHeight = crop.Height;
		editorProperties.FlipHorizontal = flipHorizontal;
		editorProperties.FlipVertical = flipVertical;
		editorProperties.Orientation = orientation;
		// The previews are reset and the controls rebuilt from the new properties before the
		// confirmation message is shown.
		ResetPreviews(1);
		PopulateEditorControls();

		ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999219162)), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
	}

	/// <summary>Clic sur ajouter</summary>
	private void OnSavePreset(object sender, EventArgs e)
	{
		ImageEditorLibrary library = BLManager.GetInstance().ImageEditorProperties;
		// A clone is saved, marked as not predefined, so later edits in the editor do not change
		// the stored preset.
		var properties = (ImageEditorProperties) editorProperties.Clone();
		properties.Predefined = false;
		// The library returns the stored entry. If formatList already holds its ID, the existing
		// item is selected and shown instead of adding a duplicate.
		properties = library.Add(properties);
		if (formatList.Items.ContainsKey(properties.ID))
		{
			ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999219196)), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			formatList.Items[properties.ID].Selected = true;
			formatList.Items[properties.ID].EnsureVisible();
			properties.RemoveSources();
			return;
		}

		// The cropped source image may not exist yet, so the filter preview is built first to
		// create it.
		if (cropSourceImage is null)
			UpdateFilterPreview(null, EventArgs.Empty);
		// The thumbnail is made from a clone, fitted to the preview container so the effects
		// render at preview scale, then passed through every setting of the new preset.
		var image = cropSourceImage.Clone() as MagickImage;
		Rectangle fitRect = Helper.FitSizeInContainer(new Size((int) image.Width, (int) image.Height), containerSize, 0);
		if (fitRect.Width != image.Width || fitRect.Height != image.Height)
			image.Resize((uint) fitRect.Width, (uint) fitRect.Height);
		image = properties.ApplyAll(image);

		// The rendered result is shrunk again to the thumbnail size. The ID is used as the image
		// key, the item key and the item's ImageKey, which OnDeletePreset relies on.
		Rectangle thumbRect = Helper.FitSizeInContainer(new Size((int) image.Width, (int) image.Height), presetThumbnails.ImageSize, 0);
		if (thumbRect.Width != image.Width || thumbRect.Height != image.Height)
			image.Resize((uint) thumbRect.Width, (uint) thumbRect.Height);
		presetThumbnails.Images.Add(properties.ID, ImageHelpers.ToBitmap(image));
		ListViewItem item = formatList.Items.Add(properties.ID, string.Empty, properties.ID);
		// The item stores a state snapshot, which OnPresetSelected turns back into properties.
		// Sources are released only after the snapshot is taken.
		item.Tag = properties.GetState();
		item.Group = formatList.Groups[StringResolver.GetString(1998696166)];
		item.EnsureVisible();
		item.Selected = true;
		properties.RemoveSources();
		image.Dispose();
	}

	/// <summary>Clic sur supprimer</summary>
	private void OnDeletePreset(object sender, EventArgs e)
	{
		if (formatList.SelectedItems.Count == 0)
			return;

		// The library entry is removed by ImageKey, which equals the preset ID. The list item is
		// removed last, because the two lines before it still read it through SelectedItems[0].
		BLManager.GetInstance().ImageEditorProperties.Remove(formatList.SelectedItems[0].ImageKey);
		presetThumbnails.Images.RemoveByKey(formatList.SelectedItems[0].ImageKey);
		formatList.Items.Remove(formatList.SelectedItems[0]);
	}

	/// <summary>Timer pour la mise à jour</summary>
	private void OnChangeTimerTick(object sender, EventArgs e)
	{
		// A null Tag means the pending change was already committed or the timer was stopped, so
		// the tick does nothing.
		if (changeTimer.Tag == null)
			return;

		// The Tag string chooses the target: the adjustments list, using the three adjust sliders,
		// or the effects list, using the parameter sliders.
		if (changeTimer.Tag.ToString() == StringResolver.GetString(1999326551))
		{
			// The edited adjustment is checked, so changing a value also enables it. Slider values
			// are then copied into the properties of the selected effect type.
			adjustmentList.SetItemChecked(adjustmentList.SelectedIndex, true);
			switch (((Effect) adjustmentList.SelectedItem).Type)
			{
				case EffectsType.BrightnessContrast:
					((BrightnessContrastEffect) adjustmentList.SelectedItem).Brightness = adjustSlider1.Value;
					((BrightnessContrastEffect) adjustmentList.SelectedItem).Contrast = adjustSlider2.Value;
					break;
				case EffectsType.RGB:
					((RGBEffect) adjustmentList.SelectedItem).RValue = adjustSlider1.Value;
					((RGBEffect) adjustmentList.SelectedItem).GValue = adjustSlider2.Value;
					((RGBEffect) adjustmentList.SelectedItem).BValue = adjustSlider3.Value;
					break;
				case EffectsType.HSL:
					((HSLEffect) adjustmentList.SelectedItem).HValue = adjustSlider1.Value;
					((HSLEffect) adjustmentList.SelectedItem).SValue = adjustSlider2.Value;
					((HSLEffect) adjustmentList.SelectedItem).LValue = adjustSlider3.Value;
					break;
				case EffectsType.Sharp:
					((SharpEffect) adjustmentList.SelectedItem).Value = adjustSlider1.Value;
					break;
				case EffectsType.Blur:
					((BlurEffect) adjustmentList.SelectedItem).Value = adjustSlider1.Value;
					break;
				case EffectsType.Pixelled:
					((MosaicEffect) adjustmentList.SelectedItem).Value = adjustSlider1.Value;
					break;
				case EffectsType.Gauzy:
					((GauzyEffect) adjustmentList.SelectedItem).Blur = adjustSlider1.Value;
					((GauzyEffect) adjustmentList.SelectedItem).Clarity = adjustSlider2.Value;
					((GauzyEffect) adjustmentList.SelectedItem).Sharp = adjustSlider3.Value;
					break;
				case EffectsType.OilPaint:
					((OilPaintEffect) adjustmentList.SelectedItem).Width = adjustSlider1.Value;
					((OilPaintEffect) adjustmentList.SelectedItem).Density = adjustSlider2.Value;
					break;
				case EffectsType.Noise:
					((NoiseEffect) adjustmentList.SelectedItem).Size = adjustSlider1.Value;
					break;
			}

			UpdateFilterPreview(null, EventArgs.Empty);
		}
		else if (changeTimer.Tag.ToString() == StringResolver.GetString(1999326462))
		{
			// The same commit for the effects list: the selected effect is checked, and the three
			// shared sliders are written to the properties that OnEffectSelected loaded them from.
			effectList.SetItemChecked(effectList.SelectedIndex, true);
			switch (((Effect) effectList.SelectedItem).Type)
			{
				case EffectsType.DropShadow:
					((DropShadowEffect) effectList.SelectedItem).OffsetX = firstParamSlider.Value;
					((DropShadowEffect) effectList.SelectedItem).OffsetY = secondParamSlider.Value;
					((DropShadowEffect) effectList.SelectedItem).Diffusion = rotationTrack.Value;
					break;
				case EffectsType.RoundedCorners:
					((RoundedCornersEffect) effectList.SelectedItem).Radius = firstParamSlider.Value;
					break;
				case EffectsType.Mirror:
					((MirrorEffect) effectList.SelectedItem).Diffusion = firstParamSlider.Value;
					((MirrorEffect) effectList.SelectedItem).Distance = secondParamSlider.Value;
					break;
				case EffectsType.OuterGlow:
					((OuterGlowEffect) effectList.SelectedItem).Diffusion = firstParamSlider.Value;
					break;
				case EffectsType.ColoredBorder:
					((ColoredBorderEffect) effectList.SelectedItem).Thickness = firstParamSlider.Value;
					break;
				case EffectsType.Gradient:
					((GradientEffect) effectList.SelectedItem).Thickness = firstParamSlider.Value;
					break;
				case EffectsType.Bevel:
					((BevelEffect) effectList.SelectedItem).Depth = firstParamSlider.Value;
					((BevelEffect) effectList.SelectedItem).Diffusion = secondParamSlider.Value;
					((BevelEffect) effectList.SelectedItem).Angle = rotationTrack.Value;
					break;
				case EffectsType.BevelEdge:
					((BevelEdgeEffect) effectList.SelectedItem).Depth = firstParamSlider.Value;
					((BevelEdgeEffect) effectList.SelectedItem).Brightness = secondParamSlider.Value;
					((BevelEdgeEffect) effectList.SelectedItem).Diffusion = rotationTrack.Value;
					break;
				case EffectsType.FrameBorder:
					((FrameBorderEffect) effectList.SelectedItem).OuterWidth = firstParamSlider.Value;
					((FrameBorderEffect) effectList.SelectedItem).InnerWidth = secondParamSlider.Value;
					break;
				case EffectsType.Rotation:
					((RotationEffect) effectList.SelectedItem).Angle = firstParamSlider.Value;
					break;
				case EffectsType.Perspective:
					((PerspectiveEffect) effectList.SelectedItem).Horizontal = (short) firstParamSlider.Value;
					((PerspectiveEffect) effectList.SelectedItem).Vertical = (short) secondParamSlider.Value;
					break;
				case EffectsType.Skew:
					((SkewEffect) effectList.SelectedItem).Horizontal = (short) firstParamSlider.Value;
					((SkewEffect) effectList.SelectedItem).Vertical = (short) secondParamSlider.Value;
					break;
				case EffectsType.Opacity:
					((OpacityEffect) effectList.SelectedItem).Opacity = (byte) firstParamSlider.Value;
					break;
				case EffectsType.Transparency:
					((TransparencyEffect) effectList.SelectedItem).Tolerance = firstParamSlider.Value;
					break;
			}

			UpdateEffectPreview(null, EventArgs.Empty);
		}

		// The Tag is cleared and the timer stopped, so each debounced burst commits exactly once.
		changeTimer.Tag = null;
		changeTimer.Stop();
	}
}
