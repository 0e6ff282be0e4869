/*
 * Renders a settings preview of a card into an off-screen bitmap from the values of many field
 * controls, shows a copy in a PictureBox, and reports through ref parameters the rectangle where
 * each part was drawn. UpdateCardControls runs on each field change. It stores the project's
 * right-to-left flag in shared static state, updates which fields are enabled or visible, and
 * starts a one-shot 100 ms timer whose Elapsed handler the caller supplies. LayoutCardPreview and
 * LayoutCardFull reset the output rectangles and both go through RenderCard, which paints shadow,
 * background, image, details, footer, border and, in full mode only, a badge. All mirroring reads
 * the static flag, so it reflects the most recent UpdateCardControls call.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using ImageMagick;
using NorroTor.BL.Core;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Helpers.Fonts;
using NorroTor.BL.Project.Settings.ShoppingCart;
using Point = System.Drawing.Point;

/// <summary>
/// Every member is static and gets the settings controls as parameters, so renders of different
/// cards share only the _isRightToLeft flag.
/// </summary>
internal sealed class CardRenderer
{
    /// <summary>
    /// Mirror flag for text direction. Only UpdateCardControls writes it, and every drawing method
    /// reads it. Because it is static, it holds the project setting from the latest
    /// UpdateCardControls call, and a render made before any such call sees false.
    /// </summary>
    private static bool _isRightToLeft;

    /// <summary>
    /// Reacts to a change in any card field. The card-type branch runs only when the sender is the
    /// field whose Name matches the resolved string. The refresh part runs for every sender, so any
    /// change schedules a redraw. The timer is created through the ref parameter on first use and
    /// reused after that.
    /// </summary>
    public static void UpdateCardControls(object sender, DynamicFieldControl cardTypeField, DynamicFieldControl layoutField, DynamicFieldControl imageWidthField, DynamicFieldControl imageHeightField, ref System.Timers.Timer refreshTimer, ElapsedEventHandler refreshHandler)
    {
        // Refreshed on each change so that later renders mirror layout, alignment and badge
        // corners to the current project direction.
        _isRightToLeft = ProjectProvider.Project.WebsiteContentDirectionRTL;
        // The drop-down index is cast straight to CardType, so the order of the drop-down items
        // must match the enum's value order.
        CardType cardType = (CardType)cardTypeField.DropDownIndex;

        DynamicFieldControl senderField = sender as DynamicFieldControl;

        // senderField is null when the sender is not a DynamicFieldControl, and then the
        // visibility updates are skipped.
        if (senderField != null && senderField.Name == StringResolver.GetString(1998643014))
        {
            // The layout choice has no effect for NoStyle cards, so the field is disabled for that
            // type.
            layoutField.Enabled = cardType != CardType.NoStyle;
            // The two side-by-side styles size their image by width, while the stacked styles and
            // NoStyle use the height field. Exactly one of the two fields is visible after this.
            imageWidthField.Visible = cardType == CardType.Style_1 || cardType == CardType.Style_2;
            imageHeightField.Visible = !imageWidthField.Visible;
        }

        if (refreshTimer == null)
        {
            // One-shot 100 ms timer (AutoReset false): it fires once per Start. Start is skipped
            // while the timer is pending, so a burst of changes within 100 ms gives a single
            // Elapsed call.
            refreshTimer = new System.Timers.Timer(100) { Enabled = false, AutoReset = false };
            // The handler is attached only when the timer is created, so it is never attached
            // twice. A later call with a different refreshHandler keeps the first one. Without a
            // SynchronizingObject, System.Timers.Timer raises Elapsed on a thread-pool thread.
            refreshTimer.Elapsed += refreshHandler;
        }

        // Enabled is true while the one-shot timer is pending and false again after it fires, so
        // this restarts the timer only when no refresh is already queued.
        if (!refreshTimer.Enabled)
        {
            refreshTimer.Start();
        }
    }

    /// <summary>
    /// Preview entry point: resets the output rectangles and renders with isPreview true. The
    /// visit-us, price and share rectangles are locals here, so they are discarded. Every full-only
    /// option (visit us, share, prices, VAT, rating, badge) is passed as null, so the details and
    /// footer code must treat those as absent.
    /// </summary>
    public static void LayoutCardPreview(ref bool isRendering, ref Rectangle introductionBounds, ref Rectangle detailsBounds, ref Rectangle cardTextBounds, ref Rectangle logoBounds, ref Rectangle imageBounds, string keyPrefix, PictureBox picture, Panel hostPanel, DynamicFieldControl heightField, DynamicFieldControl layoutField, DynamicFieldControl cardTypeField, DynamicFieldControl imageMarginField, DynamicFieldControl textWidthField, DynamicFieldControl textHeightField, DynamicFieldControl borderSizeField, DynamicFieldControl borderColorField, DynamicFieldControl borderRadiusField, DynamicFieldControl shadowField, DynamicFieldControl backgroundField, DynamicFieldControl contentMarginField, ActionLabel coverImageOption, ActionLabel showIntroductionOption, DynamicFieldControl introductionFontField, DynamicFieldControl detailsAlignmentField, DynamicFieldControl introductionColorField, ActionLabel showTitleOption, ActionLabel showDateOption, ActionLabel showLocationOption, ActionLabel showFoodOption, DynamicFieldControl detailsFontField, DynamicFieldControl detailsColorField, ActionLabel showLogoOption, DynamicFieldControl logoSourceField, DynamicFieldControl logoFontField, DynamicFieldControl logoPaddingField, DynamicFieldControl logoBorderSizeField, DynamicFieldControl logoBorderRadiusField, DynamicFieldControl logoBorderColorField, DynamicFieldControl logoTextColorField, DynamicFieldControl logoBackgroundField, DynamicFieldControl logoImageField, DynamicFieldControl logoAlignmentField, ActionLabel showCardTextOption, DynamicFieldControl cardTextFontField, DynamicFieldControl cardTextColorField)
    {
        // Cleared first so that a part not drawn in this render reports an empty rectangle instead
        // of its position from an earlier render.
        introductionBounds = Rectangle.Empty;
        detailsBounds = Rectangle.Empty;
        cardTextBounds = Rectangle.Empty;
        Rectangle visitUsBounds = Rectangle.Empty;
        Rectangle priceBounds = Rectangle.Empty;
        logoBounds = Rectangle.Empty;
        Rectangle shareBounds = Rectangle.Empty;
        imageBounds = Rectangle.Empty;
        RenderCard(ref isRendering,
            ref introductionBounds,
            ref detailsBounds,
            ref cardTextBounds,
            ref visitUsBounds,
            ref priceBounds,
            ref logoBounds,
            ref shareBounds,
            ref imageBounds,
            true,
            keyPrefix,
            picture,
            hostPanel,
            heightField,
            layoutField,
            cardTypeField,
            imageMarginField,
            textWidthField,
            textHeightField,
            borderSizeField,
            borderColorField,
            borderRadiusField,
            shadowField,
            backgroundField,
            contentMarginField,
            coverImageOption,
            showIntroductionOption,
            introductionFontField,
            detailsAlignmentField,
            introductionColorField,
            showTitleOption,
            showDateOption,
            showLocationOption,
            showFoodOption,
            detailsFontField,
            detailsColorField,
            showLogoOption,
            logoSourceField,
            logoFontField,
            logoPaddingField,
            logoBorderSizeField,
            logoBorderRadiusField,
            logoBorderColorField,
            logoTextColorField,
            logoBackgroundField,
            logoImageField,
            logoAlignmentField,
            showCardTextOption,
            cardTextFontField,
            cardTextColorField,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null);
    }

    /// <summary>
    /// Full entry point: renders with isPreview false and returns all eight output rectangles to
    /// the caller. The date, location and food options and the logo alignment field are passed as
    /// null. In this mode the details row can hold only the title and the rating, and the footer
    /// uses its own fixed arrangement.
    /// </summary>
    public static void LayoutCardFull(ref bool isRendering, ref Rectangle introductionBounds, ref Rectangle detailsBounds, ref Rectangle cardTextBounds, ref Rectangle visitUsBounds, ref Rectangle priceBounds, ref Rectangle logoBounds, ref Rectangle shareBounds, ref Rectangle imageBounds, string keyPrefix, PictureBox picture, Panel hostPanel, DynamicFieldControl heightField, DynamicFieldControl layoutField, DynamicFieldControl cardTypeField, DynamicFieldControl imageMarginField, DynamicFieldControl textWidthField, DynamicFieldControl textHeightField, DynamicFieldControl borderSizeField, DynamicFieldControl borderColorField, DynamicFieldControl borderRadiusField, DynamicFieldControl shadowField, DynamicFieldControl backgroundField, DynamicFieldControl contentMarginField, ActionLabel coverImageOption, ActionLabel showIntroductionOption, DynamicFieldControl introductionFontField, DynamicFieldControl detailsAlignmentField, DynamicFieldControl introductionColorField, ActionLabel showTitleOption, DynamicFieldControl detailsFontField, DynamicFieldControl detailsColorField, ActionLabel showLogoOption, DynamicFieldControl logoSourceField, DynamicFieldControl logoFontField, DynamicFieldControl logoPaddingField, DynamicFieldControl logoBorderSizeField, DynamicFieldControl logoBorderRadiusField, DynamicFieldControl logoBorderColorField, DynamicFieldControl logoTextColorField, DynamicFieldControl logoBackgroundField, DynamicFieldControl logoImageField, ActionLabel showCardTextOption, DynamicFieldControl cardTextFontField, DynamicFieldControl cardTextColorField, ActionLabel showVisitUsOption, ActionLabel showShareOption, ActionLabel showPriceOption, ActionLabel extraPriceOption, DynamicFieldControl shareIconColorField, ActionLabel showVatOption, ActionLabel showRatingOption, DynamicFieldControl ratingColorField, DynamicFieldControl priceFontField, DynamicFieldControl priceColorField, DynamicFieldControl oldPriceColorField, Source badgeSource, int badgeSizePercent, CornerAlignment badgeCorner)
    {
        // Reset so that parts turned off in this render report Rectangle.Empty. Rectangles are
        // assigned only for parts that are actually drawn.
        introductionBounds = Rectangle.Empty;
        detailsBounds = Rectangle.Empty;
        cardTextBounds = Rectangle.Empty;
        visitUsBounds = Rectangle.Empty;
        priceBounds = Rectangle.Empty;
        logoBounds = Rectangle.Empty;
        shareBounds = Rectangle.Empty;
        imageBounds = Rectangle.Empty;
        RenderCard(ref isRendering,
            ref introductionBounds,
            ref detailsBounds,
            ref cardTextBounds,
            ref visitUsBounds,
            ref priceBounds,
            ref logoBounds,
            ref shareBounds,
            ref imageBounds,
            false,
            keyPrefix,
            picture,
            hostPanel,
            heightField,
            layoutField,
            cardTypeField,
            imageMarginField,
            textWidthField,
            textHeightField,
            borderSizeField,
            borderColorField,
            borderRadiusField,
            shadowField,
            backgroundField,
            contentMarginField,
            coverImageOption,
            showIntroductionOption,
            introductionFontField,
            detailsAlignmentField,
            introductionColorField,
            showTitleOption,
            null,
            null,
            null,
            detailsFontField,
            detailsColorField,
            showLogoOption,
            logoSourceField,
            logoFontField,
            logoPaddingField,
            logoBorderSizeField,
            logoBorderRadiusField,
            logoBorderColorField,
            logoTextColorField,
            logoBackgroundField,
            logoImageField,
            null,
            showCardTextOption,
            cardTextFontField,
            cardTextColorField,
            showVisitUsOption,
            showShareOption,
            showPriceOption,
            extraPriceOption,
            shareIconColorField,
            showVatOption,
            showRatingOption,
            ratingColorField,
            priceFontField,
            priceColorField,
            oldPriceColorField,
            badgeSource,
            badgeSizePercent,
            badgeCorner);
    }

    /// <summary>
    /// Shared drawing routine behind both entry points. It builds the card off-screen in a fixed
    /// order: resize the picture, shadow, rounded clip, background, split into image and text
    /// areas, image and details (their order depends on type), footer, border, badge in full mode,
    /// then hand over a copy. Later steps paint over earlier ones, so this order decides what
    /// overlaps what. All output rectangles are in the bitmap's pixel coordinates.
    /// </summary>
    private static void RenderCard(ref bool isRendering, ref Rectangle introductionBounds, ref Rectangle detailsBounds, ref Rectangle cardTextBounds, ref Rectangle visitUsBounds, ref Rectangle priceBounds, ref Rectangle logoBounds, ref Rectangle shareBounds, ref Rectangle imageBounds, bool isPreview, string keyPrefix, PictureBox picture, Panel hostPanel, DynamicFieldControl heightField, DynamicFieldControl layoutField, DynamicFieldControl cardTypeField, DynamicFieldControl imageMarginField, DynamicFieldControl textWidthField, DynamicFieldControl textHeightField, DynamicFieldControl borderSizeField, DynamicFieldControl borderColorField, DynamicFieldControl borderRadiusField, DynamicFieldControl shadowField, DynamicFieldControl backgroundField, DynamicFieldControl contentMarginField, ActionLabel coverImageOption, ActionLabel showIntroductionOption, DynamicFieldControl introductionFontField, DynamicFieldControl detailsAlignmentField, DynamicFieldControl introductionColorField, ActionLabel showTitleOption, ActionLabel showDateOption, ActionLabel showLocationOption, ActionLabel showFoodOption, DynamicFieldControl detailsFontField, DynamicFieldControl detailsColorField, ActionLabel showLogoOption, DynamicFieldControl logoSourceField, DynamicFieldControl logoFontField, DynamicFieldControl logoPaddingField, DynamicFieldControl logoBorderSizeField, DynamicFieldControl logoBorderRadiusField, DynamicFieldControl logoBorderColorField, DynamicFieldControl logoTextColorField, DynamicFieldControl logoBackgroundField, DynamicFieldControl logoImageField, DynamicFieldControl logoAlignmentField, ActionLabel showCardTextOption, DynamicFieldControl cardTextFontField, DynamicFieldControl cardTextColorField, ActionLabel showVisitUsOption, ActionLabel showShareOption, ActionLabel showPriceOption, ActionLabel extraPriceOption, DynamicFieldControl shareIconColorField, ActionLabel showVatOption, ActionLabel showRatingOption, DynamicFieldControl ratingColorField, DynamicFieldControl priceFontField, DynamicFieldControl priceColorField, DynamicFieldControl oldPriceColorField, Source badgeSource, int? badgeSizePercent, CornerAlignment? badgeCorner)
    {
        // Per-call holder for the values needed by the ApplyHeight and ApplyImage delegates, which
        // take no parameters.
        CardCanvas canvas = new CardCanvas();
        canvas.Picture = picture;
        canvas.HostPanel = hostPanel;

        // Prevent multiple calls
        if (isRendering)
        {
            // Re-entrancy guard. isRendering is the caller's variable passed by ref, so a nested
            // call made while this one holds the flag returns at once without drawing.
            return;
        }

        // no picture returns
        if (canvas.Picture.Width <= 0 || canvas.Picture.Height <= 0)
        {
            // A zero width or height would make new Bitmap throw, so nothing is drawn for an empty
            // PictureBox.
            return;
        }

        // The flag is held only while ApplyHeight resizes the picture and host panel. Any render
        // triggered during that resize sees true and returns at the first check. The flag is
        // restored right after the resize, before drawing starts.
        bool wasRendering = isRendering;
        isRendering = true;

        // Captured before any resize. For the two side-by-side styles the card spans this full
        // width; the other types narrow it to 300 below.
        int cardWidth = canvas.Picture.Width;

        CardType cardType = (CardType)cardTypeField.DropDownIndex;

        // Right-to-left swaps the two side-by-side styles, so the image and text columns trade
        // sides and the chosen look is mirrored. The stacked styles and NoStyle are symmetric and
        // stay as they are.
        if (_isRightToLeft)
        {
            switch (cardType)
            {
                case CardType.Style_1:
                    cardType = CardType.Style_2;
                    break;

                case CardType.Style_2:
                    cardType = CardType.Style_1;
                    break;
            }
        }

        // Fixed bitmap heights: 250 px for the side-by-side styles and 400 px for the stacked
        // styles and NoStyle. The PictureBox is resized to this value just below.
        canvas.TargetHeight = cardType == CardType.Style_2 || cardType == CardType.Style_1 ? 250 : 400;

        // Like CardType, the layout comes from the drop-down index. It only affects how much
        // DrawCardImage shrinks the image area.
        CardsLayout layout = (CardsLayout)layoutField.DropDownIndex;

        // Prepare empty image for drawing
        ImageHelpers.InvokeSafely(canvas.Picture, canvas.ApplyHeight);

        isRendering = wasRendering;

        // Create image paper
        canvas.RenderedImage = new Bitmap(cardWidth, canvas.TargetHeight);

        // Disposed at the end, after the bitmap it draws on has been handed over. Bicubic
        // interpolation applies to every scaled DrawImage below: icons, logo, badge and
        // placeholder.
        Graphics graphics = Graphics.FromImage(canvas.RenderedImage);
        graphics.InterpolationMode = InterpolationMode.Bicubic;
        graphics.TextRenderingHint = TextRenderingHint.AntiAlias;

        // Bring border sizes
        int[] borderSizes = new[] { borderSizeField.Spacing.Top, borderSizeField.Spacing.Right, borderSizeField.Spacing.Bottom, borderSizeField.Spacing.Left };
        // Colours are taken from BorderColors in index order 2, 1, 3, 0, so each colour sits at
        // the same position as its side in borderSizes (top, right, bottom, left).
        // DrawRoundedBorder receives both arrays in that order.
        Color[] borderColors = new[] { borderColorField.BorderColors[2].ToColor(), borderColorField.BorderColors[1].ToColor(), borderColorField.BorderColors[3].ToColor(), borderColorField.BorderColors[0].ToColor() };
        // Corner radii come from a spacing control, read as Left, Top, Right, Bottom.
        // CreateRoundedPath below receives them as indices 0, 2, 1, 3, that is Left, Right, Top,
        // Bottom.
        int[] borderRadius = new[] { borderRadiusField.Spacing.Left, borderRadiusField.Spacing.Top, borderRadiusField.Spacing.Right, borderRadiusField.Spacing.Bottom };

        ShadowFormat shadow = shadowField.Shadow;

        if (cardType != CardType.Style_2 && cardType != CardType.Style_1)
        {
            // Stacked styles and NoStyle use a fixed 300 px wide card centred in the picture.
            // Side-by-side styles keep the full picture width, so they start at x = 0.
            cardWidth = 300;
        }

        // Define bounding rectangle where everything will be drawn : Center picture in the paper
        int left = (canvas.Picture.Width - cardWidth) / 2;
        // Centres the card vertically; once ApplyHeight has made the picture exactly TargetHeight
        // tall, this is 0. Horizontally, a 500 px picture with a 300 px card gives left = 100.
        int top = (canvas.Picture.Height - canvas.TargetHeight) / 2;
        // With a shadow on, the card shrinks by the absolute shadow offsets so the offset shadow
        // still lands inside the bitmap. For example, a 300 x 400 card with offsets (4, -6)
        // becomes 296 x 394.
        Rectangle cardBounds = new Rectangle(left, top, cardWidth - (shadow.Enabled ? Math.Abs(shadow.OffsetX) : 0), canvas.TargetHeight - (shadow.Enabled ? Math.Abs(shadow.OffsetY) : 0));

        // The helper paints the shadow and returns the rectangle the card body occupies.
        // Everything after this is placed relative to that rectangle.
        cardBounds = ImageHelpers.DrawShadowAndGetInnerBounds(graphics, cardBounds, borderRadius, shadow, _isRightToLeft);

        // Sets the rounded card outline as the clip, which later steps intersect with their own
        // areas, so content is cut at the rounded corners.
        graphics.SetClip(ImageHelpers.CreateRoundedPath(cardBounds, borderRadius[0], borderRadius[2], borderRadius[1], borderRadius[3], _isRightToLeft));

        // Draw background
        if (shadow.Enabled && backgroundField.FillColor.A < 255 || cardType == CardType.NoStyle)
        {
            // First pass: under a shadow with a translucent background, or for NoStyle, the card
            // is painted with the picture's back colour so the shadow does not show through the
            // body. For NoStyle this is the only background fill, since the image then covers the
            // card.
            using (SolidBrush clearBrush = new SolidBrush(canvas.Picture.BackColor))
            {
                graphics.FillRectangle(clearBrush, cardBounds);
            }
        }

        if (cardType != CardType.NoStyle)
        {
            // Second pass, for styled cards only. A Transparent fill colour is replaced by the
            // picture's back colour. Any other colour, including a translucent one, is painted
            // over the first pass.
            using (SolidBrush backgroundBrush = new SolidBrush(backgroundField.FillColor.ToColor() == Color.Transparent ? canvas.Picture.BackColor : backgroundField.FillColor.ToColor()))
            {
                graphics.FillRectangle(backgroundBrush, cardBounds);
            }
        }

        // Second, separate the remaining area into blocks intended for image and detail
        Rectangle imageArea = Rectangle.Empty;
        Rectangle textArea = Rectangle.Empty;
        // The content area is the card body inside its border widths, so content stays inside the
        // border drawn last. A 296 x 394 card with 1 px borders gives a 294 x 392 area starting
        // one pixel in.
        Rectangle contentArea = new Rectangle(cardBounds.X + borderSizes[3],
                                   cardBounds.Y + borderSizes[0],
                                   cardBounds.Width - borderSizes[1] - borderSizes[3],
                                   cardBounds.Height - borderSizes[0] - borderSizes[2]);

        // Scales the text height field from the height field's units to bitmap pixels in decimal,
        // then truncates. Text height 100 with height 400 gives 100 px on a 400 px target and 62
        // px on a 250 px target. A height field of 0 makes the decimal division throw
        // DivideByZeroException.
        int textHeight = (int)(textHeightField.NumericValue / heightField.NumericValue * canvas.TargetHeight);

        // Content margins
        int contentMarginStart;
        // Margins are read as start and end rather than left and right. Under right-to-left the
        // Right spacing becomes the start side, so the same settings mirror with the layout.
        if (_isRightToLeft)
        {
            contentMarginStart = contentMarginField.Spacing.Right;
        }
        else
        {
            contentMarginStart = contentMarginField.Spacing.Left;
        }

        int contentMarginEnd;
        if (_isRightToLeft)
        {
            contentMarginEnd = contentMarginField.Spacing.Left;
        }
        else
        {
            contentMarginEnd = contentMarginField.Spacing.Right;
        }

        // Image margins
        int imageMarginStart;
        // Image margins are mirrored in the same way as the content margins.
        if (_isRightToLeft)
        {
            imageMarginStart = imageMarginField.Spacing.Right;
        }
        else
        {
            imageMarginStart = imageMarginField.Spacing.Left;
        }

        int imageMarginEnd;
        if (_isRightToLeft)
        {
            imageMarginEnd = imageMarginField.Spacing.Left;
        }
        else
        {
            imageMarginEnd = imageMarginField.Spacing.Right;
        }

        // Set only by the side-by-side styles; the stacked styles use imagePartHeight instead.
        int imageWidth;
        int imagePartHeight;

        switch (cardType)
        {
            // Image on the left, text on the right
            case CardType.Style_2:
                // The image column gets the share of content width not given to text, where the
                // text width field is a percentage. A 294 px content width with 60 gives 294 *
                // 0.40 = 117 px (truncated) for the image. The remaining 177 px, minus content
                // margins, goes to text.
                imageWidth = (int)(contentArea.Width * (decimal.One - textWidthField.NumericValue / 100m));

                // The text column starts right after the image column, offset by the start margin,
                // and its width subtracts both content margins.
                textArea = new Rectangle(contentArea.X + imageWidth + contentMarginStart,
                                         contentArea.Y + contentMarginField.Spacing.Top,
                                         contentArea.Width - imageWidth - contentMarginStart - contentMarginEnd,
                                         contentArea.Height - contentMarginField.Spacing.Top - contentMarginField.Spacing.Bottom);

                // The image sits in its own column with its own margins, independent of the
                // content margins applied to the text.
                imageArea = new Rectangle(contentArea.X + imageMarginStart,
                                          contentArea.Y + imageMarginField.Spacing.Top,
                                          imageWidth - imageMarginStart - imageMarginEnd,
                                          contentArea.Height - imageMarginField.Spacing.Top - imageMarginField.Spacing.Bottom);
                break;

            // Text on the left, image on the right
            case CardType.Style_1:
                // Same split as Style_2 with the columns swapped: text starts at the left edge,
                // and the image column is the last imageWidth pixels.
                imageWidth = (int)(contentArea.Width * (decimal.One - textWidthField.NumericValue / 100m));

                textArea = new Rectangle(contentArea.X + contentMarginStart,
                                         contentArea.Y + contentMarginField.Spacing.Top,
                                         contentArea.Width - imageWidth - contentMarginStart - contentMarginEnd,
                                         contentArea.Height - contentMarginField.Spacing.Top - contentMarginField.Spacing.Bottom);

                // contentArea.Width - imageWidth is the x offset of the image column within the
                // content area; the image margins then inset it.
                imageArea = new Rectangle(contentArea.X + (contentArea.Width - imageWidth) + imageMarginStart,
                                          contentArea.Y + imageMarginField.Spacing.Top,
                                          imageWidth - imageMarginStart - imageMarginEnd,
                                          contentArea.Height - imageMarginField.Spacing.Top - imageMarginField.Spacing.Bottom);
                break;

            // Image on top, text below
            case CardType.SmallImageRight:
                // The top band for the image takes everything not reserved for text. With a 392 px
                // content area and a 100 px text height, the image band is 292 px and the text
                // area starts 292 px down.
                imagePartHeight = contentArea.Height - textHeight;

                textArea = new Rectangle(contentArea.X + contentMarginStart,
                                         contentArea.Y + imagePartHeight + contentMarginField.Spacing.Top,
                                         contentArea.Width - contentMarginStart - contentMarginEnd,
                                         contentArea.Height - imagePartHeight - contentMarginField.Spacing.Top - contentMarginField.Spacing.Bottom);

                imageArea = new Rectangle(contentArea.X + imageMarginStart,
                                          contentArea.Y + imageMarginField.Spacing.Top,
                                          contentArea.Width - imageMarginStart - imageMarginEnd,
                                          imagePartHeight - imageMarginField.Spacing.Top - imageMarginField.Spacing.Bottom);
                break;

            // Text on top, image below
            case CardType.SmallImageLeft:
                // Same split as above with the bands swapped. The image rectangle computed here is
                // provisional, because its Y is recomputed after the details are drawn.
                imagePartHeight = contentArea.Height - textHeight;

                textArea = new Rectangle(contentArea.X + contentMarginStart,
                                         contentArea.Y + contentMarginField.Spacing.Top,
                                         contentArea.Width - contentMarginStart - contentMarginEnd,
                                         contentArea.Height - imagePartHeight - contentMarginField.Spacing.Top - contentMarginField.Spacing.Bottom);

                imageArea = new Rectangle(contentArea.X + imageMarginStart,
                                          contentArea.Y + (contentArea.Height - imagePartHeight) + imageMarginField.Spacing.Top,
                                          contentArea.Width - imageMarginStart - imageMarginEnd,
                                          imagePartHeight - imageMarginField.Spacing.Top - imageMarginField.Spacing.Bottom);
                break;

            // NoStyle: image fills the card, text at the bottom
            case CardType.NoStyle:
                // The text band is textHeight tall and pinned above the bottom content margin. Its
                // width subtracts the total horizontal content margin, while the image takes the
                // whole content area beneath it.
                textArea = new Rectangle(contentArea.X + contentMarginStart,
                                         contentArea.Height - contentMarginField.Spacing.Bottom - textHeight,
                                         contentArea.Width - contentMarginField.Spacing.Horizontal,
                                         textHeight);

                imageArea = contentArea;
                break;
        }

        // The drawing order per type decides overlap and stacking. NoStyle paints the image first
        // so the text band covers it. SmallImageLeft needs the details height before it can place
        // the image. All other types draw the image and then the details independently.
        if (cardType == CardType.NoStyle)
        {
            DrawCardImage(ref imageBounds, graphics, imageArea, layout, cardType, coverImageOption);

            // Unless the background is fully transparent, the text band is painted in the
            // background colour over the image, so the text is drawn on that colour and not on the
            // image.
            if (!backgroundField.FillColor.Transparent)
            {
                using (SolidBrush textBrush = new SolidBrush(backgroundField.FillColor.ToColor()))
                {
                    graphics.FillRectangle(textBrush, textArea);
                }
            }

            // Text inside the NoStyle band is inset by a fixed 20 px on every side, which takes 40
            // off both width and height.
            textArea.X += 20;
            textArea.Y += 20;

            textArea.Width -= 40;
            textArea.Height -= 40;

            int detailsHeight = DrawCardDetails(ref introductionBounds, ref detailsBounds, isPreview, keyPrefix, graphics, textArea, showIntroductionOption, introductionFontField, detailsAlignmentField, introductionColorField, showTitleOption, showDateOption, showLocationOption, showFoodOption, detailsFontField, detailsColorField, showRatingOption, ratingColorField);
            // The next content starts 5 px below the details, and the footer receives what remains
            // of the text area.
            textArea.Y += detailsHeight + 5;
            textArea.Height -= detailsHeight + 5;
        }
        else if (cardType == CardType.SmallImageLeft)
        {
            // The details are drawn at the top of the text area first, because their returned
            // height decides where the image starts.
            int detailsHeight = DrawCardDetails(ref introductionBounds, ref detailsBounds, isPreview, keyPrefix, graphics, textArea, showIntroductionOption, introductionFontField, detailsAlignmentField, introductionColorField, showTitleOption, showDateOption, showLocationOption, showFoodOption, detailsFontField, detailsColorField, showRatingOption, ratingColorField);
            // Moves the image directly below the details, keeping the image band height computed
            // earlier. The footer area therefore has to be placed below the image.
            imageArea.Y = textArea.Y + detailsHeight + imageMarginField.Spacing.Top;

            DrawCardImage(ref imageBounds, graphics, imageArea, layout, cardType, coverImageOption);

            // The footer area begins below the image plus its bottom margin. Its height is reduced
            // only by the details height.
            textArea.Y = imageArea.Y + imageArea.Height + imageMarginField.Spacing.Bottom;
            textArea.Height -= detailsHeight;
        }
        else
        {
            DrawCardImage(ref imageBounds, graphics, imageArea, layout, cardType, coverImageOption);

            int detailsHeight = DrawCardDetails(ref introductionBounds, ref detailsBounds, isPreview, keyPrefix, graphics, textArea, showIntroductionOption, introductionFontField, detailsAlignmentField, introductionColorField, showTitleOption, showDateOption, showLocationOption, showFoodOption, detailsFontField, detailsColorField, showRatingOption, ratingColorField);
            textArea.Y += detailsHeight + 5;
            textArea.Height -= detailsHeight + 5;
        }

        // Preview uses the overload that draws the logo and card text inside the remaining text
        // area. The full overload also lays out the visit-us, share and price parts and reports
        // their rectangles.
        if (isPreview)
        {
            DrawCardFooter(ref logoBounds, ref cardTextBounds, keyPrefix, graphics, textArea, showLogoOption, logoSourceField, logoFontField, logoPaddingField, logoBorderSizeField, logoBorderRadiusField, logoBorderColorField, logoTextColorField, logoBackgroundField, logoImageField, logoAlignmentField, showCardTextOption, cardTextFontField, cardTextColorField, detailsAlignmentField);
        }
        else
        {
            // The details font and details colour are passed in the visit-us font and colour
            // positions, so the visit-us box takes the same look as the details row.
            DrawCardFooter(ref visitUsBounds, ref priceBounds, ref logoBounds, ref cardTextBounds, ref shareBounds, keyPrefix, canvas.Picture, graphics, textArea, showLogoOption, logoSourceField, logoFontField, logoPaddingField, logoBorderSizeField, logoBorderRadiusField, logoBorderColorField, logoTextColorField, logoBackgroundField, logoImageField, showCardTextOption, cardTextFontField, cardTextColorField, detailsAlignmentField, detailsFontField, showVisitUsOption, showShareOption, showPriceOption, extraPriceOption, shareIconColorField, detailsColorField, showVatOption, priceFontField, priceColorField, oldPriceColorField);
        }

        // Draw border
        ImageHelpers.DrawRoundedBorder(graphics, cardBounds, borderSizes, borderColors, borderRadius, true, _isRightToLeft);

        // The badge is added last, after the border, so it covers the card edge in its corner. It
        // is never drawn in preview.
        if (!isPreview)
        {
            // After everything was drawn, we add the badge picture for the card
            Image badge = null;

            // A null source leaves badge null. Any exception while reading the file is swallowed,
            // and the card is then finished without a badge.
            try
            {
                if (badgeSource != null)
                {
                    badge = new Bitmap(badgeSource.RealPath);
                }
            }
            catch
            {
            }

            // Badge size related to the card size and the image ratio
            if (badge != null)
            {
                // Badge width is the given percentage of the card width, and height keeps the
                // badge's aspect ratio, using integer arithmetic left to right. A 296 px card at
                // 20% gives 59 px wide, and a 200 x 100 badge then gives 59 * 100 / 200 = 29 px
                // high.
                Size badgeSize = new Size(cardBounds.Width * badgeSizePercent.Value / 100, cardBounds.Width * badgeSizePercent.Value / 100 * badge.Height / badge.Width);

                // Clamped to the source size so the badge is never enlarged. Each dimension is
                // clamped on its own.
                badgeSize = new Size(Math.Min(badgeSize.Width, badge.Width), Math.Min(badgeSize.Height, badge.Height));

                // A zero width or height, such as from a 0% size, skips drawing, but the loaded
                // bitmap is still disposed below.
                if (badgeSize.Width > 0 && badgeSize.Height > 0)
                {
                    // The resized copy replaces the loaded bitmap, which is disposed at once; the
                    // copy is the one disposed after drawing.
                    Image sourceBadge = badge;
                    badge = new Bitmap(sourceBadge, badgeSize);
                    sourceBadge.Dispose();

                    // Calculate alignment
                    Point badgeLocation = Point.Empty;
                    // Corners are mirrored under right-to-left, so a top-left setting lands
                    // top-right and so on. If badgeCorner matches none of the four branches, the
                    // location stays at Point.Empty, the bitmap origin.
                    if ((!_isRightToLeft && badgeCorner == CornerAlignment.TOP_LEFT) || (_isRightToLeft && badgeCorner == CornerAlignment.TOP_RIGHT))
                    {
                        badgeLocation = new Point(cardBounds.X, cardBounds.Y);
                    }
                    else if ((!_isRightToLeft && badgeCorner == CornerAlignment.TOP_RIGHT) || (_isRightToLeft && badgeCorner == CornerAlignment.TOP_LEFT))
                    {
                        badgeLocation = new Point(cardBounds.X + cardBounds.Width - badge.Width, cardBounds.Y);
                    }
                    else if ((!_isRightToLeft && badgeCorner == CornerAlignment.BOTTOM_LEFT) || (_isRightToLeft && badgeCorner == CornerAlignment.BOTTOM_RIGHT))
                    {
                        badgeLocation = new Point(cardBounds.X, cardBounds.Y + cardBounds.Height - badge.Height);
                    }
                    else if ((!_isRightToLeft && badgeCorner == CornerAlignment.BOTTOM_RIGHT) || (_isRightToLeft && badgeCorner == CornerAlignment.BOTTOM_LEFT))
                    {
                        badgeLocation = new Point(cardBounds.X + cardBounds.Width - badge.Width, cardBounds.Y + cardBounds.Height - badge.Height);
                    }

                    graphics.DrawImage(badge, badgeLocation);
                }

                badge.Dispose();
            }
        }

        // ApplyImage gives the PictureBox a clone, so the rendered bitmap can be disposed right
        // afterwards without affecting the image on display.
        ImageHelpers.InvokeSafely(canvas.Picture, canvas.ApplyImage);

        // Clear
        canvas.RenderedImage.Dispose();
        graphics.Dispose();
    }

    /// <summary>
    /// Draws the introduction line and the details row at the top of the area and returns the
    /// vertical space used, which callers use to place the image or footer below. Each drawn block
    /// adds its line height plus 2 px, so a 20 px introduction and an 18 px details row return 42.
    /// With neither option on, it returns 0 and leaves both rectangles untouched.
    /// </summary>
    private static int DrawCardDetails(ref Rectangle introductionBounds, ref Rectangle detailsBounds, bool isPreview, string keyPrefix, Graphics graphics, Rectangle area, ActionLabel showIntroductionOption, DynamicFieldControl introductionFontField, DynamicFieldControl alignmentField, DynamicFieldControl introductionColorField, ActionLabel showTitleOption, ActionLabel showDateOption, ActionLabel showLocationOption, ActionLabel showFoodOption, DynamicFieldControl detailsFontField, DynamicFieldControl detailsColorField, ActionLabel showRatingOption, DynamicFieldControl ratingColorField)
    {
        // The clip is saved and intersected with the area so text and icons stay inside it. It is
        // put back at the end, so the caller's rounded card clip is unchanged.
        System.Drawing.Region previousClip = graphics.Clip;
        graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
        graphics.SetClip(area, CombineMode.Intersect);
        Point position = new Point(area.X, area.Y);

        // Introduction
        if (showIntroductionOption.Checked)
        {
            NorroTor.Core.Helpers.Fonts.Font introductionFont = introductionFontField.Font.GetFont();
            // Looked up by keyPrefix plus a fixed key, so each card's settings can hold their own
            // introduction text.
            string introduction = ControlLocalizer.Translate(keyPrefix + StringResolver.GetString(1998643034), StringResolver.GetString(1998643055), false);

            Size textSize = SystemFontHelper.MeasureText(introduction, introductionFont);
            int textWidth = textSize.Width;

            int textX = position.X;

            // Alignment mirrors under right-to-left. Right in left-to-right and Left in
            // right-to-left both push the text to the far right, Center centres it, and any other
            // value keeps it at the left edge. A 120 px text in a 260 px area centres at X + 70.
            if ((!_isRightToLeft && alignmentField.Alignment == Alignment.Right) || (_isRightToLeft && alignmentField.Alignment == Alignment.Left))
            {
                textX += area.Width - textWidth;
            }
            else if (alignmentField.Alignment == Alignment.Center)
            {
                textX += (area.Width - textWidth) / 2;
            }

            ImageHelpers.RenderTextAt(graphics, introduction, introductionFont, introductionColorField.FillColor, new Point(textX, position.Y), null);

            // The line height is measured from one fixed sample string rather than from the
            // introduction itself, so it stays the same whatever the text contains.
            textSize = SystemFontHelper.MeasureText(StringResolver.GetString(1998643067), introductionFont);
            int lineHeight = textSize.Height;
            // The reported rectangle spans the whole area width, not just the text, and is one
            // line high.
            introductionBounds = new Rectangle(area.X, position.Y, area.Width, lineHeight);

            // Advances the cursor by the line plus a 2 px gap; the returned height includes this
            // gap.
            position.Offset(0, lineHeight + 2);
        }

        // Title, Date/Time, Location, Food and Drink, and rating
        if (showTitleOption.Checked || (showDateOption != null && showDateOption.Checked) || (showLocationOption != null && showLocationOption.Checked) || (showFoodOption != null && showFoodOption.Checked) || (showRatingOption != null && showRatingOption.Checked))
        {
            // The row is drawn if any item is on. Date, location, food and rating are null-checked
            // because each entry point passes null for the items it does not support.
            NorroTor.Core.Helpers.Fonts.Font detailsFont = detailsFontField.Font.GetFont();
            Size textSize = SystemFontHelper.MeasureText(StringResolver.GetString(1998643067), detailsFont);
            int lineHeight = textSize.Height;

            // Every item is measured before any is drawn, so the whole row can be aligned as one
            // block.
            string title = string.Empty;
            string dateText = string.Empty;
            string locationText = string.Empty;
            string foodText = string.Empty;
            int titleWidth = 0;
            int dateWidth = 0;
            int locationWidth = 0;
            int foodWidth = 0;
            int totalWidth = 0;
            int spacing = 2;

            if (showTitleOption.Checked)
            {
                title = ControlLocalizer.Translate(keyPrefix + StringResolver.GetString(1998642947), StringResolver.GetString(1998642971), false);
                textSize = SystemFontHelper.MeasureText(title, detailsFont);
                titleWidth = textSize.Width;
                // The title icon exists only in preview, so its width plus spacing is counted only
                // there. totalWidth starts from the title, and the items that follow add to it.
                totalWidth = (isPreview ? lineHeight + spacing : 0) + titleWidth;
            }

            if (showDateOption != null && showDateOption.Checked)
            {
                dateText = ControlLocalizer.Translate(keyPrefix + StringResolver.GetString(1998642986), StringResolver.GetString(1998643004), false);
                textSize = SystemFontHelper.MeasureText(dateText, detailsFont);
                dateWidth = textSize.Width;
                // Each further item adds a 4 px gap if something precedes it, then a one-line-high
                // square icon, 2 px, and its text. With lineHeight 16, a preview title of 80 gives
                // 16 + 2 + 80 = 98, and a 60 px date adds 4 + 16 + 2 + 60 = 82, for 180.
                totalWidth += (totalWidth > 0 ? spacing * 2 : 0) + lineHeight + spacing + dateWidth;
            }

            if (showLocationOption != null && showLocationOption.Checked)
            {
                locationText = ControlLocalizer.Translate(keyPrefix + StringResolver.GetString(1998643145), StringResolver.GetString(1998643165), false);
                textSize = SystemFontHelper.MeasureText(locationText, detailsFont);
                locationWidth = textSize.Width;
                totalWidth += (totalWidth > 0 ? spacing * 2 : 0) + lineHeight + spacing + locationWidth;
            }

            if (showFoodOption != null && showFoodOption.Checked)
            {
                foodText = ControlLocalizer.Translate(keyPrefix + StringResolver.GetString(1998643176), StringResolver.GetString(1998643072), false);
                textSize = SystemFontHelper.MeasureText(foodText, detailsFont);
                foodWidth = textSize.Width;
                totalWidth += (totalWidth > 0 ? spacing * 2 : 0) + lineHeight + spacing + foodWidth;
            }

            int textX = position.X;

            // The row is aligned as one block with the same mirrored rule as the introduction: 180
            // px centred in a 300 px area starts at X + 60.
            if ((!_isRightToLeft && alignmentField.Alignment == Alignment.Right) || (_isRightToLeft && alignmentField.Alignment == Alignment.Left))
            {
                textX += area.Width - totalWidth;
            }
            else if (alignmentField.Alignment == Alignment.Center)
            {
                textX += (area.Width - totalWidth) / 2;
            }

            // In right-to-left preview, the cursor starts at the right end of the block and each
            // item is drawn walking leftwards. In full mode it is not moved, since only the
            // icon-less title and the self-placing rating can appear.
            if (_isRightToLeft && isPreview)
            {
                textX += totalWidth;
            }

            // Icons are read as squares one line height tall so they match the text, and the same
            // settings are reused for every icon.
            MagickReadSettings iconSettings = new MagickReadSettings() { Width = (uint)lineHeight, Height = (uint)lineHeight };

            if (showTitleOption.Checked)
            {
                if (isPreview)
                {
                    if (_isRightToLeft)
                    {
                        // Stepping left by one line height first puts the cursor at the icon's
                        // left edge while walking leftwards.
                        textX -= lineHeight;
                    }

                    // Each icon is loaded from resource bytes, recoloured from the details colour
                    // and white through InverseLevelColors, and drawn scaled to one line height at
                    // the cursor.
                    using (MagickImage titleIcon = ImageMagickHelper.FromStream(new MemoryStream(ImageResources.GetBytes010()), StringResolver.GetString(1998643091), iconSettings))
                    {
                        titleIcon.InverseLevelColors(detailsColorField.FillColor.ToMagickColor(), MagickColors.White);
                        graphics.DrawImage(ImageHelpers.ToBitmap(titleIcon), textX, position.Y, lineHeight, lineHeight);

                        if (_isRightToLeft)
                        {
                            // After the icon, right-to-left steps past the spacing and the text
                            // width so the cursor sits at the text's left edge, while
                            // left-to-right steps just past the icon.
                            textX -= spacing + titleWidth;
                        }
                        else
                        {
                            textX += lineHeight + spacing;
                        }
                    }
                }

                // Drawn in both modes. In full mode there is no icon, so the text starts at the
                // aligned cursor.
                ImageHelpers.RenderTextAt(graphics, title, detailsFont, detailsColorField.FillColor, new Point(textX, position.Y), null);

                if (_isRightToLeft)
                {
                    textX -= spacing;
                }
                else
                {
                    // Left-to-right steps past the text and a 4 px gap. Right-to-left has already
                    // stepped past the text and only adds 2 px.
                    textX += spacing * 2 + titleWidth;
                }
            }

            if (showDateOption != null && showDateOption.Checked)
            {
                // Same icon, cursor and text steps as the preview title. This item is drawn only
                // in preview, because the full entry point passes null for date.
                using (MagickImage dateIcon = ImageMagickHelper.FromStream(new MemoryStream(ImageResources.GetBytes009()), StringResolver.GetString(1998643091), iconSettings))
                {
                    dateIcon.InverseLevelColors(detailsColorField.FillColor.ToMagickColor(), MagickColors.White);

                    if (_isRightToLeft)
                    {
                        textX -= lineHeight;
                    }

                    graphics.DrawImage(ImageHelpers.ToBitmap(dateIcon), textX, position.Y, lineHeight, lineHeight);

                    if (_isRightToLeft)
                    {
                        textX -= spacing + dateWidth;
                    }
                    else
                    {
                        textX += lineHeight + spacing;
                    }

                    ImageHelpers.RenderTextAt(graphics, dateText, detailsFont, detailsColorField.FillColor, new Point(textX, position.Y), null);
                }

                if (_isRightToLeft)
                {
                    textX -= spacing;
                }
                else
                {
                    textX += spacing * 2 + dateWidth;
                }
            }

            if (showLocationOption != null && showLocationOption.Checked)
            {
                // Same pattern as the date item, with its own icon and measured width.
                using (MagickImage locationIcon = ImageMagickHelper.FromStream(new MemoryStream(ImageResources.GetBytes012()), StringResolver.GetString(1998643091), iconSettings))
                {
                    locationIcon.InverseLevelColors(detailsColorField.FillColor.ToMagickColor(), MagickColors.White);

                    if (_isRightToLeft)
                    {
                        textX -= lineHeight;
                    }

                    graphics.DrawImage(ImageHelpers.ToBitmap(locationIcon), textX, position.Y, lineHeight, lineHeight);

                    if (_isRightToLeft)
                    {
                        textX -= spacing + locationWidth;
                    }
                    else
                    {
                        textX += lineHeight + spacing;
                    }

                    ImageHelpers.RenderTextAt(graphics, locationText, detailsFont, detailsColorField.FillColor, new Point(textX, position.Y), null);
                }

                if (_isRightToLeft)
                {
                    textX -= spacing;
                }
                else
                {
                    textX += spacing * 2 + locationWidth;
                }
            }

            if (showFoodOption != null && showFoodOption.Checked)
            {
                // Last item of the row. The cursor is not advanced afterwards, because the rating,
                // the only later user, resets it.
                using (MagickImage foodIcon = ImageMagickHelper.FromStream(new MemoryStream(ImageResources.GetBytes013()), StringResolver.GetString(1998643091), iconSettings))
                {
                    foodIcon.InverseLevelColors(detailsColorField.FillColor.ToMagickColor(), MagickColors.White);

                    if (_isRightToLeft)
                    {
                        textX -= lineHeight;
                    }

                    graphics.DrawImage(ImageHelpers.ToBitmap(foodIcon), textX, position.Y, lineHeight, lineHeight);

                    if (_isRightToLeft)
                    {
                        textX -= spacing + foodWidth;
                    }
                    else
                    {
                        textX += lineHeight + spacing;
                    }

                    ImageHelpers.RenderTextAt(graphics, foodText, detailsFont, detailsColorField.FillColor, new Point(textX, position.Y), null);
                }
            }

            if (showRatingOption != null && showRatingOption.Checked)
            {
                // The rating is its own row of five stars plus a fixed text, reset to the area's
                // left edge and aligned independently of the row above. Only the full entry point
                // supplies this option.
                using (MagickImage starIcon = ImageMagickHelper.FromStream(new MemoryStream(ImageResources.GetBytes264()), StringResolver.GetString(1998643091), iconSettings))
                {
                    starIcon.InverseLevelColors(ratingColorField.FillColor.ToMagickColor(), MagickColors.White);
                    textX = position.X;

                    // The width used for alignment is five icon widths plus 3 px before the text.
                    // With 16 px icons and a 30 px text, that is 83 + 30 = 113.
                    uint starsWidth = starIcon.Width * 5 + 3;
                    textSize = SystemFontHelper.MeasureText(StringResolver.GetString(1998643102), detailsFont);
                    totalWidth = (int)starsWidth + textSize.Width;
                    int starsY = position.Y + (showTitleOption.Checked ? lineHeight + 3 : 0);

                    if ((!_isRightToLeft && alignmentField.Alignment == Alignment.Right) || (_isRightToLeft && alignmentField.Alignment == Alignment.Left))
                    {
                        textX += area.Width - totalWidth;
                    }
                    else if (alignmentField.Alignment == Alignment.Center)
                    {
                        textX += (area.Width - totalWidth) / 2;
                    }

                    // Each star is drawn 2 px left of the cursor and scaled to one line height,
                    // and the cursor advances by the icon's pixel width.
                    for (int i = 0; i < 5; i++)
                    {
                        graphics.DrawImage(ImageHelpers.ToBitmap(starIcon), textX - 2, starsY, lineHeight, lineHeight);
                        textX += (int)starIcon.Width;
                    }

                    ImageHelpers.RenderTextAt(graphics, StringResolver.GetString(1998643102), detailsFont, detailsColorField.FillColor, new Point(textX + 3, starsY + 1), null);

                    // lineHeight is replaced by the height of both lines, so the details rectangle
                    // and the returned height cover the star row. With lineHeight 16, a 16 px star
                    // and a title, that is 16 + 3 + 16 = 35; without a title it is the star height
                    // alone.
                    lineHeight = (showTitleOption.Checked ? lineHeight + 3 : 0) + (int)starIcon.Height;
                }
            }

            // The details rectangle spans the area width and the row height, which is two lines
            // when rating and title are both shown.
            detailsBounds = new Rectangle(area.X, position.Y, area.Width, lineHeight);

            position.Offset(0, lineHeight + 2);
        }

        graphics.Clip = previousClip;

        // Height used from the top of the area, 2 px gaps included.
        return position.Y - area.Y;
    }

    /// <summary>
    /// Preview footer. It builds the logo up from the bottom of the area and the card text down
    /// from the top, within the same clipped area. Logo source index 0 means a text logo drawn here
    /// directly; any other index draws an image.
    /// </summary>
    private static void DrawCardFooter(ref Rectangle logoBounds, ref Rectangle cardTextBounds, string keyPrefix, Graphics graphics, Rectangle area, ActionLabel showLogoOption, DynamicFieldControl logoSourceField, DynamicFieldControl logoFontField, DynamicFieldControl logoPaddingField, DynamicFieldControl logoBorderSizeField, DynamicFieldControl logoBorderRadiusField, DynamicFieldControl logoBorderColorField, DynamicFieldControl logoTextColorField, DynamicFieldControl logoBackgroundField, DynamicFieldControl logoImageField, DynamicFieldControl logoAlignmentField, ActionLabel showCardTextOption, DynamicFieldControl cardTextFontField, DynamicFieldControl cardTextColorField, DynamicFieldControl cardTextAlignmentField)
    {
        // Without a loaded project nothing is drawn, and the output rectangles keep the empty
        // values set by the entry point.
        if (ProjectProvider.Project == null)
        {
            return;
        }

        System.Drawing.Region previousClip = graphics.Clip;
        graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
        graphics.SetClip(area, CombineMode.Intersect);
        // The logo is anchored to the bottom of the area; for a text logo, this point moves up by
        // the logo height before drawing.
        Point bottomLeft = new Point(area.X, area.Y + area.Height);

        // Add the logo
        if (showLogoOption.Checked)
        {
            if (logoSourceField.DropDownIndex == 0)
            {
                NorroTor.Core.Helpers.Fonts.Font logoFont = logoFontField.Font.GetFont();
                Size textSize = SystemFontHelper.MeasureText(ControlLocalizer.Translate(keyPrefix + StringResolver.GetString(1998643111)), logoFont);
                // The line box is 20% taller than the measured text, and the extra space is split
                // above and below when the text is placed.
                int lineHeight = (int)(textSize.Height * 1.2);
                // The box adds both side borders and twice the horizontal padding to the text
                // width, and likewise vertically. A 60 x 20 text (line box 24) with 1 px borders
                // and padding (5, 3) gives a 72 x 32 box.
                Size logoSize = new Size(textSize.Width + logoBorderSizeField.Spacing.Left + logoBorderSizeField.Spacing.Right + logoPaddingField.MarginLocation.X * 2,
                                         lineHeight + logoBorderSizeField.Spacing.Top + logoBorderSizeField.Spacing.Bottom + logoPaddingField.MarginLocation.Y * 2);

                bottomLeft.Offset(0, -logoSize.Height);
                Point logoLocation = new Point(bottomLeft.X, bottomLeft.Y);

                // Uses the alignment field's HorizontalAlignment with the same right-to-left
                // mirroring as the text blocks.
                if ((!_isRightToLeft && logoAlignmentField.HorizontalAlignment == Alignment.Right) || (_isRightToLeft && logoAlignmentField.HorizontalAlignment == Alignment.Left))
                {
                    logoLocation.X += area.Width - logoSize.Width;
                }
                else if (logoAlignmentField.HorizontalAlignment == Alignment.Center)
                {
                    logoLocation.X += (area.Width - logoSize.Width) / 2;
                }

                logoBounds = new Rectangle(logoLocation, logoSize);

                int[] radiusValues = new[] { logoBorderRadiusField.Spacing.Left, logoBorderRadiusField.Spacing.Top, logoBorderRadiusField.Spacing.Right, logoBorderRadiusField.Spacing.Bottom };
                // The corner radii go through AdaptBorderRadius with the box size before the
                // rounded path is built, and the same adapted values feed the border below.
                int[] radius = NorroTor.Core.Helpers.Helper.AdaptBorderRadius(logoBounds.Size, radiusValues);
                // Limits the background fill to the rounded outline by intersecting it with the
                // current clip.
                graphics.SetClip(ImageHelpers.CreateRoundedPath(logoBounds, radius[0], radius[2], radius[1], radius[3], false), CombineMode.Intersect);

                using (SolidBrush logoBrush = new SolidBrush(logoBackgroundField.FillColor.ToColor()))
                {
                    graphics.FillRectangle(logoBrush, logoBounds);
                }

                graphics.SetClip(area, CombineMode.Intersect);

                // Border sizes and colours use the same side order and colour index mapping as the
                // card border.
                int[] borderSizes = new[] { logoBorderSizeField.Spacing.Top, logoBorderSizeField.Spacing.Right, logoBorderSizeField.Spacing.Bottom, logoBorderSizeField.Spacing.Left };
                Color[] borderColors = new[] { logoBorderColorField.BorderColors[2].ToColor(), logoBorderColorField.BorderColors[1].ToColor(), logoBorderColorField.BorderColors[3].ToColor(), logoBorderColorField.BorderColors[0].ToColor() };
                ImageHelpers.DrawRoundedBorder(graphics, logoBounds, borderSizes, borderColors, radius, true, false);

                // Text starts inside the border and padding. The term -(textHeight - lineHeight) /
                // 2 moves it down by half the extra line space, so a 20 px text in a 24 px line
                // sits 2 px lower.
                Point textLocation = new Point(logoLocation.X + logoBorderSizeField.Spacing.Left + logoPaddingField.MarginLocation.X,
                                               logoLocation.Y - (textSize.Height - lineHeight) / 2 + logoBorderSizeField.Spacing.Top + logoPaddingField.MarginLocation.Y);

                ImageHelpers.RenderTextAt(graphics, ControlLocalizer.Translate(keyPrefix + StringResolver.GetString(1998643111)), logoFont, logoTextColorField.FillColor, textLocation, null);
            }
            else
            {
                // Load image
                Image logo = ImageResources.GetBitmap347();

                // A built-in bitmap is used when no image is selected or when loading the selected
                // source throws.
                if (logoImageField.SelectedSource != null)
                {
                    try
                    {
                        logo = ImageHelpers.ToBitmap(ImageMagickHelper.FromSource(logoImageField.SelectedSource, null));
                    }
                    catch
                    {
                        logo = ImageResources.GetBitmap347();
                    }
                }

                // Under right-to-left the image is flipped horizontally only when the selected
                // source's original path starts with the field's PictureKey; other images keep
                // their orientation.
                if (_isRightToLeft && logoImageField.SelectedSource != null && logoImageField.SelectedSource.OriginalPath.StartsWith(logoImageField.PictureKey))
                {
                    logo.RotateFlip(RotateFlipType.RotateNoneFlipX);
                }

                // Get Logo location
                int logoX = bottomLeft.X;
                // Aligned like the text logo, using the image's natural pixel width; the image is
                // not scaled.
                if ((!_isRightToLeft && logoAlignmentField.HorizontalAlignment == Alignment.Right) || (_isRightToLeft && logoAlignmentField.HorizontalAlignment == Alignment.Left))
                {
                    logoX = bottomLeft.X + area.Width - logo.Width;
                }
                else if (logoAlignmentField.HorizontalAlignment == Alignment.Center)
                {
                    logoX = bottomLeft.X + (area.Width - logo.Width) / 2;
                }

                // Draw logo image
                logoBounds = new Rectangle(logoX, bottomLeft.Y - logo.Height, logo.Width, logo.Height);
                // Drawn at natural size with its bottom edge on the area's bottom.
                graphics.DrawImage(logo, logoBounds);
            }
        }

        // The card text
        if (showCardTextOption.Checked)
        {
            // The card text is looked up under a fixed key with no keyPrefix, so every card uses
            // the same key.
            string cardText = ControlLocalizer.Translate(StringResolver.GetString(1998643129), StringResolver.GetString(1998642776), false);
            NorroTor.Core.Helpers.Fonts.Font textFont = cardTextFontField.Font.GetFont();
            // Measured with wrapping at the area width, so the height covers all wrapped lines.
            Size textSize = ImageHelpers.MeasureText(cardText, textFont, area.Width);
            int textHeight = textSize.Height;
            StringFormat format = new StringFormat();

            // Same mirrored alignment rule, applied through StringFormat so each wrapped line is
            // aligned on its own.
            if ((!_isRightToLeft && cardTextAlignmentField.Alignment == Alignment.Right) || (_isRightToLeft && cardTextAlignmentField.Alignment == Alignment.Left))
            {
                format.Alignment = StringAlignment.Far;
            }
            else if (cardTextAlignmentField.Alignment == Alignment.Center)
            {
                format.Alignment = StringAlignment.Center;
            }

            // Placed at the top of the area, with its height capped at the area height.
            cardTextBounds = new Rectangle(area.X, area.Y, area.Width, Math.Min(area.Height, textHeight));
            ImageHelpers.RenderText(graphics, cardText, textFont, cardTextColorField.FillColor, cardTextBounds, format);
        }

        graphics.Clip = previousClip;
    }

    /// <summary>
    /// Full footer. It lays out a bottom row of share icon, logo and visit-us box from the outer
    /// edge inwards, a price row directly above it on the start side, and the card text at the top
    /// of the area. The logo, visit-us box and prices are built as separate bitmaps first, so their
    /// sizes are known before placement. Under right-to-left the bottom row starts from the left
    /// edge instead of the right.
    /// </summary>
    private static void DrawCardFooter(ref Rectangle visitUsBounds, ref Rectangle priceBounds, ref Rectangle logoBounds, ref Rectangle cardTextBounds, ref Rectangle shareBounds, string keyPrefix, PictureBox picture, Graphics graphics, Rectangle area, ActionLabel showLogoOption, DynamicFieldControl logoSourceField, DynamicFieldControl logoFontField, DynamicFieldControl logoPaddingField, DynamicFieldControl logoBorderSizeField, DynamicFieldControl logoBorderRadiusField, DynamicFieldControl logoBorderColorField, DynamicFieldControl logoTextColorField, DynamicFieldControl logoBackgroundField, DynamicFieldControl logoImageField, ActionLabel showCardTextOption, DynamicFieldControl cardTextFontField, DynamicFieldControl cardTextColorField, DynamicFieldControl cardTextAlignmentField, DynamicFieldControl visitUsFontField, ActionLabel showVisitUsOption, ActionLabel showShareOption, ActionLabel showPriceOption, ActionLabel extraPriceOption, DynamicFieldControl shareIconColorField, DynamicFieldControl visitUsColorField, ActionLabel showVatOption, DynamicFieldControl priceFontField, DynamicFieldControl priceColorField, DynamicFieldControl oldPriceColorField)
    {
        BLManager manager = BLManager.GetInstance();
        manager.Languages.Get(manager.CurrentProject.WebsiteContentLanguage);

        graphics.TextRenderingHint = TextRenderingHint.AntiAlias;

        System.Drawing.Region previousClip = graphics.Clip;
        graphics.SetClip(area, CombineMode.Intersect);
        Point bottomLeft = new Point(area.X, area.Y + area.Height);

        visitUsFontField.Font.GetFont();

        // Sizes stay zero for parts that are off, so the placement arithmetic below works
        // unchanged when a part is missing.
        Size logoSize = new Size(0, 0);
        Size visitUsSize = new Size(0, 0);
        Size priceSize = new Size(0, 0);
        Size shareSize = new Size(0, 0);

        Bitmap logo = null;
        Bitmap visitUs = null;
        Bitmap price = null;

        // Render logo
        if (showLogoOption.Checked)
        {
            // Built at its natural size and later drawn without scaling.
            logo = CreateLogoBitmap(logoSourceField, logoFontField, logoPaddingField, logoBorderSizeField, logoBorderRadiusField, logoBorderColorField, logoBackgroundField, logoTextColorField, logoImageField, picture);
            logoSize = logo.Size;

            // The visit-us box is built only when a logo is shown, so it never appears on its own.
            if (showVisitUsOption.Checked)
            {
                // Render visit us
                visitUs = CreateVisitUsBitmap(visitUsFontField, visitUsColorField);
                visitUsSize = visitUs.Size;
            }
        }

        // Share icon
        if (showShareOption.Checked)
        {
            // The share icon takes a fixed 22 x 22 slot in the row, while the icon itself is drawn
            // at 18 x 18.
            shareSize = new Size(22, 22);
        }

        // Render prices
        if (showPriceOption.Checked)
        {
            price = CreatePriceBitmap(priceFontField, priceColorField, showVatOption, oldPriceColorField);
            priceSize = price.Size;
        }

        // The bottom row is as tall as its tallest part, and each part is centred vertically in
        // it. Prices are not part of this row.
        int rowHeight = Enumerable.Max(new[] { logoSize.Height, visitUsSize.Height, shareSize.Height });

        // Define each area of the card design
        priceBounds = new Rectangle(_isRightToLeft ? bottomLeft.X + area.Width - priceSize.Width : bottomLeft.X, bottomLeft.Y - rowHeight - priceSize.Height, priceSize.Width, priceSize.Height);

        // First draw the logo, if defined
        if (logo != null)
        {
            // In left-to-right the logo sits just left of the share slot, at offset area.Width -
            // logoWidth - shareWidth. In right-to-left it sits just right of the share slot at the
            // left edge. With a 260 px area, a 22 px slot and a 72 px logo, the left-to-right
            // offset is 166.
            int logoOffset = (rowHeight - logoSize.Height) / 2;
            Point logoLocation = new Point(bottomLeft.X + (_isRightToLeft ? shareSize.Width : area.Width - logoSize.Width - shareSize.Width), bottomLeft.Y - rowHeight + logoOffset);
            logoBounds = new Rectangle(logoLocation, logoSize);
            graphics.DrawImage(logo, new Rectangle(logoLocation, logoSize));

            if (visitUs != null)
            {
                int visitUsOffset = (rowHeight - visitUsSize.Height) / 2;
                // The visit-us box continues the row inwards beside the logo. The left-to-right
                // offset is area.Width - logo - share - visitUs, for example 260 - 72 - 22 - 50 =
                // 116. The right-to-left offset is share + logo.
                Point visitUsLocation = new Point(bottomLeft.X + (_isRightToLeft ? shareSize.Width + logoSize.Width : area.Width - logoSize.Width - shareSize.Width - visitUsSize.Width), bottomLeft.Y - rowHeight + visitUsOffset);
                graphics.DrawImage(visitUs, visitUsLocation);
                visitUsBounds = new Rectangle(visitUsLocation, visitUsSize);
            }
        }

        // Render share icon
        if (showShareOption.Checked)
        {
            int shareOffset = (rowHeight - shareSize.Height) / 2;
            // The 18 px icon is shifted 4 px right and 2 px down inside its 22 px slot, which sits
            // at the outer edge of the row: right in left-to-right, left in right-to-left.
            Point shareLocation = new Point(bottomLeft.X + (_isRightToLeft ? 0 : area.Width - shareSize.Width) + 4, bottomLeft.Y - rowHeight + shareOffset + 2);

            shareBounds = new Rectangle(shareLocation, new Size(18, 18));

            // Loaded at 18 x 18 from resource bytes and recoloured with the share icon colour,
            // like the detail icons.
            MagickImage shareIcon = ImageMagickHelper.FromStream(new MemoryStream(ImageResources.GetBytes118()), StringResolver.GetString(1998643091), new MagickReadSettings() { Width = 18, Height = 18 });
            shareIcon.InverseLevelColors(shareIconColorField.FillColor.ToMagickColor(), MagickColors.White);
            graphics.DrawImage(ImageHelpers.ToBitmap(shareIcon), shareBounds);
        }

        // Go to top
        bottomLeft.Offset(0, -rowHeight);

        // Prices
        if (price != null)
        {
            // The price row was placed on the start side, directly above the bottom row. Its x is
            // the area's left edge in left-to-right, or the area's right edge minus the price
            // width in right-to-left. Its y is the area bottom minus rowHeight and the price
            // height.
            Point priceLocation = new Point(priceBounds.X, priceBounds.Y);
            // Drawing is clipped to the price rectangle. ResetClip then removes every clip region,
            // and the saved clip comes back only through the assignment at the end of the method.
            graphics.SetClip(priceBounds, CombineMode.Intersect);
            graphics.DrawImage(price, priceLocation);
            graphics.ResetClip();

            bottomLeft.Offset(0, -priceBounds.Height);
        }

        // Card text
        if (showCardTextOption.Checked)
        {
            // Same fixed key, wrapping measurement and mirrored alignment as the preview footer's
            // card text.
            string cardText = ControlLocalizer.Translate(StringResolver.GetString(1998643129), StringResolver.GetString(1998642776), false);
            NorroTor.Core.Helpers.Fonts.Font textFont = cardTextFontField.Font.GetFont();
            Size textSize = ImageHelpers.MeasureText(cardText, textFont, area.Width);
            int textHeight = textSize.Height;
            StringFormat format = new StringFormat();

            if ((!_isRightToLeft && cardTextAlignmentField.Alignment == Alignment.Right) || (_isRightToLeft && cardTextAlignmentField.Alignment == Alignment.Left))
            {
                format.Alignment = StringAlignment.Far;
            }
            else if (cardTextAlignmentField.Alignment == Alignment.Center)
            {
                format.Alignment = StringAlignment.Center;
            }

            // The card text sits at the top of the area at its full wrapped height.
            cardTextBounds = new Rectangle(area.X, area.Y, area.Width, textHeight);
            ImageHelpers.RenderText(graphics, cardText, textFont, cardTextColorField.FillColor, cardTextBounds, format);
        }

        graphics.Clip = previousClip;
    }

    /// <summary>
    /// Builds the logo as a standalone bitmap for the full footer. Source index 0 renders a text
    /// logo sized to the text plus borders and padding. Any other index copies the selected image
    /// file and falls back to a built-in bitmap on any failure.
    /// </summary>
    private static Bitmap CreateLogoBitmap(DynamicFieldControl logoSourceField, DynamicFieldControl fontField, DynamicFieldControl paddingField, DynamicFieldControl borderSizeField, DynamicFieldControl borderRadiusField, DynamicFieldControl borderColorField, DynamicFieldControl backgroundField, DynamicFieldControl textColorField, DynamicFieldControl logoImageField, PictureBox picture)
    {
        if (logoSourceField.DropDownIndex == 0)
        {
            BLManager manager = BLManager.GetInstance();
            NorroTor.BL.Core.Libraries.Language language = manager.Languages.Get(manager.CurrentProject.WebsiteContentLanguage);

            NorroTor.Core.Helpers.Fonts.Font logoFont = fontField.Font.GetFont();
            // The logo text comes from the project's website content language, not from the
            // per-card localizer used by the preview footer.
            string logoText = language.GetLocalization(StringResolver.GetString(1998642798));
            Size textSize = SystemFontHelper.MeasureText(logoText, logoFont);

            int lineHeight = (int)(textSize.Height * 1.2);
            int x = 0;
            int y = 0;
            // Same box arithmetic as the preview text logo: a 60 x 20 text with 1 px borders and
            // padding (5, 3) gives a 72 x 32 bitmap.
            int width = textSize.Width + borderSizeField.Spacing.Left + borderSizeField.Spacing.Right + paddingField.MarginLocation.X * 2;
            int height = lineHeight + borderSizeField.Spacing.Top + borderSizeField.Spacing.Bottom + paddingField.MarginLocation.Y * 2;

            Rectangle bounds = new Rectangle(x, y, width, height);
            Bitmap bitmap = new Bitmap(bounds.Width, bounds.Height);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.TextRenderingHint = TextRenderingHint.AntiAlias;

            int[] radiusValues = new[] { borderRadiusField.Spacing.Left, borderRadiusField.Spacing.Top, borderRadiusField.Spacing.Right, borderRadiusField.Spacing.Bottom };
            int[] radius = NorroTor.Core.Helpers.Helper.AdaptBorderRadius(bounds.Size, radiusValues);
            // Clips to the rounded path on the new bitmap, so corners outside the path keep the
            // transparent pixels of a fresh 32-bit ARGB bitmap. Unlike the preview logo, this path
            // passes the right-to-left flag.
            graphics.SetClip(ImageHelpers.CreateRoundedPath(bounds, radius[0], radius[2], radius[1], radius[3], _isRightToLeft));

            Color backColor = backgroundField.FillColor.ToColor();

            // A Transparent background is replaced by the picture's back colour, so the logo body
            // is opaque and matches the surface it is drawn onto.
            if (backColor == Color.Transparent)
            {
                backColor = picture.BackColor;
            }

            using (SolidBrush backBrush = new SolidBrush(backColor))
            {
                graphics.FillRectangle(backBrush, bounds);
            }

            int[] borderSizes = new[] { borderSizeField.Spacing.Top, borderSizeField.Spacing.Right, borderSizeField.Spacing.Bottom, borderSizeField.Spacing.Left };
            Color[] borderColors = new[] { borderColorField.BorderColors[2].ToColor(), borderColorField.BorderColors[1].ToColor(), borderColorField.BorderColors[3].ToColor(), borderColorField.BorderColors[0].ToColor() };
            ImageHelpers.DrawRoundedBorder(graphics, bounds, borderSizes, borderColors, radius, true, _isRightToLeft);

            // The text offset inside the bitmap uses the same half-extra-line shift as the preview
            // logo.
            Point textLocation = new Point(borderSizeField.Spacing.Left + paddingField.MarginLocation.X,
                                           -((textSize.Height - lineHeight) / 2) + borderSizeField.Spacing.Top + paddingField.MarginLocation.Y);

            ImageHelpers.RenderTextAt(graphics, logoText, logoFont, textColorField.FillColor, textLocation, null);

            return bitmap;
        }

        Bitmap logo;
        try
        {
            // The file is read into a temporary Bitmap and copied. Disposing the temporary one
            // releases the file, because a Bitmap created from a path keeps that file open for its
            // lifetime.
            using (Bitmap source = new Bitmap(logoImageField.SelectedSource.RealPath))
            {
                logo = new Bitmap(source);
            }
        }
        catch
        {
            // Any exception, including one from a null SelectedSource, falls back to a built-in
            // bitmap, so callers always get a bitmap back.
            logo = ImageResources.GetBitmap040();
        }

        return logo;
    }

    /// <summary>
    /// Draws the visit-us text in an outlined box. The box is the measured text plus 6 px each way,
    /// and the text is centred in it and moved 1 px right.
    /// </summary>
    private static Bitmap CreateVisitUsBitmap(DynamicFieldControl fontField, DynamicFieldControl colorField)
    {
        NorroTor.Core.Helpers.Fonts.Font font = fontField.Font.GetFont();

        Size textSize = SystemFontHelper.MeasureText(StringResolver.GetString(1998642809), font);
        Size boxSize = new Size(textSize.Width + 6, textSize.Height + 6);
        // The bitmap is larger than the box because DrawRectangle with width W and height H covers
        // W + 1 by H + 1 pixels. Without the extra pixels, the right and bottom edges would fall
        // outside the bitmap.
        Bitmap bitmap = new Bitmap(boxSize.Width + 5, boxSize.Height + 1);
        Graphics graphics = Graphics.FromImage(bitmap);
        graphics.TextRenderingHint = TextRenderingHint.AntiAlias;

        // The fill is white passed through ColorHelper.GetDeltaColor with -20, and it does not
        // depend on any field.
        using (SolidBrush backBrush = new SolidBrush(ColorHelper.GetDeltaColor(Color.FromArgb(255, 255, 255), -20)))
        {
            graphics.FillRectangle(backBrush, 0, 0, boxSize.Width, boxSize.Height);
        }

        // The outline uses the colour passed in as the visit-us colour, which the full render sets
        // to the details colour.
        using (Pen borderPen = new Pen(colorField.FillColor.ToColor()))
        {
            graphics.DrawRectangle(borderPen, 0, 0, boxSize.Width, boxSize.Height);
        }

        ImageHelpers.RenderTextAt(graphics, StringResolver.GetString(1998642809), font, colorField.FillColor, new Point((boxSize.Width - textSize.Width) / 2 + 1, (boxSize.Height - textSize.Height) / 2), null);
        return bitmap;
    }

    /// <summary>
    /// Builds the sample price strip for the full card: a current price of 100 and an old price of
    /// 120, formatted with the project's price format and currency symbol, optionally with a VAT
    /// note, and the old price struck through. Each text is rendered to its own image first, so the
    /// strip width is the sum of their widths.
    /// </summary>
    private static Bitmap CreatePriceBitmap(DynamicFieldControl priceFontField, DynamicFieldControl priceColorField, ActionLabel showVatOption, DynamicFieldControl oldPriceColorField)
    {
        BLManager manager = BLManager.GetInstance();
        NorroTor.BL.Core.Libraries.Language language = manager.Languages.Get(manager.CurrentProject.WebsiteContentLanguage);

        NorroTor.Core.Helpers.Fonts.Font priceFont = priceFontField.Font.GetFont();
        // The VAT note uses the price font at 80% of its size.
        FontContainer vatFont = new FontContainer(priceFontField.Font, priceFontField.Font.Size * 0.8f);
        string priceText = manager.CurrentProject.AdvShoppingCart.PricesFormat.FormatValue(100m, manager.CurrentProject.AdvShoppingCart.PricesCurrency.Symbol);
        string oldPriceText = manager.CurrentProject.AdvShoppingCart.PricesFormat.FormatValue(120m, manager.CurrentProject.AdvShoppingCart.PricesCurrency.Symbol);

        // Called with a null Graphics, RenderTextAt returns the text as its own image, and that
        // image's pixel size drives the layout.
        MagickImage priceImage = ImageHelpers.RenderTextAt(null, priceText, priceFont, priceColorField.FillColor, new Point(0, 0), null);
        Size priceSize = new Size((int)priceImage.Width, (int)priceImage.Height);
        MagickImage oldPriceImage = ImageHelpers.RenderTextAt(null, oldPriceText, priceFont, oldPriceColorField.FillColor, new Point(0, 0), null);
        Size oldPriceSize = new Size((int)oldPriceImage.Width, (int)oldPriceImage.Height);

        string vatText = string.Empty;
        int spacing = 5;

        // Without VAT the strip is price, 5 px, old price, and as tall as the current price. A 40
        // px price and a 45 px old price give 90 px.
        Size totalSize = new Size(priceSize.Width + spacing + oldPriceSize.Width, priceSize.Height);

        MagickImage vatImage = null;
        Size vatSize = Size.Empty;

        if (showVatOption.Checked)
        {
            // The two branches use different localization templates and fill the same placeholders
            // with DefaultVAT plus a suffix and with DefaultVATName.
            if (ProjectProvider.Project.AdvShoppingCart.VATStyle == ShoppingCartVATStyle.StoreDefaultVAT)
            {
                string template = language.GetLocalization(StringResolver.GetString(1998642689));
                string vatPlaceholder = StringResolver.GetString(1998642717);
                decimal vat = manager.CurrentProject.AdvShoppingCart.DefaultVAT;

                vatText = template.Replace(vatPlaceholder, vat.ToString() + StringResolver.GetString(1998642735)).Replace(StringResolver.GetString(1998642743), manager.CurrentProject.AdvShoppingCart.DefaultVATName);
            }
            else
            {
                string template = language.GetLocalization(StringResolver.GetString(1998642880));
                string vatPlaceholder = StringResolver.GetString(1998642717);
                decimal vat = manager.CurrentProject.AdvShoppingCart.DefaultVAT;

                vatText = template.Replace(vatPlaceholder, vat.ToString() + StringResolver.GetString(1998642735)).Replace(StringResolver.GetString(1998642743), manager.CurrentProject.AdvShoppingCart.DefaultVATName);
            }

            vatImage = ImageHelpers.RenderTextAt(null, vatText, vatFont.GetFont(), priceColorField.FillColor, new Point(0, 0), null);
            vatSize = new Size((int)vatImage.Width, (int)vatImage.Height);

            // With VAT the note sits between the two prices: 40 + 30 + 5 + 45 = 120 px wide.
            totalSize = new Size(priceSize.Width + vatSize.Width + spacing + oldPriceSize.Width, priceSize.Height);
        }

        // Draw prices
        Bitmap bitmap = new Bitmap(totalSize.Width, totalSize.Height);
        Graphics graphics = Graphics.FromImage(bitmap);
        graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
        // Left-to-right order is price, VAT, gap, old price. Right-to-left order is old price,
        // gap, VAT, price, so the price starts at 45 + 5 + 30 = 80.
        graphics.DrawImage(ImageHelpers.ToBitmap(priceImage), new Point(_isRightToLeft ? oldPriceSize.Width + spacing + vatSize.Width : 0, 0));
        if (!string.IsNullOrEmpty(vatText))
        {
            // The VAT note is centred vertically against the current price height.
            graphics.DrawImage(ImageHelpers.ToBitmap(vatImage), new Point(_isRightToLeft ? oldPriceSize.Width + spacing : priceSize.Width, (priceSize.Height - vatSize.Height) / 2));
        }

        graphics.DrawImage(ImageHelpers.ToBitmap(oldPriceImage), new Point(_isRightToLeft ? 0 : priceSize.Width + vatSize.Width + spacing, 0));

        // Strike through the old price
        using (Pen strikePen = new Pen(oldPriceColorField.FillColor.ToColor(), 2f))
        {
            // A 2 px line through the vertical middle of the old price spans its horizontal
            // extent: from its left edge to the bitmap's right edge in left-to-right, and from 0
            // to its width in right-to-left.
            graphics.DrawLine(strikePen, _isRightToLeft ? 0 : priceSize.Width + vatSize.Width + spacing, oldPriceSize.Height / 2, _isRightToLeft ? oldPriceSize.Width : totalSize.Width, oldPriceSize.Height / 2);
        }

        return bitmap;
    }

    /// <summary>
    /// Draws the image placeholder. It may shrink the image area, then fills it light grey and
    /// centres a built-in placeholder bitmap scaled down to fit. The final, possibly reduced, area
    /// is reported as imageBounds, and the caller's clip is restored afterwards.
    /// </summary>
    private static void DrawCardImage(ref Rectangle imageBounds, Graphics graphics, Rectangle area, CardsLayout layout, CardType cardType, ActionLabel coverImageOption)
    {
        System.Drawing.Region previousClip = graphics.Clip;

        // Reduce the image area
        if (layout == CardsLayout.StoreDefault || layout == CardsLayout.Horizontal)
        {
            // Only the StoreDefault and Horizontal layouts shrink the area, and only with the
            // cover option off; a checked cover option keeps the whole area.
            if (!coverImageOption.Checked)
            {
                // 15% is cut from each side along one axis. For a 300 px wide small-image area,
                // the start moves 45 px and the width loses 90 px, leaving 210.
                double reduction = 0.15d;
                if (cardType == CardType.SmallImageRight || cardType == CardType.SmallImageLeft)
                {
                    area.X += (int)(area.Width * reduction);
                    area.Width -= (int)(area.Width * reduction * 2);
                }
                else if (cardType != CardType.NoStyle)
                {
                    // Side-by-side styles lose 15% at the top and 15% at the bottom instead.
                    area.Y += (int)(area.Height * reduction);
                    area.Height -= (int)(area.Height * reduction * 2);
                }
                else
                {
                    // NoStyle keeps its top edge and loses 30% of the height from the bottom.
                    area.Height -= (int)(area.Height * reduction * 2);
                }
            }
        }

        graphics.SetClip(area, CombineMode.Intersect);

        // Background
        graphics.FillRectangle(Brushes.LightGray, area);

        // Picture
        Size imageSize = ImageResources.GetBitmap011().Size;

        // The placeholder is only scaled down, never up, and keeps its aspect ratio. A 200 x 150
        // bitmap in a 120 x 200 area becomes 120 x 90; the next check then fits the height if the
        // result is still too tall.
        if (imageSize.Width > area.Width)
        {
            imageSize.Width = area.Width;
            imageSize.Height = (int)((float)imageSize.Width / ImageResources.GetBitmap011().Width * ImageResources.GetBitmap011().Height);
        }

        if (imageSize.Height > area.Height)
        {
            imageSize.Height = area.Height;
            imageSize.Width = (int)((float)imageSize.Height / ImageResources.GetBitmap011().Height * ImageResources.GetBitmap011().Width);
        }

        // Centred in the area; anything still outside it is cut off by the clip.
        graphics.DrawImage(ImageResources.GetBitmap011(), area.X + (area.Width - imageSize.Width) / 2, area.Y + (area.Height - imageSize.Height) / 2, imageSize.Width, imageSize.Height);
        // Reports the shrunk area, not the placeholder's drawn size.
        imageBounds = area;
        graphics.Clip = previousClip;
    }

    /// <summary>
    /// Holds what the parameterless ApplyHeight and ApplyImage delegates need. A new instance is
    /// made per render, so renders never share one.
    /// </summary>
    private sealed class CardCanvas
    {
        public PictureBox Picture;
        public int TargetHeight;
        public Panel HostPanel;
        public Image RenderedImage;

        internal void ApplyHeight()
        {
            // Makes the picture exactly as tall as the bitmap about to be drawn and keeps the host
            // panel 50 px taller than the picture.
            Picture.Height = TargetHeight;
            HostPanel.Height = Picture.Height + 50;
        }

        internal void ApplyImage()
        {
            // Assigns a clone because RenderCard disposes RenderedImage right after handing it
            // over.
            Picture.Image = (Image)RenderedImage.Clone();
        }
    }
}
