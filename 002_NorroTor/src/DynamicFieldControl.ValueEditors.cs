/*
 * Routes values from the control's drop-down popup and text box into the field the control is
 * editing, chosen by editorKind. The Show* methods register ApplyEditorValue with dropDownPopup,
 * so a value picked there is cast to the type its kind expects and stored, mirrored first when
 * isRightToLeft is set. The text box handlers commit typed text on leave or Enter, filter
 * keystrokes, and step numbers with the arrow keys through ParseNumericValue, which clamps to a
 * range. CreateFontContainer and UpdateFontStyleButtons keep the font value and its bold and
 * italic controls consistent with the styles the project's fonts offer. InitializeEditorLayout
 * attaches the control's own event handlers, and its Load handler sets isInitialized, which
 * OnTextBoxLeave and OnDatePickerChanged need before they commit anything.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Helpers.Fonts;
using FontStyle = NorroTor.Core.Helpers.Fonts.FontStyle;

public sealed partial class DynamicFieldControl : UserControl, IVisualElement
{
	/// <summary>
	/// Called back by dropDownPopup with the picked value. Its runtime type depends on editorKind:
	/// an int index for list kinds, or a Padding, XMLColor[], XMLColor, Dimensions, Point,
	/// ShadowFormat or HVAlignment. A kind that matches no branch leaves the control unchanged.
	/// </summary>
	private void ApplyEditorValue(object sender, object value)
	{
		if (editorKind == EditorKind.Enum)
		{
			// Index -1 is not stored. Instead a TipPopup opens at the control's screen origin,
			// moved 60 pixels right and down by the control's Height, so it sits just below the
			// control.
			if ((int)value == -1)
			{
				Point point = PointToScreen(default(Point));
				point.Offset(60, Height);
				TipPopup tipPopup = new TipPopup(false, point, null);
				tipPopup.Show(Parent);
			}
			else
			{
				DropDownIndex = (int)value;
			}
			return;
		}
		if (editorKind == EditorKind.CustomEnum)
		{
			// The index points into autoCompleteItems, the same list the popup showed, so the
			// entry's text becomes RawText.
			RawText = autoCompleteItems[(int)value];
			return;
		}
		if (editorKind == EditorKind.File || editorKind == EditorKind.IconImage)
		{
			// With a null imageList nothing returns here, and the File or IconImage kind matches
			// none of the later checks, so it reaches the final return with no change.
			if (imageList != null)
			{
				// File fields store the list key as a file path. Image fields wrap the key in a
				// Source and raise the source flag, and both keep the picked index.
				if (editorKind == EditorKind.File)
				{
					FilePath = imageList.Images.Keys[(int)value];
					DropDownIndex = (int)value;
					return;
				}
				SelectedSource = new Source(imageList.Images.Keys[(int)value], true);
				SetSourceFlag(true);
				DropDownIndex = (int)value;
				return;
			}
		}
		// Same result as IconImage: the key at the picked index becomes a Source, and the source
		// flag is raised.
		if (editorKind == EditorKind.BrowseImage)
		{
			DropDownIndex = (int)value;
			SelectedSource = new Source(imageList.Images.Keys[(int)value], true);
			SetSourceFlag(true);
		}
		else if (editorKind == EditorKind.GenericFont)
		{
			// The entry is a size string parsed with the current culture. A new font is built only
			// when the size differs, so picking 12 while the size is 12 does nothing. An empty
			// family makes CreateFontContainer build a default-font container.
			float num = float.Parse(autoCompleteItems[(int)value]);
			if (num != fontContainer.Size)
			{
				Font = CreateFontContainer(fontContainer.UseDefault ? string.Empty : fontContainer.SelectedFontFamily, num, boldChecked, fontItalic);
			}
		}
		else if (editorKind == EditorKind.PointPadding || editorKind == EditorKind.PointPaddingZero)
		{
			NorroTor.Core.DataTypes.Padding padding = (NorroTor.Core.DataTypes.Padding)value;
			// In right-to-left mode Right goes into the first constructor slot and Left into the
			// third, while Top and Bottom keep their slots.
			Spacing = (!isRightToLeft) ? padding : new NorroTor.Core.DataTypes.Padding(padding.Right, padding.Top, padding.Left, padding.Bottom);
		}
		else if (editorKind == EditorKind.DefinitionPadding)
		{
			NorroTor.Core.DataTypes.Padding padding2 = (NorroTor.Core.DataTypes.Padding)value;
			// Unlike the PointPadding case, the mirrored form also swaps the second and fourth
			// arguments, passing Bottom then Top.
			Spacing = ((!isRightToLeft) ? padding2 : new NorroTor.Core.DataTypes.Padding(padding2.Right, padding2.Bottom, padding2.Left, padding2.Top));
		}
		else if (editorKind == EditorKind.BorderColors)
		{
			XMLColor[] array = (XMLColor[])value;
			// Mirroring swaps only the first two colours, so [a,b,c,d] becomes [b,a,c,d]. The
			// array needs at least four entries on this path.
			BorderColors = ((!isRightToLeft) ? array : new XMLColor[4]
			{
				array[1],
				array[0],
				array[2],
				array[3]
			});
		}
		else if (editorKind == EditorKind.Color)
		{
			FillColor = (XMLColor)value;
		}
		else if (editorKind == EditorKind.Definition)
		{
			Size = (Dimensions)value;
		}
		else if (editorKind == EditorKind.Position)
		{
			MarginLocation = (Point)value;
		}
		else if (editorKind == EditorKind.CustomShadow)
		{
			Shadow = (ShadowFormat)value;
		}
		else
		{
			if (editorKind != EditorKind.HotspotAlignment)
			{
				return;
			}
			HVAlignment alignment = (HVAlignment)value;
			// Right-to-left flips horizontal sides only when isSimpleAlign is false. Each group
			// below maps the chosen cell onto its own property and ignores cells it does not list.
			bool mirrored = isRightToLeft && !isSimpleAlign;
			switch (alignmentGroup)
			{
			case AlignmentGroup.HV:
				// Left and right swap within each row and the centre column is untouched. For
				// example, MiddleLeft becomes MiddleRight when mirrored.
				if (mirrored)
				{
					switch (alignment)
					{
					case HVAlignment.TopLeft:
						alignment = HVAlignment.TopRight;
						break;
					case HVAlignment.TopRight:
						alignment = HVAlignment.TopLeft;
						break;
					case HVAlignment.MiddleLeft:
						alignment = HVAlignment.MiddleRight;
						break;
					case HVAlignment.MiddleRight:
						alignment = HVAlignment.MiddleLeft;
						break;
					case HVAlignment.BottomLeft:
						alignment = HVAlignment.BottomRight;
						break;
					case HVAlignment.BottomRight:
						alignment = HVAlignment.BottomLeft;
						break;
					}
				}
				HvAlignment = alignment;
				break;
			case AlignmentGroup.HVTwo:
				// Only the middle row is used. When not centered, its sides map to the outside
				// pair values and MiddleCenter is ignored. When centered, they map to Left, Center
				// or Right.
				if (!centered)
				{
					switch (alignment)
					{
					case HVAlignment.MiddleLeft:
						HorizontalPairAlignment = ((!mirrored) ? HorizontalTwoAlignment.LeftOut : HorizontalTwoAlignment.RightOut);
						break;
					case HVAlignment.MiddleRight:
						HorizontalPairAlignment = ((!mirrored) ? HorizontalTwoAlignment.RightOut : HorizontalTwoAlignment.LeftOut);
						break;
					}
				}
				else
				{
					switch (alignment)
					{
					case HVAlignment.MiddleLeft:
						HorizontalAlignment = (mirrored ? Alignment.Right : Alignment.Left);
						break;
					case HVAlignment.MiddleCenter:
						HorizontalAlignment = Alignment.Center;
						break;
					case HVAlignment.MiddleRight:
						HorizontalAlignment = (mirrored ? Alignment.Left : Alignment.Right);
						break;
					}
				}
				break;
			// Only the centre column counts, so no mirroring applies. In the not-centered case
			// MiddleCenter is ignored, leaving VerticalPairAlignment unchanged.
			case AlignmentGroup.VTwo:
				if (centered)
				{
					switch (alignment)
					{
					case HVAlignment.TopCenter:
						VerticalAlignment = VerticalAlignment.Top;
						break;
					case HVAlignment.MiddleCenter:
						VerticalAlignment = VerticalAlignment.Center;
						break;
					case HVAlignment.BottomCenter:
						VerticalAlignment = VerticalAlignment.Bottom;
						break;
					}
				}
				else
				{
					switch (alignment)
					{
					case HVAlignment.TopCenter:
						VerticalPairAlignment = VerticalTwoAlignment.TopOut;
						break;
					case HVAlignment.BottomCenter:
						VerticalPairAlignment = VerticalTwoAlignment.BottomOut;
						break;
					}
				}
				break;
			// The four corners map to centered or outer corner values, swapped horizontally when
			// mirrored. MiddleCenter counts only in the centered case.
			case AlignmentGroup.Corner:
				if (centered)
				{
					switch (alignment)
					{
					case HVAlignment.TopLeft:
						CornerCenterAlignment = ((!mirrored) ? CornerCenterAlignment.TopLeft : CornerCenterAlignment.TopRight);
						break;
					case HVAlignment.TopRight:
						CornerCenterAlignment = ((!mirrored) ? CornerCenterAlignment.TopRight : CornerCenterAlignment.TopLeft);
						break;
					case HVAlignment.MiddleCenter:
						CornerCenterAlignment = CornerCenterAlignment.Center;
						break;
					case HVAlignment.BottomLeft:
						CornerCenterAlignment = ((!mirrored) ? CornerCenterAlignment.BottomLeft : CornerCenterAlignment.BottomRight);
						break;
					case HVAlignment.BottomRight:
						CornerCenterAlignment = ((!mirrored) ? CornerCenterAlignment.BottomRight : CornerCenterAlignment.BottomLeft);
						break;
					}
				}
				else
				{
					switch (alignment)
					{
					case HVAlignment.TopLeft:
						CornerAlignment = ((!mirrored) ? CornerAlignment.OutTopLeft : CornerAlignment.OutTopRight);
						break;
					case HVAlignment.TopRight:
						CornerAlignment = ((!mirrored) ? CornerAlignment.OutTopRight : CornerAlignment.OutTopLeft);
						break;
					case HVAlignment.BottomLeft:
						CornerAlignment = ((!mirrored) ? CornerAlignment.OutBottomLeft : CornerAlignment.OutBottomRight);
						break;
					case HVAlignment.BottomRight:
						CornerAlignment = ((!mirrored) ? CornerAlignment.OutBottomRight : CornerAlignment.OutBottomLeft);
						break;
					}
				}
				break;
			// Without centering, the four side cells give outer positions. Centering adds
			// MiddleCenter. Only the left and right results are mirrored.
			case AlignmentGroup.Center:
				if (!centered)
				{
					switch (alignment)
					{
					case HVAlignment.TopCenter:
						Position = Position.TopOut;
						break;
					case HVAlignment.BottomCenter:
						Position = Position.BottomOut;
						break;
					case HVAlignment.MiddleLeft:
						Position = ((!mirrored) ? Position.LeftOut : Position.RightOut);
						break;
					case HVAlignment.MiddleRight:
						Position = ((!mirrored) ? Position.RightOut : Position.LeftOut);
						break;
					}
				}
				else
				{
					switch (alignment)
					{
					case HVAlignment.TopCenter:
						PositionCenter = PositionCenter.Top;
						break;
					case HVAlignment.BottomCenter:
						PositionCenter = PositionCenter.Bottom;
						break;
					case HVAlignment.MiddleCenter:
						PositionCenter = PositionCenter.Center;
						break;
					case HVAlignment.MiddleLeft:
						PositionCenter = ((!mirrored) ? PositionCenter.Left : PositionCenter.Right);
						break;
					case HVAlignment.MiddleRight:
						PositionCenter = ((!mirrored) ? PositionCenter.Right : PositionCenter.Left);
						break;
					}
				}
				break;
			}
		}
	}

	/// <summary>
	/// The value is a family name. Size and the bold and italic flags are kept from the current
	/// state.
	/// </summary>
	private void ApplyTextValue(object sender, object value)
	{
		Font = CreateFontContainer((string)value, fontContainer.Size, boldChecked, fontItalic);
	}

	private void RefreshLayout(object sender, EventArgs e)
	{
		UpdateDisplay();
	}

	/// <summary>
	/// ShowFileMenu returning true stops the commit. Text is also ignored until the Load handler
	/// has set isInitialized.
	/// </summary>
	private void OnTextBoxLeave(object sender, EventArgs e)
	{
		if (ShowFileMenu())
		{
			return;
		}
		if (!isInitialized)
		{
			return;
		}
		// Text kinds write backing fields directly, then reach the final else below, which raises
		// valueChanged. So does any other kind not handled in between.
		if (editorKind == EditorKind.GenericText || editorKind == EditorKind.CustomEnum)
		{
			textValue = inputBox.Text;
		}
		else if (editorKind == EditorKind.FallbackText)
		{
			alternateTextValue = inputBox.Text;
		}
		else if (editorKind == EditorKind.TableCell || editorKind == EditorKind.FloatingBarCell)
		{
			filePath = inputBox.Text;
		}
		else if (editorKind == EditorKind.GenericNumber)
		{
			// In-range text is re-read, and valueChanged fires only if the value differs from
			// before. Out-of-range or unparsable text is still replaced by the clamped value,
			// silently: with range 0–100, typing 150 stores 100 with no event.
			if (IsNumericInRange(inputBox.Text))
			{
				decimal num = numericValue;
				numericValue = GetNumericValue(0);
				if (numericValue != num)
				{
					valueChanged?.Invoke(this, EventArgs.Empty);
				}
			}
			else
			{
				numericValue = GetNumericValue(0);
			}
			return;
		}
		if (editorKind == EditorKind.GenericFont)
		{
			// The size is clamped between borderThickness and expandedWidth and stored in the
			// field, not through Font. No event fires here; fontSizePending tells a later Enter to
			// raise valueChanged.
			fontContainer = CreateFontContainer(fontContainer.UseDefault ? string.Empty : fontContainer.SelectedFontFamily, (float)ParseNumericValue(0, borderThickness, expandedWidth), boldChecked, fontItalic);
			fontSizePending = true;
		}
		else
		{
			valueChanged?.Invoke(this, EventArgs.Empty);
		}
	}

	/// <summary>
	/// The key is forwarded to the control's own OnKeyDown first, so its KeyDown subscribers see
	/// it. KeyValue 13 is Enter, 38 is Up and 40 is Down.
	/// </summary>
	private void OnTextBoxKeyDown(object sender, KeyEventArgs e)
	{
		if (ShowFileMenu())
		{
			return;
		}
		OnKeyDown(e);
		if (e.KeyValue == 13)
		{
			// Leaving Enter unhandled lets a text box that accepts Enter insert the newline, and
			// enterPressed is not raised.
			if (editorKind == EditorKind.GenericText && acceptsEnter)
			{
				e.Handled = false;
				return;
			}
			if (editorKind == EditorKind.GenericNumber)
			{
				NumericValue = GetNumericValue(0);
			}
			else if (editorKind == EditorKind.GenericFont)
			{
				// Enter applies the size through the Font property. valueChanged fires only if a
				// leave had set fontSizePending, and the flag is cleared so it fires once.
				Font = CreateFontContainer(fontContainer.UseDefault ? string.Empty : fontContainer.SelectedFontFamily, (float)ParseNumericValue(0, borderThickness, expandedWidth), boldChecked, fontItalic);
				if (fontSizePending)
				{
					fontSizePending = false;
					valueChanged?.Invoke(this, EventArgs.Empty);
				}
			}
			e.Handled = true;
			enterPressed?.Invoke(this, EventArgs.Empty);
		}
		// Arrows step by StepValue and clamp: with step 1 and max 10, Up on text 10 keeps 10.
		if (editorKind == EditorKind.GenericNumber)
		{
			if (e.KeyValue == 38)
			{
				NumericValue = GetNumericValue(1);
			}
			else if (e.KeyValue == 40)
			{
				NumericValue = GetNumericValue(-1);
			}
		}
	}

	/// <summary>
	/// Setting Handled drops the character. Digits and control keys such as Backspace always pass
	/// for numbers. '.' and ',' pass only when allowNegative is set. '-' passes in either branch
	/// only when minValue is below zero.
	/// </summary>
	private void OnTextBoxKeyPress(object sender, KeyPressEventArgs e)
	{
		if (editorKind == EditorKind.GenericNumber)
		{
			if (allowNegative)
			{
				e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !e.KeyChar.Equals('.') && !e.KeyChar.Equals(',') && (minValue >= 0m || !e.KeyChar.Equals('-'));
			}
			else
			{
				e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && (minValue >= 0m || !e.KeyChar.Equals('-'));
			}
		}
		else if (editorKind == EditorKind.GenericFont)
		{
			// Font sizes accept digits and control keys only, so fractional sizes cannot be typed
			// here.
			e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
		}
		else if (editorKind == EditorKind.FallbackText)
		{
			e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !e.KeyChar.Equals('.');
		}
	}

	/// <summary>
	/// Uses the editor's own range, minValue to endValue.
	/// </summary>
	private decimal GetNumericValue(int direction)
	{
		return ParseNumericValue(direction, minValue, endValue);
	}

	/// <summary>
	/// Empty text, or text decimal.Parse rejects for format or overflow, counts as 0 before
	/// stepping and clamping. Max is tested before min, so min wins if min exceeds max. Example:
	/// text abc, direction 1, StepValue 0.5, range 1–5 gives 0.5, clamped to 1.
	/// </summary>
	private decimal ParseNumericValue(int direction, decimal min, decimal max)
	{
		decimal num = default(decimal);
		try
		{
			if (!string.IsNullOrEmpty(inputBox.Text))
			{
				num = decimal.Parse(inputBox.Text);
			}
		}
		catch
		{
		}
		if (direction > 0)
		{
			num += StepValue;
		}
		else if (direction < 0)
		{
			num -= StepValue;
		}
		if (num > max)
		{
			num = max;
		}
		if (num < min)
		{
			num = min;
		}
		return num;
	}

	private bool IsNumericInRange(string text)
	{
		return TryParseInRange(text, minValue, endValue);
	}

	/// <summary>
	/// Both bounds are inclusive, and text that fails to parse is out of range.
	/// </summary>
	private bool TryParseInRange(string text, decimal min, decimal max)
	{
		if (decimal.TryParse(text, out var result) && result >= min && result <= max)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Picker changes before Load sets isInitialized raise no valueChanged. Once initialized, the
	/// event fires for every kind, including kinds that store nothing.
	/// </summary>
	private void OnDatePickerChanged(object sender, EventArgs e)
	{
		if (isInitialized)
		{
			if (editorKind == EditorKind.Date || editorKind == EditorKind.DateTime)
			{
				// Date and DateTime modes keep the full picker value, which their callers read
				// through DateTime. Time mode keeps only the date part of it.
				createdAt = datePicker.Value;
			}
			else if (editorKind == EditorKind.Time)
			{
				dateOnly = datePicker.Value.Date;
			}
			valueChanged?.Invoke(this, EventArgs.Empty);
		}
	}

	/// <summary>
	/// Returns null in the designer. Bold and Italic combine as flags, and an empty family marks
	/// the container as using the default font. Unless the family equals one resolved name, an
	/// unavailable style falls back to Regular, or to the family's first available style when
	/// Regular is missing too.
	/// </summary>
	private FontContainer CreateFontContainer(string fontFamily, float size, bool bold, bool italic)
	{
		if (DesignMode)
		{
			return null;
		}
		FontStyle style = FontStyle.Regular;
		if (bold)
		{
			style = FontStyle.Bold;
		}
		if (italic)
		{
			style |= FontStyle.Italic;
		}
		FontContainer container = new FontContainer(string.IsNullOrEmpty(fontFamily), fontFamily, size, style);
		FontsLibrary fonts = ProjectProvider.Project.Model.Fonts;
		if (!container.SelectedFontFamily.Equals(StringResolver.GetString(1998642436)) && !fonts.IsAvailableStyleForFont(style, container.SelectedFontFamily))
		{
			style = FontStyle.Regular;
			if (!fonts.IsAvailableStyleForFont(FontStyle.Regular, container.SelectedFontFamily))
			{
				style = fonts.GetFirstAvailableStyle(container.SelectedFontFamily);
			}
			container = new FontContainer(container, style);
		}
		return container;
	}

	/// <summary>
	/// A null button is ignored. When the owning strip needs it, the change is marshalled onto the
	/// strip's thread with Invoke.
	/// </summary>
	private void SetToolButtonEnabled(ToolStripButton button, bool enabled)
	{
		if (button != null)
		{
			if (button.Owner != null && button.Owner.InvokeRequired)
			{
				button.Owner.Invoke(new MethodInvoker(delegate
				{
					button.Enabled = enabled;
				}));
			}
			else
			{
				button.Enabled = enabled;
			}
		}
	}

	/// <summary>
	/// Each style control is enabled when the family allows toggling that style. When toggling is
	/// allowed, the flag comes from the style bits. Otherwise it reports whether the family offers
	/// Bold, Italic, or Bold|Italic when both were requested. Exceptions after the enabling step
	/// are swallowed, leaving whatever was set so far.
	/// </summary>
	private void UpdateFontStyleButtons(string fontFamily, FontStyle style)
	{
		if (ProjectProvider.Project == null || ProjectProvider.Project.Model == null)
		{
			return;
		}
		FontsLibrary fonts = ProjectProvider.Project.Model.Fonts;
		if (boldLabel != null)
		{
			boldLabel.Enabled = fonts.CanToggleStyleForFont(FontStyle.Bold, fontFamily);
		}
		if (fontStyleLabel != null)
		{
			fontStyleLabel.Enabled = fonts.CanToggleStyleForFont(FontStyle.Italic, fontFamily);
		}
		SetToolButtonEnabled(BoldButton, fonts.CanToggleStyleForFont(FontStyle.Bold, fontFamily));
		SetToolButtonEnabled(ItalicButton, fonts.CanToggleStyleForFont(FontStyle.Italic, fontFamily));
		try
		{
			boldChecked = ((boldLabel != null && boldLabel.Enabled) || (BoldButton != null && BoldButton.Enabled) ? ((FontStyle.Bold & style) == FontStyle.Bold) : fonts.IsAvailableStyleForFont((style == (FontStyle.Bold | FontStyle.Italic)) ? (FontStyle.Bold | FontStyle.Italic) : FontStyle.Bold, fontFamily));
			fontItalic = ((fontStyleLabel != null && fontStyleLabel.Enabled) || (ItalicButton != null && ItalicButton.Enabled) ? ((FontStyle.Italic & style) == FontStyle.Italic) : fonts.IsAvailableStyleForFont((style == (FontStyle.Bold | FontStyle.Italic)) ? (FontStyle.Bold | FontStyle.Italic) : FontStyle.Italic, fontFamily));
			if (boldLabel != null)
			{
				boldLabel.BackColor = (boldChecked ? highlightColor : labelBackColor);
			}
			if (fontStyleLabel != null)
			{
				fontStyleLabel.BackColor = (fontItalic ? highlightColor : labelBackColor);
			}
			if (BoldButton != null)
			{
				// The check states are set through ImageHelpers.InvokeSafely on this control,
				// after the label colours are updated.
				ImageHelpers.InvokeSafely(this, delegate
				{
					BoldButton.CheckState = ((!boldChecked) ? CheckState.Unchecked : CheckState.Checked);
				});
			}
			if (ItalicButton != null)
			{
				ImageHelpers.InvokeSafely(this, UpdateItalicCheck);
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// The components container is disposed only on explicit disposal, not from a finalizer.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Layout stays suspended while properties and handlers are set, and ResumeLayout(false) does
	/// not force an immediate layout.
	/// </summary>
	private void InitializeEditorLayout()
	{
		SuspendLayout();
		AutoScaleDimensions = new System.Drawing.SizeF(8f, 20f);
		AutoScaleMode = AutoScaleMode.Font;
		AutoValidate = AutoValidate.Disable;
		base.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		Name = StringResolver.GetString(1999411176);
		base.Size = new System.Drawing.Size(251, 95);
		base.Load += delegate
		{
			// Children are refreshed before isInitialized is set, so their setup does not commit
			// text or raise date changes. LayoutContent then runs once with everything ready.
			RefreshChildControls();
			isInitialized = true;
			LayoutContent(this, EventArgs.Empty);
		};
		base.Paint += PaintFrame;
		base.Enter += HandleEnter;
		base.KeyDown += HandleKeyDown;
		base.Leave += HandleLeave;
		base.MouseDown += HandleActionMouseDown;
		base.MouseUp += HandleValueMouseUp;
		base.Resize += LayoutContent;
		ResumeLayout(false);
	}

	/// <summary>
	/// Each IVisualElement member forwards to the matching Control member. IsEmpty delegates to
	/// HasNoValue.
	/// </summary>
	Control.ControlCollection IVisualElement.GetControls()
	{
		return Controls;
	}

	Point IVisualElement.GetLocation()
	{
		return Location;
	}

	void IVisualElement.SetLocation(Point location)
	{
		Location = location;
	}

	int IVisualElement.GetWidth()
	{
		return base.Width;
	}

	void IVisualElement.SetWidth(int width)
	{
		base.Width = width;
	}

	int IVisualElement.GetHeight()
	{
		return base.Height;
	}

	void IVisualElement.SetHeight(int height)
	{
		base.Height = height;
	}

	object IVisualElement.GetTag()
	{
		return base.Tag;
	}

	bool IVisualElement.IsEmpty()
	{
		return HasNoValue();
	}

	void IVisualElement.SetTag(object tag)
	{
		base.Tag = tag;
	}

	bool IVisualElement.GetVisible()
	{
		return base.Visible;
	}

	void IVisualElement.SetVisible(bool visible)
	{
		base.Visible = visible;
	}

	bool IVisualElement.GetEnabled()
	{
		return base.Enabled;
	}

	void IVisualElement.SetEnabled(bool enabled)
	{
		base.Enabled = enabled;
	}

	System.Windows.Forms.Padding IVisualElement.GetMargin()
	{
		return Margin;
	}

	void IVisualElement.SetMargin(System.Windows.Forms.Padding margin)
	{
		Margin = margin;
	}

	private void UpdateValueText()
	{
		// Shows the current font size using a resolved format string.
		inputBox.Text = fontContainer.Size.ToString(StringResolver.GetString(1998593718));
	}

	private void RefreshImagePicker()
	{
		// The list is sized to the width right of bounds.X.
		dropDownPopup.ShowImageList(imageList, dropDownIndex, base.Width - bounds.X);
	}

	/// <summary>
	/// With a selection, the selected text is replaced by value after one resolved substring is
	/// swapped for another, and the inserted text is reselected. For example, abcdef with selection
	/// 2/2 and value XY, unaffected by the swap, gives abXYef with XY selected. Without a
	/// selection, RawText replaces everything.
	/// </summary>
	private void InsertTextAtSelection(string value)
	{
		if (inputBox.SelectionLength > 0)
		{
			string text = value.Replace(StringResolver.GetString(1998595999), StringResolver.GetString(1998770568));
			int selectionStart = inputBox.SelectionStart;
			inputBox.Text = inputBox.Text.Substring(0, inputBox.SelectionStart) + text + inputBox.Text.Substring(inputBox.SelectionStart + inputBox.SelectionLength);
			inputBox.SelectionStart = selectionStart;
			inputBox.SelectionLength = text.Length;
		}
		else
		{
			RawText = value;
		}
	}

	private void OnEditorDeactivated(object sender, EventArgs e)
	{
		isDropDownOpen = false;
	}

	/// <summary>
	/// Indexes the popup returns map back to autoCompleteItems in ApplyEditorValue. The 16 fixed
	/// entries are added only while the list is empty, so a list filled earlier is kept.
	/// </summary>
	private void ShowListEditor()
	{
		dropDownPopup.SetValueHandler(new StateChangedHandler(ApplyEditorValue));
		dropDownPopup.Deactivate += delegate
		{
			isDropDownOpen = false;
		};
		if (autoCompleteItems.Count == 0)
		{
			autoCompleteItems.AddRange(new List<string>
			{
				StringResolver.GetString(1999411197),
				StringResolver.GetString(1999411077),
				StringResolver.GetString(1999411085),
				StringResolver.GetString(1999411098),
				StringResolver.GetString(1999411107),
				StringResolver.GetString(1999411112),
				StringResolver.GetString(1999411121),
				StringResolver.GetString(1999411134),
				StringResolver.GetString(1999410759),
				StringResolver.GetString(1999430315),
				StringResolver.GetString(1999410764),
				StringResolver.GetString(1999410773),
				StringResolver.GetString(1999410786),
				StringResolver.GetString(1999410795),
				StringResolver.GetString(1999410800),
				StringResolver.GetString(1999410809)
			});
		}
		// The list spans the text box and the action label together.
		dropDownPopup.ShowList(autoCompleteItems, null, null, null, inputBox.Text, false, inputBox.Width + actionLabel.Width, null, 9);
	}

	private void ShowPaddingEditor()
	{
		// Each Show method registers ApplyEditorValue before opening its editor, so the picked
		// value comes back through it. The Refresh methods only redraw with current values.
		dropDownPopup.SetValueHandler(new StateChangedHandler(ApplyEditorValue));
		dropDownPopup.ShowValueEditor(padding, minValue, endValue, stepValue, true);
	}

	private void ShowColorEditor()
	{
		dropDownPopup.SetValueHandler(new StateChangedHandler(ApplyEditorValue));
		// The colour editor takes no range or step, so zeros are passed.
		dropDownPopup.ShowValueEditor(colorPalette, 0m, 0m, 0m, isNullable);
	}

	private void RefreshColorEditor()
	{
		dropDownPopup.RefreshValueEditor(colorPalette, 0m, 0m, 0m, isNullable);
	}

	private void ShowBorderEditor()
	{
		dropDownPopup.SetValueHandler(new StateChangedHandler(ApplyEditorValue));
		if (base.ParentForm is DropDownForm)
		{
			// The visibility callback is registered only when the control sits on a DropDownForm.
			dropDownPopup.SetVisibilityHandler(new FlagChangedHandler(OnPopupVisibilityChanged));
		}
		dropDownPopup.ShowColorPicker(FillColor, isNullable, hasBorder, opacity);
	}

	private void RefreshBorderEditor()
	{
		dropDownPopup.RefreshColorPicker(FillColor, hasBorder);
	}

	private void ShowDimensionsEditor()
	{
		dropDownPopup.SetValueHandler(new StateChangedHandler(ApplyEditorValue));
		dropDownPopup.ShowDimensionsEditor(dimensions, minValue, endValue, stepValue, isAutoSize, constrainWidth, heightEnabled);
	}

	private void ShowPositionEditor()
	{
		dropDownPopup.SetValueHandler(new StateChangedHandler(ApplyEditorValue));
		dropDownPopup.ShowPositionEditor(fitMode, anchorPoint, minValue, endValue);
	}

	private void ShowShadowEditor()
	{
		dropDownPopup.SetValueHandler(new StateChangedHandler(ApplyEditorValue));
		dropDownPopup.ShowShadowEditor(shadow, shadowEnabled);
	}

	private void RefreshShadowEditor()
	{
		dropDownPopup.RefreshShadowEditor(shadow, shadowEnabled);
	}

	private void UpdateItalicCheck()
	{
		// Mirrors fontItalic into the button. UpdateFontStyleButtons calls it through
		// InvokeSafely.
		ItalicButton.CheckState = (fontItalic ? CheckState.Checked : CheckState.Unchecked);
	}
}
