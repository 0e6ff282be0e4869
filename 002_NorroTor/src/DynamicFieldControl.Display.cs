/*
 * Pushes the control's stored value fields into its child widgets (text boxes, labels, images,
 * back colours and date pickers), choosing what to show by the current editorKind. UpdateDisplay
 * is a single switch that only reads those fields and writes to widgets, never the reverse. Each
 * case first checks that its widgets exist, so a call made before they are created changes nothing
 * for that kind. Cases that look up site elements also need ProjectProvider.Project. Right-to-left
 * layout is handled by swapping left and right when labels are ordered, highlighted or imaged, and
 * BuildPageNames supplies the joined label for the multi-page kind.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Interfaces;
using NorroTor.BL.Project.SiteElements;

public sealed partial class DynamicFieldControl : UserControl, IVisualElement
{
	/// <summary>
	/// Call after changing any value field for the active editor kind. Kinds with no case here, and
	/// sub-values that match no branch, leave the widgets as they were.
	/// </summary>
	private void UpdateDisplay()
	{
		switch (editorKind)
		{
			case EditorKind.String:
			case EditorKind.StringWithMenuID:
			{
				bool flag = inputBox == null;
				if (!flag)
					inputBox.Text = textValue;
				break;
			}
			case EditorKind.StringWithLanguage:
			{
				bool flag2 = inputBox == null;
				if (!flag2)
					inputBox.Text = alternateTextValue;
				break;
			}
			case EditorKind.FileSource:
			{
				bool flag3 = valueLabel == null;
				if (!flag3)
				{
					switch (fileNameSource)
					{
						case SourceKind.File:
							// With no SelectedSource the label is cleared rather than showing a
							// stale fileOrigin name. SourceKind values other than these three
							// leave the label unchanged.
							valueLabel.Text = SelectedSource == null ? String.Empty : fileOrigin.FileName;
							break;
						case SourceKind.Url:
							valueLabel.Text = UrlPath;
							break;
						case SourceKind.Embed:
							valueLabel.Text = RelativePath;
							break;
					}
				}
				break;
			}
			case EditorKind.DirectorySource:
			{
				bool flag6 = valueLabel == null;
				if (!flag6)
					valueLabel.Text = Path.GetFileName(filePath);
				break;
			}
			case EditorKind.Path:
			{
				bool flag7 = inputBox == null;
				if (!flag7)
					inputBox.Text = filePath;
				break;
			}
			case EditorKind.FilePath:
			{
				bool flag7b = inputBox == null;
				if (!flag7b)
					inputBox.Text = filePath;
				break;
			}
			case EditorKind.InfoLink:
			{
				bool flag8 = valueLabel == null;
				if (!flag8)
					valueLabel.Text = infoLink.GetDescription();
				break;
			}
			case EditorKind.InfoPage:
			{
				// The page label is fetched through ProjectProvider.Project.SiteElements, so with
				// no open project the label is left untouched instead of being cleared.
				bool flag9 = valueLabel == null || ProjectProvider.Project == null;
				if (!flag9)
				{
					// The invalid page id is the "nothing chosen" marker and shows as an empty
					// label. Any other id is resolved to its element's Label.
					bool flag10 = homeNodeId == InfoPage.GetInvalidPageID();
					if (flag10)
					{
						valueLabel.Text = String.Empty;
					}
					else
					{
						valueLabel.Text = ProjectProvider.Project.SiteElements.GetByID(homeNodeId).Label;
					}
				}
				break;
			}
			case EditorKind.InfoPages:
			{
				bool flag11 = valueLabel == null || ProjectProvider.Project == null;
				if (!flag11)
				{
					// An empty list gives an empty label. Otherwise BuildPageNames joins the
					// names.
					bool flag12 = pageIds.Count == 0;
					if (flag12)
					{
						valueLabel.Text = String.Empty;
					}
					else
					{
						valueLabel.Text = BuildPageNames(pageIds);
					}

				}
				break;
			}
			case EditorKind.Interface:
			{
				bool flag13 = valueLabel == null || ProjectProvider.Project == null;
				if (!flag13)
				{
					bool flag14 = levelId == InfoPage.GetInvalidPageID();
					if (flag14)
					{
						valueLabel.Text = String.Empty;
					}
					else
					{
						valueLabel.Text = ProjectProvider.Project.SiteElements.GetByID(levelId).Label;
					}
				}
				break;
			}
			case EditorKind.ProductInfoPage:
			{
				bool flag15 = valueLabel == null || ProjectProvider.Project == null;
				if (!flag15)
				{
					// The same "invalid id means empty label" rule as the single info page case,
					// applied to invalidPageId.
					bool flag16 = invalidPageId == InfoPage.GetInvalidPageID();
					if (flag16)
					{
						valueLabel.Text = String.Empty;
					}
					else
					{
						valueLabel.Text = ProjectProvider.Project.SiteElements.GetByID(invalidPageId).Label;
					}
				}
				break;
			}
			case EditorKind.Transition:
			{
				bool flag19 = valueLabel == null;
				if (!flag19)
					valueLabel.Text = Transition.GetTransitionDescr(transition.Type);
				break;
			}
			case EditorKind.PriceFormat:
			{
				bool flag22 = valueLabel == null;
				// The label is a preview: the fixed sample amount 1000 is formatted with the
				// chosen priceFormat and currencySymbol.
				if (!flag22)
					valueLabel.Text = priceFormat.FormatValue(1000M, currencySymbol);
				break;
			}
			case EditorKind.CustomDialog:
			{
				bool flag23 = valueLabel == null;
				if (!flag23)
					valueLabel.Text = currentFormat;
				break;
			}
			case EditorKind.ComboValue:
			{
				bool flag24 = valueLabel == null || autoCompleteItems == null;
				if (!flag24)
				{
					// An empty list or an out-of-range dropDownIndex (for example -1) counts as no
					// selection: the icon and text are both cleared.
					bool flag25 = autoCompleteItems.Count <= 0 || dropDownIndex < 0 || dropDownIndex >= autoCompleteItems.Count;
					if (flag25)
					{
						bool flag26 = actionLabel2 == null;
						if (!flag26)
							actionLabel2.Image = null;
						valueLabel.Text = String.Empty;
					}
					else
					{
						bool flag27 = imageList != null && actionLabel2 != null;
						if (flag27)
						{
							// With an image list, the entry needs a matching image as well as a
							// text. If dropDownIndex is past either list the method returns and
							// leaves both widgets as they were.
							bool flag28 = dropDownIndex >= autoCompleteItems.Count || dropDownIndex >= imageList.Images.Count;
							if (flag28)
								return;
							valueLabel.Text = autoCompleteItems[dropDownIndex];
							actionLabel2.Image = imageList.Images[dropDownIndex];
						}
						else
						{
							// Without images, an editable drop-down prefixes the 1-based position
							// plus a resource separator. For example, dropDownIndex 2 gives "3"
							// followed by that separator and autoCompleteItems[2]. A non-editable
							// one shows the item text alone.
							bool flag29 = !dropDownEditable;
							string prefix;
							if (flag29)
								prefix = String.Empty;
							else
								prefix = (dropDownIndex + 1).ToString() + StringResolver.GetString(1998701280);
							valueLabel.Text = prefix + autoCompleteItems[dropDownIndex];
						}
					}
				}
				break;
			}
			case EditorKind.ValueSelection:
			{
				bool flag30 = valueLabel == null;
				if (!flag30)
				{
					// -1 means no value chosen. Otherwise the localized format string receives the
					// 1-based index, so index 0 is displayed as 1.
					bool flag31 = dropDownIndex != -1;
					if (flag31)
						valueLabel.Text = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1999411345)), dropDownIndex + 1);
					else
						valueLabel.Text = string.Empty;
				}
				break;
			}
			case EditorKind.FormatedString:
			{
				bool flag32 = inputBox == null;
				if (!flag32)
				{
					// Setting inputBox.Text raises TextChanged in WinForms. isDragging is held
					// true across the assignment so that anything reading it during that event
					// sees it set, and it is cleared straight afterwards.
					isDragging = true;
					// A disabled box with a zero value shows a fixed resource string instead of
					// the number.
					bool flag33 = !inputBox.Enabled && numericValue == 0M;
					if (flag33)
					{
						inputBox.Text = StringResolver.GetString(1998650990);
					}
					else
					{
						// The resource prefix is added only when decimals are allowed and the
						// value is strictly positive. The numeric format string depends on
						// allowNegative.
						String str = allowDecimal && numericValue > 0M ? StringResolver.GetString(1999316242) : String.Empty;
						String str2 = numericValue.ToString((allowNegative ? StringResolver.GetString(1998696963) : StringResolver.GetString(1998593718)));
						inputBox.Text = str + str2;
					}
					isDragging = false;
				}
				break;
			}
			case EditorKind.FontFamilyFormatedString:
			{
				bool flag34 = valueLabel != null && inputBox != null;
				if (flag34)
				{
					// The selected family and its availability come from fontContainer, with
					// FontLabelText as the default override. Each widget update runs through
					// ImageHelpers.InvokeSafely with its target control.
					FontDisplayContext context = new FontDisplayContext();
					context.Owner = this;
					context.Message = fontContainer.GetSelectedFontFamilyWithDefaultOverride(FontLabelText);
					context.IsValid = fontContainer.GetIsAvailableWithDefaultFontOverride(FontLabelText);
					ImageHelpers.InvokeSafely(valueLabel, context.ApplyHint);
					ImageHelpers.InvokeSafely(inputBox, UpdateValueText);
					ImageHelpers.InvokeSafely(captionLabel2, context.ApplyHintImage);
				}
				// The style buttons are refreshed only when at least one bold widget and at least
				// one italic widget exist, and never in the designer.
				bool flag34b = (boldLabel == null && BoldButton == null) || (fontStyleLabel == null && ItalicButton == null) || DesignMode;
				if (!flag34b)
					UpdateFontStyleButtons(fontContainer.ActualFontFamily, fontContainer.Style);
				break;
			}
			case EditorKind.AlignSelection:
			{
				bool flag35 = alignLeftLabel == null || alignCenterLabel == null || alignRightLabel == null || alignJustifyLabel == null;
				if (!flag35)
				{
					// All four labels are reset first so that only the one picked below stays
					// highlighted.
					alignLeftLabel.BackColor = labelBackColor;
					alignCenterLabel.BackColor = labelBackColor;
					alignRightLabel.BackColor = labelBackColor;
					alignJustifyLabel.BackColor = labelBackColor;

					// In right-to-left layout the left and right labels swap meaning. For example,
					// with isRightToLeft and Alignment.Right, alignLeftLabel is highlighted.
					bool cond1 = (!isRightToLeft && alignment == Alignment.Left) || (isRightToLeft && alignment == Alignment.Right);
					bool cond2 = alignment == Alignment.Center;
					bool cond3 = (!isRightToLeft && alignment == Alignment.Right) || (isRightToLeft && alignment == Alignment.Left);
					bool cond4 = alignment == Alignment.Justify;

					if (cond1)
					{
						alignLeftLabel.BackColor = highlightColor;
					}
					else if (cond2)
					{
						alignCenterLabel.BackColor = highlightColor;
					}
					else if (cond3)
					{
						alignRightLabel.BackColor = highlightColor;
					}
					else if (cond4)
					{
						alignJustifyLabel.BackColor = highlightColor;
					}
				}
				break;
			}
			case EditorKind.Color:
			{
				bool flag36 = actionLabel2 == null;
				if (!flag36)
				{
					// Transparent shows the resource bitmap as is. Any other colour is drawn as a
					// solid swatch.
					bool flag37 = fillColor == Color.Transparent;
					if (flag37)
						actionLabel2.Image = ImageResources.GetBitmap085();
					else
					{
						// Both branches fill the whole bitmap, so hasBorder only decides the
						// swatch size: the resource bitmap's size here, the label's size in the
						// other branch.
						bool useOriginalImage = hasBorder;
						if (useOriginalImage)
						{
							using (var img = new Bitmap(ImageResources.GetBitmap085()))
							{
								using (var g = Graphics.FromImage(img))
								{
									using (var brush = new SolidBrush(fillColor))
									{
										g.FillRectangle(brush, 0, 0, img.Width, img.Height);
										// The clone is assigned because the using block disposes
										// img. The label must hold its own copy.
										actionLabel2.Image = (Image)img.Clone();
									}
								}
							}
						}
						else
						{
							using (var bmp = new Bitmap(actionLabel2.Width, actionLabel2.Height))
							{
								using (var g = Graphics.FromImage(bmp))
								{
									using (var brush = new SolidBrush(fillColor))
									{
										g.FillRectangle(brush, 0, 0, bmp.Width, bmp.Height);
										// Cloned for the same reason: bmp is disposed when the
										// using block ends.
										actionLabel2.Image = (Image)bmp.Clone();
									}
								}
							}
						}
					}

				}
				break;
			}
			case EditorKind.RectPadding:
			{
				bool flag38 = valueLabel == null;
				if (!flag38)
				{
					String separator = StringResolver.GetString(1998649138);
					// The separator is switched as soon as any side exceeds 99, i.e. needs three
					// digits.
					if (padding.Left > 99 || padding.Right > 99 || padding.Top > 99 || padding.Bottom > 99)
					{
						separator = StringResolver.GetString(1998709386);
					}
					// The order is left, right, top, bottom, with left and right swapped in
					// right-to-left layout. For example, padding Left 5, Right 10, Top 3, Bottom 4
					// in RTL shows 10, 5, 3, 4 joined by the separator.
					valueLabel.Text = (isRightToLeft == false ? padding.Left.ToString() + separator + padding.Right.ToString() : padding.Right.ToString() + separator + padding.Left.ToString()) + separator +
						padding.Top.ToString() + separator +
						padding.Bottom.ToString();
				}
				break;
			}
			case EditorKind.Dimension:
			{
				bool flag39 = valueLabel == null;
				if (!flag39)
				{
					// Shows the width, an extra resource suffix only for a constrained pixel
					// width, the separator, then the height. When height is disabled, the same
					// fixed string used by the formatted-string kind is shown instead.
					valueLabel.Text = dimensions.Width.ToString() +
									   (constrainWidth && dimensions.WidthUnit == UnitType.Pixel ? StringResolver.GetString(1998642735) : String.Empty) +
									   StringResolver.GetString(1998649138) +
									   (heightEnabled ? dimensions.Height.ToString() : StringResolver.GetString(1998650990));
				}
				break;
			}
			case EditorKind.Location:
			{
				bool flag40 = valueLabel == null;
				if (!flag40)
					valueLabel.Text = anchorPoint.X.ToString() + StringResolver.GetString(1998649138) + anchorPoint.Y.ToString();
				break;
			}
			case EditorKind.UnifiedElementAlignment:
			{
				bool flag41 = actionLabel2 == null;
				if (!flag41)
				{
					// Each alignment group keeps its value in its own field, and the code below
					// maps it onto one HVAlignment. Center is the fallback when no group or
					// sub-value matches.
					HVAlignment resolved = HVAlignment.Center;

					if (alignmentGroup == AlignmentGroup.Elements)
						resolved = hvAlignment;
					else if (alignmentGroup == AlignmentGroup.TwoVerticalThreeHorizontal && centered)
					{
						if (alignmentSide == Alignment.Left)
							resolved = HVAlignment.Left;
						else if (alignmentSide == Alignment.Center)
							resolved = HVAlignment.Center;
						else if (alignmentSide == Alignment.Right)
							resolved = HVAlignment.Right;
					}
					else if (alignmentGroup == AlignmentGroup.TwoVerticalThreeHorizontal && !centered)
					{
						if (horizontalPairAlignment == HorizontalTwoAlignment.Left)
							resolved = HVAlignment.Left;
						else if (horizontalPairAlignment == HorizontalTwoAlignment.Right)
							resolved = HVAlignment.Right;
					}
					else if (alignmentGroup == AlignmentGroup.ThreeVerticalTreeHorizontal && centered)
					{
						if (verticalAlignment == VerticalAlignment.Top)
							resolved = HVAlignment.Top;
						else if (verticalAlignment == VerticalAlignment.Center)
							resolved = HVAlignment.Center;
						else if (verticalAlignment == VerticalAlignment.Bottom)
							resolved = HVAlignment.Bottom;
					}
					else if (alignmentGroup == AlignmentGroup.ThreeVerticalTreeHorizontal && !centered)
					{
						if (verticalPairAlignment == VerticalTwoAlignment.Top)
							resolved = HVAlignment.Top;
						else if (verticalPairAlignment == VerticalTwoAlignment.Bottom)
							resolved = HVAlignment.Bottom;
					}
					else if (alignmentGroup == AlignmentGroup.ThreeVerticalTreeHorizontalCorners && centered)
					{
						if (cornerCenterAlignment == CornerCenterAlignment.TopLeft)
							resolved = HVAlignment.TopLeft;
						else if (cornerCenterAlignment == CornerCenterAlignment.TopRight)
							resolved = HVAlignment.TopRight;
						else if (cornerCenterAlignment == CornerCenterAlignment.Center)
							resolved = HVAlignment.Center;
						else if (cornerCenterAlignment == CornerCenterAlignment.BottomLeft)
							resolved = HVAlignment.BottomLeft;
						else if (cornerCenterAlignment == CornerCenterAlignment.BottomRight)
							resolved = HVAlignment.BottomRight;
					}
					else if (alignmentGroup == AlignmentGroup.ThreeVerticalTreeHorizontalCorners && !centered)
					{
						if (cornerAlignment == CornerAlignment.TopLeft)
							resolved = HVAlignment.TopLeft;
						else if (cornerAlignment == CornerAlignment.TopRight)
							resolved = HVAlignment.TopRight;
						else if (cornerAlignment == CornerAlignment.BottomLeft)
							resolved = HVAlignment.BottomLeft;
						else if (cornerAlignment == CornerAlignment.BottomRight)
							resolved = HVAlignment.BottomRight;
					}
					else if (alignmentGroup == AlignmentGroup.FourOuterVerticalTreeHorizontal && centered)
					{
						if (positionCenter == PositionCenter.Top)
							resolved = HVAlignment.Top;
						else if (positionCenter == PositionCenter.Bottom)
							resolved = HVAlignment.Bottom;
						else if (positionCenter == PositionCenter.Center)
							resolved = HVAlignment.Center;
						else if (positionCenter == PositionCenter.Left)
							resolved = HVAlignment.Left;
						else if (positionCenter == PositionCenter.Right)
							resolved = HVAlignment.Right;
					}
					else if (alignmentGroup == AlignmentGroup.FourOuterVerticalTreeHorizontal && !centered)
					{
						if (position == Position.Top)
							resolved = HVAlignment.Top;
						else if (position == Position.Bottom)
							resolved = HVAlignment.Bottom;
						else if (position == Position.Left)
							resolved = HVAlignment.Left;
						else if (position == Position.Right)
							resolved = HVAlignment.Right;
					}

					// Mirroring applies only to right-to-left layout that is not a simple
					// alignment. It swaps left and right variants, while Top, Center and Bottom
					// are unaffected. For example, mirrored with TopRight shows the unflipped
					// corner bitmap that TopLeft shows otherwise.
					bool mirrored = isRightToLeft && !isSimpleAlign;
					if ((!mirrored && resolved == HVAlignment.TopLeft) || (mirrored && resolved == HVAlignment.TopRight))
						actionLabel2.Image = ImageResources.GetBitmap071();
					else if (resolved == HVAlignment.Top)
						actionLabel2.Image = ImageResources.GetBitmap072();
					else if ((!mirrored && resolved == HVAlignment.TopRight) || (mirrored && resolved == HVAlignment.TopLeft))
						actionLabel2.Image = ImageHelpers.RotateImage(ImageResources.GetBitmap071(), RotateFlipType.RotateNoneFlipX);
					else if ((!mirrored && resolved == HVAlignment.Left) || (mirrored && resolved == HVAlignment.Right))
						actionLabel2.Image = ImageHelpers.RotateImage(ImageResources.GetBitmap072(), RotateFlipType.Rotate90FlipX);
					else if (resolved == HVAlignment.Center)
						actionLabel2.Image = ImageResources.GetBitmap073();
					else if ((!mirrored && resolved == HVAlignment.Right) || (mirrored && resolved == HVAlignment.Left))
						actionLabel2.Image = ImageHelpers.RotateImage(ImageResources.GetBitmap072(), RotateFlipType.Rotate270FlipX);
					else if ((!mirrored && resolved == HVAlignment.BottomLeft) || (mirrored && resolved == HVAlignment.BottomRight))
						actionLabel2.Image = ImageHelpers.RotateImage(ImageResources.GetBitmap071(), RotateFlipType.Rotate180FlipX);
					else if (resolved == HVAlignment.Bottom)
						actionLabel2.Image = ImageHelpers.RotateImage(ImageResources.GetBitmap072(), RotateFlipType.Rotate180FlipX);
					else if ((!mirrored && resolved == HVAlignment.BottomRight) || (mirrored && resolved == HVAlignment.BottomLeft))
						actionLabel2.Image = ImageHelpers.RotateImage(ImageResources.GetBitmap071(), RotateFlipType.Rotate180FlipNone);
					else
						actionLabel2.Image = null;
				}
				break;
			}
			case EditorKind.DateTime:
			{
				bool flag42 = datePicker == null;
				if (!flag42)
					datePicker.Value = createdAt;
				break;
			}
			case EditorKind.Date:
			{
				bool flag43 = datePicker != null;
				if (flag43)
					datePicker.Value = dateOnly;
				break;
			}
		}
	}

	/// <summary>
	/// Returns the display names of the listed pages and levels joined by a resource separator, or
	/// an empty string for an empty list.
	/// </summary>
	private string BuildPageNames(List<int> pages)
	{
		string result = String.Empty;
		if (pages.Count > 0)
		{
			// When both the map node and the special node are listed, one localized text replaces
			// the whole list.
			if (pages.Contains(InfoPage.GetMapNode()) && pages.Contains(InfoPage.GetSpecialNode()))
				return ControlLocalizer.Translate(StringResolver.GetString(1999411379));
			// The loop reads the PageIds property, not the pages argument.
			foreach (Int32 num in PageIds)
			{
				ISiteElement byID = ProjectProvider.Project.SiteElements.GetByID(num);
				// Only InfoPage and InfoLevel elements contribute. The map node shows a localized
				// name instead of its own Label.
				if (byID is InfoPage || byID is InfoLevel)
					result = result + ((num == InfoPage.GetMapNode()) ? ControlLocalizer.Translate(StringResolver.GetString(1999313534)) : byID.Label) + StringResolver.GetString(1998642160);
			}
			// Drops the last two characters of the accumulated text. Math.Max keeps the length at
			// zero or more when nothing was appended.
			result = result.Substring(0, Math.Max(0, result.Length - 2));
		}
		return result;
	}
}
