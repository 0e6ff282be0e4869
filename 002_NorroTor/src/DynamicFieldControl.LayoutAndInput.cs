/*
 * Builds the layout and input handling of a single property-editor field made of a caption label
 * and a value area. LayoutContent works out the value rectangle `bounds`, resizes the control to
 * fit it, and places the child labels, text box or date picker for the current editorKind. The
 * mouse handlers hit-test against `bounds` and the valueLabel.MaximumSize that layout sets, so
 * their results are only right after a layout pass. The focus handlers take the form's
 * AcceptButton away on enter and give it back on leave, through the acceptButton field. The source
 * context menu is built once and then found again by fixed item indices, and ShowPopup reuses or
 * replaces one shared drop-down form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.SiteElements;

public sealed partial class DynamicFieldControl : UserControl, IVisualElement
{
	/// <summary>
	/// Works in two passes. The first sizes `bounds` and the control itself. The second places each
	/// child of the current editor kind inside `bounds`. Its (object, EventArgs) signature lets it
	/// be wired straight to layout or resize events.
	/// </summary>
	private void LayoutContent(object sender, EventArgs e)
	{
		// Returns without touching anything until isInitialized is set, so early resize events
		// leave `bounds` and child positions unchanged.
		if (!isInitialized)
			return;

		// A minimized parent form is skipped so that the sizes of the minimized window never reach
		// `bounds` or Width.
		if (ParentForm != null && ParentForm.WindowState == FormWindowState.Minimized)
			return;

		// Holds the caption's footprint. Only Width is set when the caption sits beside the value,
		// and only Height when it sits above. The other dimension stays 0, so adding both to X and
		// Y offsets works for either placement.
		var tWLabelTitle = new Size(0, 0);
		// Height of the caption row in the label-above layout, also reused for several inner
		// buttons; for example, defaultHeight 24 gives 20.
		var iAttrHeight = defaultHeight - 4;

		if (iconSide == FieldState.LabelBeside)
		{
			// With isHidden set, the caption column shrinks to the measured text plus 5 px instead
			// of the fixed defaultWidth2 column.
			if (isHidden && captionLabel != null)
			{
				var szSize = TextRenderer.MeasureText(captionLabel.Text, captionLabel.Font);
				tWLabelTitle.Width = szSize.Width + 5;
			}
			else
			{
				tWLabelTitle.Width = defaultWidth2;
			}
		}
		else if (iconSide == FieldState.LabelAbove)
		{
			tWLabelTitle.Height = iAttrHeight;
		}

		// Starts as everything right of or below the caption, and its Height is replaced just
		// below. For example, a 120 px caption beside the value in a 300 px control gives X = 120
		// and Width = 180.
		bounds = new Rectangle(
			tWLabelTitle.Width,
			tWLabelTitle.Height,
			Width - tWLabelTitle.Width,
			Height
		);

		// Multi-line text fills the remaining height. An icon list grows with its image height: 32
		// px images and defaultHeight 24 give 32 - 18 + 24 = 38. Every other kind gets one row.
		if (editorKind == EditorKind.Text && acceptsEnter)
		{
			if (iconSide == FieldState.LabelAbove)
			{
				bounds.Height = Height - iAttrHeight;
			}
			else
			{
				bounds.Height = Height;
			}
		}
		else if (editorKind == EditorKind.IconList && imageList != null)
		{
			var szSize = imageList.ImageSize;
			bounds.Height = szSize.Height - 18 + defaultHeight;
		}
		else
		{
			bounds.Height = defaultHeight;
		}

		// Fixed-width kinds override bounds.Width here. Kinds not listed keep Width minus the
		// caption, so they stretch with the control.
		if (
			editorKind == EditorKind.Gradient ||
			editorKind == EditorKind.Border ||
			editorKind == EditorKind.Shadow ||
			editorKind == EditorKind.Background ||
			editorKind == EditorKind.Pattern
		)
		{
			bounds.Width = buttonWidth;
		}
		else if (editorKind == EditorKind.Spinner && allowNegative)
		{
			bounds.Width = labelColumnWidth;
		}
		else if (editorKind == EditorKind.Color || editorKind == EditorKind.Spinner)
		{
			bounds.Width = compactWidth;
		}
		else if (editorKind == EditorKind.Style)
		{
			bounds.Width = dropdownWidth;
		}
		else if (editorKind == EditorKind.Animation || editorKind == EditorKind.Transition || editorKind == EditorKind.ShortText)
		{
			bounds.Width = defaultWidth;
		}

		// Beside the caption, the control height follows the value row. Above it, the control
		// height is the caption row plus the value row. Multi-line text is the exception: its
		// bounds.Height was itself derived from Height, so Height is left as it is.
		if (iconSide == FieldState.LabelBeside)
		{
			Height = bounds.Height;
		}
		else if (iconSide == FieldState.LabelAbove)
		{
			if (editorKind != EditorKind.Text || !acceptsEnter)
			{
				Height = iAttrHeight + bounds.Height;
			}
		}

		// The control's Width is fixed to caption plus value width for fixed-width kinds. The
		// switch must keep the same grouping as the width branches above, or bounds.Width and
		// Width disagree.
		// A field that fills its cell (Dock Fill) or its width (Dock Top) takes the width its parent gives it.
		if (Dock != DockStyle.Fill && Dock != DockStyle.Top)
		switch (editorKind)
		{
			case EditorKind.Spinner:
			case EditorKind.Color:
				if (editorKind == EditorKind.Spinner && allowNegative)
				{
					Width = tWLabelTitle.Width + labelColumnWidth;
				}
				else
				{
					Width = tWLabelTitle.Width + compactWidth;
				}
				break;
			case EditorKind.Style:
				Width = tWLabelTitle.Width + dropdownWidth;
				break;
			case EditorKind.ShortText:
			case EditorKind.Animation:
			case EditorKind.Transition:
				Width = tWLabelTitle.Width + defaultWidth;
				break;
			case EditorKind.Gradient:
			case EditorKind.Border:
			case EditorKind.Shadow:
			case EditorKind.Background:
			case EditorKind.Pattern:
				Width = tWLabelTitle.Width + buttonWidth;
				break;
			case EditorKind.Alignment:
				// One slot of defaultHeight + 1 per alignment button, plus 3 px of margins. For
				// example, a 100 px caption, defaultHeight 24 and alignToBorder give 100 + 2 + 25
				// * 4 + 1 = 203.
				Width = tWLabelTitle.Width + 2 + (defaultHeight + 1) * (alignToBorder ? 4 : 3) + 1;
				break;
			default:
				// Other kinds only get a minimum width of caption plus buttonWidth; a wider
				// control is left as it is.
				if (Width < tWLabelTitle.Width + buttonWidth)
				{
					Width = tWLabelTitle.Width + buttonWidth;
				}
				break;
		}

		if (captionLabel != null)
		{
			// The caption starts 5 px left of the control and is right-aligned. When Width equals
			// caption width plus bounds.Width, its right edge falls 3 px short of the value cell.
			if (iconSide == FieldState.LabelBeside)
			{
				captionLabel.TextAlign = ContentAlignment.TopRight;
				captionLabel.Bounds = new Rectangle(-5, 4, Width + 3 - bounds.Width - 1, Height);
			}
			else if (iconSide == FieldState.LabelAbove)
			{
				captionLabel.TextAlign = ContentAlignment.TopLeft;
				captionLabel.Bounds = new Rectangle(-5, 0, Width + 10, iAttrHeight);
			}

			// The Image == null test makes this run once, so the text suffix is not appended again
			// on later layout passes. The theme name picks which of the two bitmaps is used.
			if (hasFileMenu && captionLabel.Image == null)
			{
				captionLabel.Image = ThemeName == StringResolver.GetString(1998635716) ? ImageResources.GetBitmap134() : ImageResources.GetBitmap133();
				captionLabel.ImageAlign = iconSide == FieldState.LabelBeside ? ContentAlignment.TopRight : ContentAlignment.MiddleRight;
				captionLabel.ForeColor = SystemColors.ButtonShadow;
				captionLabel.Text += StringResolver.GetString(1998634470);
			}
		}

		// Every position below is offset by tWLabelTitle. Right-aligned children are measured back
		// from tWLabelTitle.Width + bounds.Width - 2, which is the value cell's right edge with a
		// 2 px inset.
		switch (editorKind)
		{
			case EditorKind.Text:
				{
					if (inputBox != null)
					{
						if (acceptsEnter)
						{
							// The multi-line box fills `bounds` less a 2 px inset. The expand
							// arrow sits at the bottom right, moved left by the system scroll bar
							// width so it stays clear of the box's vertical scroll bar.
							inputBox.Bounds = new Rectangle(tWLabelTitle.Width + 2, tWLabelTitle.Height + 2, bounds.Width - 2 - 2, bounds.Height - 4);

							if (iconKind == IconKind.Expand && arrowLabel != null)
							{
								arrowLabel.Location = new Point(tWLabelTitle.Width + bounds.Width - 2 - arrowLabel.Width - SystemInformation.VerticalScrollBarWidth, tWLabelTitle.Height + bounds.Height - 2 - arrowLabel.Height);
							}
						}
						else if (iconKind != IconKind.None && arrowLabel != null)
						{
							// A single-line box with an icon puts the arrow at the right edge and
							// narrows the text box by the arrow width plus 1 px.
							arrowLabel.Location = new Point(tWLabelTitle.Width + bounds.Width - 2 - arrowLabel.Width, tWLabelTitle.Height + 2);

							inputBox.Bounds = new Rectangle(
								tWLabelTitle.Width + 5,
								tWLabelTitle.Height + 4,
								bounds.Width - 2 - 5 - arrowLabel.Width - 1,
								bounds.Height - 2 - 4
							);
						}
						else
						{
							inputBox.Bounds = new Rectangle(
								tWLabelTitle.Width + 5,
								tWLabelTitle.Height + 4,
								bounds.Width - 2 - 5,
								bounds.Height - 2 - 4
							);
						}
					}
				}
				break;
			case EditorKind.ShortText:
				{
					if (inputBox != null)
					{
						inputBox.Bounds = new Rectangle(
							tWLabelTitle.Width + 5,
							tWLabelTitle.Height + 4,
							bounds.Width - 2 - 5,
							bounds.Height - 2 - 4
						);
					}
				}
				break;
			case EditorKind.FolderPath:
			case EditorKind.Measure:
				{
					if (inputBox != null && arrowLabel != null)
					{
						arrowLabel.Location = new Point(
							tWLabelTitle.Width + bounds.Width - 2 - arrowLabel.Width,
							tWLabelTitle.Height + 2
						);

						inputBox.Bounds = new Rectangle(
							tWLabelTitle.Width + 5,
							tWLabelTitle.Height + 4,
							bounds.Width - 2 - 5 - arrowLabel.Width - 1,
							bounds.Height - 2 - 4
						);
					}
				}
				break;
			case EditorKind.File:
			case EditorKind.Source:
				{
					// Children stack right to left: the arrow, then the flag, then the alt-text
					// label, each with a 1 px gap. valueLabel is clipped by MaximumSize to
					// whatever is left. For example, bounds.Width 200 with three 16 px labels
					// gives 200 - 2 - 16 - 1 - 17 - 17 = 147.
					var iDeltaSpecialControls1 = flagLabel != null ? flagLabel.Width + 1 : 0;
					var iDeltaSpecialControls2 = altTextLabel != null ? altTextLabel.Width + 1 : 0;

					if (string.IsNullOrEmpty(folderPath))
					{
						if (arrowLabel != null && valueLabel != null)
						{
							arrowLabel.Location = new Point(tWLabelTitle.Width + bounds.Width - 2 - arrowLabel.Width, tWLabelTitle.Height + 2);

							if (flagLabel != null)
							{
								flagLabel.Location = new Point(tWLabelTitle.Width + bounds.Width - 2 - arrowLabel.Width - iDeltaSpecialControls1, tWLabelTitle.Height + 2);
							}

							if (altTextLabel != null)
							{
								altTextLabel.Location = new Point(tWLabelTitle.Width + bounds.Width - 2 - arrowLabel.Width - iDeltaSpecialControls1 - iDeltaSpecialControls2, tWLabelTitle.Height + 2);
							}

							// Centres the value text vertically in the row: a 24 px row with a 13
							// px label gives (24 - 2 - 13) / 2 = 4.
							valueLabel.Location = new Point(tWLabelTitle.Width + 1, tWLabelTitle.Height + (bounds.Height - 2 - valueLabel.Height) / 2);
							valueLabel.MaximumSize = new Size(bounds.Width - 2 - arrowLabel.Width - 1 - iDeltaSpecialControls1 - iDeltaSpecialControls2, valueLabel.Height);
						}
					}
					else
					{
						// With folderPath set, an extra actionLabel sits left of that stack, and
						// the value text loses its width plus 1 px more.
						if (arrowLabel != null && valueLabel != null && actionLabel != null)
						{
							arrowLabel.Location = new Point(tWLabelTitle.Width + bounds.Width - 2 - arrowLabel.Width, tWLabelTitle.Height + 2);

							if (flagLabel != null)
							{
								flagLabel.Location = new Point(tWLabelTitle.Width + bounds.Width - 2 - arrowLabel.Width - iDeltaSpecialControls1, tWLabelTitle.Height + 2);
							}

							if (altTextLabel != null)
							{
								altTextLabel.Location = new Point(tWLabelTitle.Width + bounds.Width - 2 - arrowLabel.Width - iDeltaSpecialControls1 - iDeltaSpecialControls2, tWLabelTitle.Height + 2);
							}

							actionLabel.Location = new Point(tWLabelTitle.Width + bounds.Width - 2 - arrowLabel.Width - 1 - iDeltaSpecialControls1 - iDeltaSpecialControls2 - actionLabel.Width, tWLabelTitle.Height + 2);

							valueLabel.Location = new Point(tWLabelTitle.Width + 1, tWLabelTitle.Height + (bounds.Height - 2 - valueLabel.Height) / 2);
							valueLabel.MaximumSize = new Size(bounds.Width - 2 - arrowLabel.Width - 1 - iDeltaSpecialControls1 - iDeltaSpecialControls2 - actionLabel.Width - 1, valueLabel.Height);
						}
					}
				}
				break;
			case EditorKind.Link:
			case EditorKind.Page:
			case EditorKind.Folder:
			case EditorKind.Level:
			case EditorKind.Category:
			case EditorKind.Language:
			case EditorKind.Template:
			case EditorKind.Effect:
			case EditorKind.PriceFormat:
			case EditorKind.CustomDialog:
				{
					if (arrowLabel != null && valueLabel != null)
					{
						arrowLabel.Location = new Point(tWLabelTitle.Width + bounds.Width - 2 - arrowLabel.Width, tWLabelTitle.Height + 2);

						valueLabel.Location = new Point(tWLabelTitle.Width + 1, tWLabelTitle.Height + (bounds.Height - 2 - valueLabel.Height) / 2);
						valueLabel.MaximumSize = new Size(bounds.Width - 2 - arrowLabel.Width - 1, valueLabel.Height);
					}
				}
				break;
			case EditorKind.PictureDropDown:
			case EditorKind.Spacing:
			case EditorKind.BorderRadius:
				{
					if (actionLabel != null && valueLabel != null)
					{
						if (altTextLabel != null)
						{
							altTextLabel.Location = new Point(tWLabelTitle.Width + bounds.Width - 2 - altTextLabel.Width, tWLabelTitle.Height + 2);
						}

						// The action button spans the row height at the right edge, moved left by
						// the alt-text label plus 1 px when that label exists.
						actionLabel.Bounds = new Rectangle(tWLabelTitle.Width + bounds.Width - 2 - actionLabel.Width - (altTextLabel != null ? altTextLabel.Width + 1 : 0), tWLabelTitle.Height + 2, actionLabel.Width, bounds.Height - 4);
						valueLabel.Location = new Point(tWLabelTitle.Width + 1, tWLabelTitle.Height + (bounds.Height - 2 - valueLabel.Height) / 2);
						valueLabel.MaximumSize = new Size(bounds.Width - 2 - actionLabel.Width - 1 - (altTextLabel != null ? altTextLabel.Width + 1 : 0), valueLabel.Height);
					}
				}
				break;
			case EditorKind.Font:
				{
					// iLastX walks leftward from the right edge, placing each optional toggle
					// label and leaving a 1 px gap. The labels are used only when the matching
					// BoldButton or ItalicButton is absent.
					var iLastX = tWLabelTitle.Width + bounds.Width - 2;

					if (fontStyleLabel != null && fontStyleVisible && ItalicButton == null)
					{
						iLastX -= fontStyleLabel.Width;
						fontStyleLabel.Location = new Point(iLastX, tWLabelTitle.Height + 2);
						--iLastX;
					}

					if (boldLabel != null && fontSampleVisible && BoldButton == null)
					{
						iLastX -= boldLabel.Width;
						boldLabel.Location = new Point(iLastX, tWLabelTitle.Height + 2);
						--iLastX;
					}

					if (actionLabel != null && clearLabel != null && inputBox != null && valueLabel != null && captionLabel2 != null)
					{
						// clearLabel sits buttonWidth + 1 left of the action button. captionLabel2
						// covers the first 20 px of the value label. The value text is clipped so
						// it ends just before clearLabel.
						actionLabel.Location = new Point(iLastX - actionLabel.Width, tWLabelTitle.Height + 2);
						clearLabel.Location = new Point(actionLabel.Left - buttonWidth - 1, tWLabelTitle.Height + 2);
						inputBox.Bounds = new Rectangle(clearLabel.Left + clearLabel.Width + 3, tWLabelTitle.Height + 4, actionLabel.Left - clearLabel.Left - actionLabel.Width - 4, bounds.Height - 2);
						valueLabel.Location = new Point(tWLabelTitle.Width + 1, tWLabelTitle.Height + (bounds.Height - 2 - valueLabel.Height) / 2);
						captionLabel2.Bounds = new Rectangle(valueLabel.Location, new Size(20, valueLabel.Height));
						valueLabel.MaximumSize = new Size(clearLabel.Left - 1 - tWLabelTitle.Width - 1, valueLabel.Height);
					}
				}
				break;
			case EditorKind.IconList:
				{
					// iTot is the width left for the action button and value after the optional
					// sorted-list arrow has been taken out.
					var iTot = bounds.Width;

					if (dropDownSorted && arrowLabel != null)
					{
						arrowLabel.Location = new Point(tWLabelTitle.Width + bounds.Width - 2 - arrowLabel.Width, tWLabelTitle.Height + 2);
						iTot -= arrowLabel.Width - 1;
					}

					if (actionLabel != null)
					{
						actionLabel.Bounds = new Rectangle(tWLabelTitle.Width + iTot - 2 - actionLabel.Width, tWLabelTitle.Height + 2, actionLabel.Width, bounds.Height - 4);
					}

					if (imageList == null && valueLabel != null && actionLabel != null)
					{
						valueLabel.Location = new Point(tWLabelTitle.Width + 1, tWLabelTitle.Height + (bounds.Height - 2 - valueLabel.Height) / 2);
						valueLabel.MaximumSize = new Size(bounds.Width - 2 - actionLabel.Width - 1, valueLabel.Height);
					}
					else if (actionLabel2 != null && valueLabel != null && imageList != null && actionLabel != null)
					{
						// With an image list, actionLabel2 shows the image at the left and the
						// value text starts after it, with a 5 px gap.
						actionLabel2.Bounds = new Rectangle(tWLabelTitle.Width + 6, tWLabelTitle.Height + 3, imageList.ImageSize.Width, bounds.Height - 4);
						valueLabel.Location = new Point(tWLabelTitle.Width + 4 + imageList.ImageSize.Width + 5, tWLabelTitle.Height + (bounds.Height - 2 - valueLabel.Height) / 2);
						valueLabel.MaximumSize = new Size(iTot - 2 - imageList.ImageSize.Width - 3 - actionLabel.Width - 1, valueLabel.Height);
					}
				}
				break;
			case EditorKind.TextButton:
				{
					if (inputBox != null && actionLabel != null)
					{
						actionLabel.Bounds = new Rectangle(tWLabelTitle.Width + bounds.Width - 2 - actionLabel.Width, tWLabelTitle.Height + 2, actionLabel.Width, bounds.Height - 4);
						inputBox.Bounds = new Rectangle(tWLabelTitle.Width + 5, tWLabelTitle.Height + 4, bounds.Width - 2 - 5 - actionLabel.Width, bounds.Height - 2 - 4);
					}
				}
				break;
			case EditorKind.Color:
				{
					if (actionLabel2 != null && actionLabel != null)
					{
						// The swatch width comes from compactWidth, the same value that fixes this
						// kind's width in the first pass, so the swatch and the button always fit
						// together.
						actionLabel2.Bounds = new Rectangle(tWLabelTitle.Width + 4, tWLabelTitle.Height + 4, compactWidth - 3 - actionLabel.Width - 6, defaultHeight - 8);
						actionLabel.Location = new Point(tWLabelTitle.Width + bounds.Width - 2 - actionLabel.Width, tWLabelTitle.Height + 2);
					}
				}
				break;
			case EditorKind.Spinner:
				{
					if (inputBox != null && nextLabel != null && downLabel != null)
					{
						// Two 16 px step buttons are stacked at the right, each half of
						// iAttrHeight high; for example, 20 gives two 10 px buttons.
						nextLabel.Bounds = new Rectangle(tWLabelTitle.Width + bounds.Width - 2 - 16, tWLabelTitle.Height + 2, 16, iAttrHeight / 2);
						downLabel.Bounds = new Rectangle(tWLabelTitle.Width + bounds.Width - 2 - 16, tWLabelTitle.Height + 2 + nextLabel.Height, 16, iAttrHeight / 2);
						inputBox.Bounds = new Rectangle(tWLabelTitle.Width + 5, tWLabelTitle.Height + 4, bounds.Width - 5 - nextLabel.Width - 2, bounds.Height - 2 - 4);
					}
				}
				break;
			case EditorKind.Style:
			case EditorKind.Animation:
			case EditorKind.Transition:
				{
					// The GetBitmap060 width reserves the preview area at the left. The layout is
					// skipped entirely when that bitmap is null.
					if (actionLabel2 != null && valueLabel != null && actionLabel != null && ImageResources.GetBitmap060() != null)
					{
						actionLabel.Bounds = new Rectangle(tWLabelTitle.Width + bounds.Width - 2 - actionLabel.Width, tWLabelTitle.Height + 2, actionLabel.Width, bounds.Height - 4);
						actionLabel2.Bounds = new Rectangle(tWLabelTitle.Width + 3, tWLabelTitle.Height + 3, ImageResources.GetBitmap060().Width, iAttrHeight);
						valueLabel.Location = new Point(tWLabelTitle.Width + 1 + ImageResources.GetBitmap060().Width + 3, tWLabelTitle.Height + (bounds.Height - 2 - valueLabel.Height) / 2);
						valueLabel.MaximumSize = new Size(bounds.Width - 2 - ImageResources.GetBitmap060().Width - 3 - actionLabel.Width - 1, valueLabel.Height);
					}
				}
				break;
			case EditorKind.Gradient:
			case EditorKind.Border:
			case EditorKind.Shadow:
			case EditorKind.Background:
			case EditorKind.Pattern:
				{
					if (actionLabel2 != null && actionLabel != null)
					{
						actionLabel.Bounds = new Rectangle(tWLabelTitle.Width + bounds.Width - 2 - actionLabel.Width, tWLabelTitle.Height + 2, actionLabel.Width, bounds.Height - 4);
						actionLabel2.Bounds = new Rectangle(tWLabelTitle.Width + 3, tWLabelTitle.Height + 3, bounds.Width - 3 - 1 - actionLabel.Width - 2, iAttrHeight);
					}
				}
				break;
			case EditorKind.Alignment:
				{
					// Places the buttons left to right with 1 px gaps, skipping any null label.
					// This matches the per-button slot in the width formula of the first switch
					// when each label is defaultHeight wide.
					var iLoc = tWLabelTitle.Width + 2;

					if (alignLeftLabel != null)
					{
						alignLeftLabel.Location = new Point(iLoc, tWLabelTitle.Height + 2);
						iLoc += alignLeftLabel.Width + 1;
					}

					if (alignCenterLabel != null)
					{
						alignCenterLabel.Location = new Point(iLoc, tWLabelTitle.Height + 2);
						iLoc += alignCenterLabel.Width + 1;
					}

					if (alignRightLabel != null)
					{
						alignRightLabel.Location = new Point(iLoc, tWLabelTitle.Height + 2);
						iLoc += alignRightLabel.Width + 1;
					}

					if (alignJustifyLabel != null)
					{
						alignJustifyLabel.Location = new Point(iLoc, tWLabelTitle.Height + 2);
					}
				}
				break;
			case EditorKind.Date:
			case EditorKind.Time:
				{
					if (datePanel != null)
					{
						// The picker sits at -1,-1 inside a panel 2 px shorter and 2 px narrower
						// than it, so the panel clips one pixel from each of the picker's edges.
						datePicker.Bounds = new Rectangle(-1, -1, bounds.Width - 5, datePicker.Height);
						datePanel.Bounds = new Rectangle(tWLabelTitle.Width + 5, tWLabelTitle.Height + 2, bounds.Width - 2 - 5, datePicker.Height - 2);

						if (!datePicker.Visible)
						{
							datePicker.Visible = true;
						}
					}
				}
				break;
		}

		// Repaints so drawing based on `bounds` matches the new layout.
		this.Invalidate();
	}

	/// <summary>
	/// A left press anywhere over the value text is treated as a release on the action button, or
	/// on clearLabel for Font, so the whole value area opens the editor. The hit area starts at
	/// `bounds`, is as wide as the value's MaximumSize plus 1, and widens by actionLabel2 plus 3 px
	/// when that label exists.
	/// </summary>
	private void HandleActionMouseDown(object sender, MouseEventArgs e)
	{
		if (valueLabel != null && actionLabel != null)
		{
			var rSel = new Rectangle(
				bounds.X + 1,
				bounds.Y + 1,
				valueLabel.MaximumSize.Width + 1,
				bounds.Height - 2
			);

			if (actionLabel2 != null)
			{
				rSel.Width += actionLabel2.Width + 3;
			}

			if (rSel.Contains(e.Location) && e.Button == MouseButtons.Left)
			{
				HandleMouseUp(editorKind == EditorKind.Font ? clearLabel : actionLabel, e);
			}
		}
	}

	/// <summary>
	/// Only File and Source kinds react, and only within the same value-text rectangle.
	/// ShowSourceMenu then checks the button and the state itself.
	/// </summary>
	private void HandleValueMouseUp(object sender, MouseEventArgs e)
	{
		if (editorKind == EditorKind.File || editorKind == EditorKind.Source)
		{
			if (valueLabel != null)
			{
				var rSel = new Rectangle(bounds.X + 1, bounds.Y + 1, valueLabel.MaximumSize.Width + 1, bounds.Height - 2);

				if (rSel.Contains(e.Location))
				{
					ShowSourceMenu(valueLabel, e);
				}
			}
		}
	}

	/// <summary>
	/// For text-entry kinds, focus moves on to inputBox and the form's AcceptButton is detached, so
	/// Enter goes to the field instead of pressing the default button. HandleLeave puts it back.
	/// </summary>
	private void HandleEnter(object sender, EventArgs e)
	{
		hasFocus = true;

		if (editorKind == EditorKind.Spinner || editorKind == EditorKind.Text || editorKind == EditorKind.TextButton || editorKind == EditorKind.ShortText)
		{
			if (inputBox != null)
			{
				inputBox.Focus();
			}

			if (ParentForm != null && ParentForm.AcceptButton != null)
			{
				acceptButton = ParentForm.AcceptButton;
				ParentForm.AcceptButton = null;
			}
		}

		this.Invalidate();
	}

	/// <summary>
	/// Restores the detached button only if one was stored, and clears the stored value so a second
	/// Leave does nothing.
	/// </summary>
	private void HandleLeave(object sender, EventArgs e)
	{
		hasFocus = false;
		this.Invalidate();

		if (acceptButton != null)
		{
			ParentForm.AcceptButton = acceptButton;
			acceptButton = null;
		}
	}

	/// <summary>
	/// Each kind clears its value on either of the two listed key values, but only when that kind's
	/// matching flag is set. IconList handles a different key by opening the list through
	/// HandleMouseUp with null event args.
	/// </summary>
	private void HandleKeyDown(object sender, KeyEventArgs e)
	{
		if (editorKind == EditorKind.File)
		{
			if (autoDetectType && (e.KeyValue == 46 || e.KeyValue == 8))
			{
				FilePath = string.Empty;
			}
		}
		else if (editorKind == EditorKind.Source)
		{
			if (autoDetectType && (e.KeyValue == 46 || e.KeyValue == 8))
			{
				SelectedSource = null;
				SetSourceFlag(true);
			}
		}
		else if (editorKind == EditorKind.Page)
		{
			if (hasPageClear && (e.KeyValue == 46 || e.KeyValue == 8))
			{
				PageId = InfoPage.GetInvalidPageID();
			}
		}
		else if (editorKind == EditorKind.Level)
		{
			if (hasPageClearAlt && (e.KeyValue == 46 || e.KeyValue == 8))
			{
				LevelId = InfoPage.GetInvalidPageID();
			}
		}
		else if (editorKind == EditorKind.IconList)
		{
			if (e.KeyValue == 32)
			{
				HandleMouseUp(actionLabel, null);
			}
		}
	}

	/// <summary>
	/// Opens a new TipPopup under the control's right end, defaultHeight in from the right edge, in
	/// screen coordinates. Returns whether it was shown, and shows nothing while a drag is in
	/// progress.
	/// </summary>
	private bool ShowFileMenu()
	{
		if (hasFileMenu && !isDragging)
		{
			var ptPos2 = this.PointToScreen(new Point());
			ptPos2.Offset(this.Size.Width - defaultHeight, this.Height);

			var f = new TipPopup(false, ptPos2, ThemeName);
			f.Show(this.Parent);

			return true;
		}

		return false;
	}

	/// <summary>
	/// True for a Source field with a selected source, a relative path, or a URL that is non-empty
	/// and not one of the two resolver strings. Also true for a PictureDropDown with an index of 0
	/// or more.
	/// </summary>
	private bool HasSourceValue()
	{
		return (editorKind == EditorKind.Source && (SelectedSource != null || (!string.IsNullOrEmpty(UrlPath) && UrlPath != StringResolver.GetString(1998634067) && UrlPath != StringResolver.GetString(1998669851)) || !string.IsNullOrEmpty(RelativePath)))
				|| (editorKind == EditorKind.PictureDropDown && DropDownIndex >= 0);
	}

	/// <summary>
	/// Redirects the hover highlight. Hovering the value or its image lights up the action button,
	/// or clearLabel for Font. Toggle and alignment labels never get a hover colour. The alt-text
	/// label lights up, with a hand cursor, only when HasSourceValue is true.
	/// </summary>
	private void HandleLabelMouseEnter(object sender, EventArgs e)
	{
		Label l = sender as Label;

		if (sender.Equals(valueLabel) || sender.Equals(actionLabel2))
		{
			if (editorKind == EditorKind.Font)
			{
				l = clearLabel;
			}
			else
			{
				l = actionLabel;
			}
		}
		else if (sender.Equals(boldLabel) || sender.Equals(fontStyleLabel))
		{
			l = null;
		}
		else if (sender.Equals(alignLeftLabel) || sender.Equals(alignCenterLabel) || sender.Equals(alignRightLabel) || sender.Equals(alignJustifyLabel))
		{
			l = null;
		}
		else if (sender.Equals(altTextLabel))
		{
			if (!HasSourceValue())
			{
				l = null;
				altTextLabel.Cursor = Cursors.Default;
			}
			else
			{
				altTextLabel.Cursor = Cursors.Hand;
			}
		}

		if (l != null)
		{
			l.BackColor = hoverBackColor;
		}
	}

	/// <summary>
	/// Mirrors HandleLabelMouseEnter: action and clear buttons go back to actionBackColor and other
	/// labels to labelBackColor. The alt-text label is not special-cased here, so it is reset even
	/// when Enter did not colour it.
	/// </summary>
	private void HandleLabelMouseLeave(object sender, EventArgs e)
	{
		Label l = sender as Label;

		if (sender.Equals(valueLabel) || sender.Equals(actionLabel2))
		{
			if (editorKind == EditorKind.Font)
			{
				l = clearLabel;
			}
			else
			{
				l = actionLabel;
			}
		}
		else if (sender.Equals(boldLabel) || sender.Equals(fontStyleLabel))
		{
			l = null;
		}
		else if (sender.Equals(alignLeftLabel) || sender.Equals(alignCenterLabel) || sender.Equals(alignRightLabel) || sender.Equals(alignJustifyLabel))
		{
			l = null;
		}

		if (l != null)
		{
			if (l.Equals(actionLabel) || l.Equals(clearLabel))
			{
				l.BackColor = actionBackColor;
				return;
			}

			l.BackColor = labelBackColor;
		}
	}

	/// <summary>
	/// Opens only on a right click, only without a file menu, and only when the current kind and
	/// source have a path or URL to act on. A URL or embed that equals either resolver string
	/// counts as empty.
	/// </summary>
	private void ShowSourceMenu(object sender, MouseEventArgs e)
	{
		if (hasFileMenu)
			return;

		if (e.Button != MouseButtons.Right)
			return;

		if (editorKind == EditorKind.File && string.IsNullOrEmpty(filePath))
		{
			return;
		}

		if (editorKind == EditorKind.Source)
		{
			if (fileNameSource == SourceKind.File && fileOrigin == null)
			{
				return;
			}

			if (fileNameSource == SourceKind.Url)
			{
				if (string.IsNullOrEmpty(linkUrl) || linkUrl == StringResolver.GetString(1998634067) || linkUrl == StringResolver.GetString(1998669851))
				{
					return;
				}
			}

			if (fileNameSource == SourceKind.Embed)
			{
				if (string.IsNullOrEmpty(embedUrl) || embedUrl == StringResolver.GetString(1998634067) || embedUrl == StringResolver.GetString(1998669851))
				{
					return;
				}
			}
		}

		// Built once and reused. HandleSourceMenuItemClick identifies items by index: 0 clears the
		// value, 2 and 3 act on files, and 4 and 5 act on URLs. Item 1 has no handler. Reordering
		// the items changes which action runs.
		if (contextMenu == null)
		{
			contextMenu = new ContextMenuStrip();
			contextMenu.Font = new Font(base.Font.FontFamily, 9.75f);
			contextMenu.Items.Add(ControlLocalizer.Translate(StringResolver.GetString(1998634780)), ImageResources.GetBitmap312());
			contextMenu.Items[0].Click += HandleSourceMenuItemClick;
			contextMenu.Items.Add(StringResolver.GetString(1998650990));
			contextMenu.Items.Add(ControlLocalizer.Translate(StringResolver.GetString(1998634813)));
			contextMenu.Items.Add(ControlLocalizer.Translate(StringResolver.GetString(1998634980)));
			contextMenu.Items[2].Click += HandleSourceMenuItemClick;
			contextMenu.Items[3].Click += HandleSourceMenuItemClick;
			contextMenu.Items.Add(ControlLocalizer.Translate(StringResolver.GetString(1999411027)));
			contextMenu.Items.Add(ControlLocalizer.Translate(StringResolver.GetString(1999411057)));
			contextMenu.Items[4].Click += HandleSourceMenuItemClick;
			contextMenu.Items[5].Click += HandleSourceMenuItemClick;
		}

		// Item 2 is disabled when the original path lies under the library path. A null source or
		// path makes the nullable null, which leaves the item enabled.
		if (fileNameSource == SourceKind.File)
		{
			var source = new Source();

			if (editorKind == EditorKind.Source)
			{
				source = fileOrigin;
			}
			else if (editorKind == EditorKind.File)
			{
				source = new Source(filePath, true);
			}

			bool? isLibraryFile = source?.OriginalPath?.StartsWith(SourcesManager.LibraryPath());

			contextMenu.Items[2].Enabled = !isLibraryFile.GetValueOrDefault();
		}

		contextMenu.Items[2].Visible = contextMenu.Items[3].Visible = fileNameSource == SourceKind.File;
		contextMenu.Items[4].Visible = contextMenu.Items[5].Visible = fileNameSource == SourceKind.Url || fileNameSource == SourceKind.Embed;

		contextMenu.Show(PointToScreen(e.Location));
	}

	private void HandleSourceMenuItemClick(object sender, EventArgs e)
	{
		// Resolves the source the same way ShowSourceMenu does, so the item acts on the file the
		// menu was opened for.
		var source = new Source();

		if (editorKind == EditorKind.Source)
		{
			source = fileOrigin;
		}
		else if (editorKind == EditorKind.File)
		{
			source = new Source(filePath, true);
		}

		if (sender.Equals(contextMenu.Items[0]))
		{
			// For Source, clears only the value of the current source kind, then resets
			// Accessibility and raises the source flag. For File, clears FilePath.
			if (editorKind == EditorKind.Source)
			{
				if (fileNameSource == SourceKind.File)
				{
					SelectedSource = null;
				}
				else if (fileNameSource == SourceKind.Url)
				{
					UrlPath = string.Empty;
				}
				else if (fileNameSource == SourceKind.Embed)
				{
					RelativePath = string.Empty;
				}

				Accessibility = null;
				SetSourceFlag(true);
				return;
			}

			if (editorKind == EditorKind.File)
			{
				FilePath = string.Empty;
				return;
			}
		}
		else if (sender.Equals(contextMenu.Items[2]))
		{
			// Opening the original path can throw; the path is then shown with a localized message
			// instead.
			try
			{
				ImageHelpers.OpenLink(source.OriginalPath, true);
			}
			catch
			{
				ImageHelpers.ShowMessage(source.OriginalPath + Environment.NewLine + Environment.NewLine + ControlLocalizer.Translate(StringResolver.GetString(1998634885)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		else if (sender.Equals(contextMenu.Items[3]))
		{
			// The save dialog gets the extension without its dot, so "photo.png" gives "png"; a
			// name with no extension falls back to a resolver string.
			var sExt = Path.GetExtension(source.FileName);

			if (!string.IsNullOrEmpty(sExt))
			{
				sExt = sExt.Substring(1);
			}
			else
			{
				sExt = StringResolver.GetString(1998636701);
			}

			var sTmp = ImageHelpers.ShowSaveFileDialog(source.FileName, sExt, false, true);

			if (sTmp != null)
			{
				try
				{
					// Copies the stored real path over any existing target file; failures become a
					// message box.
					File.Copy(source.RealPath, sTmp, true);
				}
				catch
				{
					ImageHelpers.ShowMessage(source.FileName + Environment.NewLine + Environment.NewLine + ControlLocalizer.Translate(StringResolver.GetString(1998634917)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}
		else
		{
			if (sender.Equals(contextMenu.Items[4]))
			{
				ImageHelpers.OpenUrl(fileNameSource == SourceKind.Url ? linkUrl : embedUrl);
				return;
			}

			if (sender.Equals(contextMenu.Items[5]))
			{
				var sNewURL = ImageHelpers.ShowInputBox(ControlLocalizer.Translate(StringResolver.GetString(1999410967)), fileNameSource == SourceKind.Url ? linkUrl : embedUrl);

				if (!string.IsNullOrEmpty(sNewURL))
				{
					// A YouTube or Vimeo address switches the field to Embed and is stored in
					// RelativePath; any other address is stored as a Url in UrlPath. An empty or
					// null answer changes nothing.
					fileNameSource = UrlHelper.IsYouTubeURL(sNewURL) || UrlHelper.IsVimeoURL(sNewURL) ? SourceKind.Embed : SourceKind.Url;

					if (fileNameSource == SourceKind.Url)
					{
						UrlPath = sNewURL;
					}
					else if (fileNameSource == SourceKind.Embed)
					{
						RelativePath = sNewURL;
					}

					SetSourceFlag(true);
				}
			}
		}
	}

	/// <summary>
	/// Toggle labels show their state by swapping between labelBackColor and highlightColor. Toggle
	/// buttons show it through CheckState. In every case Font is rebuilt from fontContainer, with
	/// an empty family name when UseDefault is set.
	/// </summary>
	private void HandleFontToggle(object sender, EventArgs e)
	{
		var lb = sender as Label;

		if (sender.Equals(boldLabel))
		{
			lb.BackColor = lb.BackColor == labelBackColor ? highlightColor : labelBackColor;
			boldChecked = !boldChecked;
		}
		else if (sender.Equals(fontStyleLabel))
		{
			lb.BackColor = lb.BackColor == labelBackColor ? highlightColor : labelBackColor;
			fontItalic = !fontItalic;
		}
		else if (sender.Equals(BoldButton))
		{
			boldChecked = !boldChecked;
			BoldButton.CheckState = boldChecked ? CheckState.Checked : CheckState.Unchecked;
		}
		else if (sender.Equals(ItalicButton))
		{
			fontItalic = !fontItalic;
			ItalicButton.CheckState = fontItalic ? CheckState.Checked : CheckState.Unchecked;
		}

		Font = CreateFontContainer(fontContainer.UseDefault ? string.Empty : fontContainer.SelectedFontFamily, fontContainer.Size, boldChecked, fontItalic);
	}

	/// <summary>
	/// In right-to-left mode the left and right labels swap meaning; centre and justify stay the
	/// same.
	/// </summary>
	private void HandleAlignmentClick(object sender, EventArgs e)
	{
		if (sender.Equals(alignLeftLabel))
		{
			Alignment = !isRightToLeft ? Alignment.Left : Alignment.Right;

			return;
		}

		if (sender.Equals(alignCenterLabel))
		{
			Alignment = Alignment.Center;

			return;
		}

		if (sender.Equals(alignRightLabel))
		{
			Alignment = !isRightToLeft ? Alignment.Right : Alignment.Left;
			return;
		}

		if (sender.Equals(alignJustifyLabel))
		{
			Alignment = Alignment.Justify;
		}
	}

	/// <summary>
	/// Replaces the shared popup when there is none, when its kind differs, or when fb returns
	/// true; fb is only called for an existing popup of the same kind. A replaced popup is disposed
	/// first and f1, which must not be null, fills the new one. f2 runs only on reuse, f3 runs
	/// every time, and the popup opens at tp1 or else at the top-left of `bounds`.
	/// </summary>
	private void ShowPopup(DropDownForm.DropDownKind e, Action f1, Action f2, Action f3, Point? tp1, Func<bool> fb)
	{
		if (dropDownPopup == null || dropDownPopup.GetKind() != e || fb != null && fb.Invoke())
		{
			dropDownPopup?.Dispose();

			dropDownPopup = new DropDownForm(e);
			f1.Invoke();
		}
		else
		{
			f2?.Invoke();
		}

		f3?.Invoke();

		dropDownPopup.SetPosition(this, tp1 == null ? new Point(bounds.X, bounds.Y) : tp1.Value);
		dropDownPopup.Show();
	}
}
