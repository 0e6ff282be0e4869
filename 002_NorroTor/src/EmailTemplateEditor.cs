/*
 * Builds the email template pane: option controls edit the template's background, logo, body text,
 * social icons and footer, and a panel shows a scaled preview. The field-type drop-down picks
 * which of five parts is being edited (0 theme, 1 logo, 2 body, 3 icons, 4 footer). It decides
 * which option controls are visible and which model property each change handler writes into
 * GetValue().Email before calling updatePreview. updatePreview draws the whole email into a bitmap
 * and records hit rectangles, so clicking the canvas switches the field type to the part clicked.
 * The _previewMode flag blocks writes and redraws while values are being loaded into the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Analysis;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Helpers.Fonts;
using NorroTor.BL.Project.Templates.Properties;
using NorroTor.UI;

public sealed class EmailTemplateEditor : TemplateStylesFacadeHolder
{
    /// <summary>
    /// Copy of the canvas's designer background image, taken in the constructor. updatePreview
    /// draws its halves as the preview's top bar. A copy is kept because ApplyChanges and
    /// updatePreview dispose whatever image the canvas currently holds.
    /// </summary>
    private Image _backgroundImage;
    /// <summary>
    /// Read once from the project in the constructor; mirrors alignments, the title-bar image and
    /// the order of the social icons in the preview.
    /// </summary>
    private bool _isDirectionRTL;
    private IContainer components;
    private TableLayoutPanel _mainLayout;
    private DynamicFieldControl _gradientBackgroundColor;
    private DynamicFieldControl _editFieldType;
    private ImageList _fieldTypeImages;
    private UnderlineLabel _label31;
    private SeparatorLabel _fieldTypeSeparator;
    private DynamicFieldControl _editLogoImage;
    private DynamicFieldControl _editLogoWidth;
    private DynamicFieldControl _editFooterText;
    private DynamicFieldControl _editLogoAlignment;
    private DynamicFieldControl _editLogoPostion;
    private DynamicFieldControl _editFont;
    private DynamicFieldControl _editFontColor;
    private DynamicFieldControl _editBorderRadius;
    private DynamicFieldControl _editBorderWidth;
    private DynamicFieldControl _editBorderColors;
    private TableLayoutPanel _optionsLayout;
    private Panel _panelTheme;
    private Panel _panelLogoWidth;
    private DynamicFieldControl _editMargin;
    private DynamicFieldControl _editIconsTheme;
    private DynamicFieldControl _editIconsSize;
    private DynamicFieldControl _editThemeColor;
    private SeparatorLabel _optionsSeparator;
    private SeparatorLabel _socialSeparator;
    private DynamicFieldControl _socialTypes;
    private DynamicFieldControl _socialLink;
    private SeparatorLabel _previewSeparator;
    private Panel _canvas;
    private ErrorProvider _errorProvider;
    /// <summary>
    /// True while controls are being filled from the model. Value handlers return early and
    /// updatePreview draws nothing. It starts true, so nothing is written or drawn until
    /// MovePrevious clears it.
    /// </summary>
    private bool _previewMode = true;
    /// <summary>
    /// Hit rectangles from the last preview: [0] logo band, [1] body, [2] social icons band, [3]
    /// footer band. A missing element gets an empty or zero-height rectangle, so _canvas_MouseDown
    /// never matches it.
    /// </summary>
    private Rectangle[] _pieces = new Rectangle[4];
    /// <summary>
    /// Icon rectangles indexed by social drop-down position. Slots for types without a link stay
    /// empty and so never contain a click point.
    /// </summary>
    private RectangleF[] _socialIconsRects = new RectangleF[] { };
    /// <summary>
    /// Fixed color per social type, used instead of IconsColor when IconsStyle is Colored. It is
    /// filled in MoveNext, and updatePreview's indexer lookup needs every linked type to be
    /// present.
    /// </summary>
    private Dictionary<EmailSocialType, Color> _iconsColors = new Dictionary<EmailSocialType, Color>();

    public EmailTemplateEditor()
    {
        // Must run first: every control used below, including _canvas and its background image, is
        // created here.
        InitializeComponent();
        ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1999212271));

        _errorProvider.Icon = ImageResources.GetIcon054();

        Caption.Text = ControlLocalizer.Translate(StringResolver.GetString(1999209787));
        StatusLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1999209945));

        _fieldTypeImages.Images.Add(ImageResources.GetBitmap468());
        _fieldTypeImages.Images.Add(ImageResources.GetBitmap463());
        _fieldTypeImages.Images.Add(ImageResources.GetBitmap473());
        _fieldTypeImages.Images.Add(ImageResources.GetBitmap472());
        _fieldTypeImages.Images.Add(ImageResources.GetBitmap461());

        // Cloned so the template bar image survives after the canvas image is replaced and
        // disposed by updatePreview or ApplyChanges.
        _backgroundImage = (Image)_canvas.BackgroundImage.Clone();
        _isDirectionRTL = ProjectProvider.Project.WebsiteContentDirectionRTL;
    }

    public override PaneEnum GetActivePane()
    {
        return PaneEnum.TemplateEmail;
    }

    public override void MoveNext()
    {
        base.MoveNext();
        // Marks the project as draft before the drop-down lists and color table are filled.
        SetIsDraft(true);

        // The five entries appear in this order, and their positions 0 to 4 are the field-type
        // indexes tested throughout this class.
        _editFieldType.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999209858)));
        _editFieldType.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999209886)));
        _editFieldType.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999209913)));
        _editFieldType.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999209562)));
        _editFieldType.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999209590)));
        // The position entry index is cast straight to EmailElementPosition in
        // _editSelection_ValueChanged, and back from the enum in
        // _editFieldType_SelectedIndexChanged.
        _editLogoPostion.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999209490)));
        _editLogoPostion.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999209521)));
        _editIconsTheme.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999209685)));
        _editIconsTheme.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999209720)));
        // The 13 social entries are added untranslated, in the order that GetSocialType and
        // GetSocialIndex map to indexes 0 to 12. _socialIconsRects is sized from this count.
        _socialTypes.DropDownItems.Add(StringResolver.GetString(1999209629));
        _socialTypes.DropDownItems.Add(StringResolver.GetString(1998643067));
        _socialTypes.DropDownItems.Add(StringResolver.GetString(1999209644));
        _socialTypes.DropDownItems.Add(StringResolver.GetString(1999209660));
        _socialTypes.DropDownItems.Add(StringResolver.GetString(1999209294));
        _socialTypes.DropDownItems.Add(StringResolver.GetString(1999209305));
        _socialTypes.DropDownItems.Add(StringResolver.GetString(1999209321));
        _socialTypes.DropDownItems.Add(StringResolver.GetString(1999209336));
        _socialTypes.DropDownItems.Add(StringResolver.GetString(1999209230));
        _socialTypes.DropDownItems.Add(StringResolver.GetString(1999209243));
        _socialTypes.DropDownItems.Add(StringResolver.GetString(1999209255));
        _socialTypes.DropDownItems.Add(StringResolver.GetString(1999209260));
        _socialTypes.DropDownItems.Add(StringResolver.GetString(1999209273));

        // One entry per social type, matching the 13 drop-down entries; used only for the Colored
        // icon style.
        _iconsColors.Add(EmailSocialType.Facebook, System.Drawing.Color.FromArgb(24, 119, 242));
        _iconsColors.Add(EmailSocialType.Twitter, System.Drawing.Color.Black);
        _iconsColors.Add(EmailSocialType.Instagram, System.Drawing.Color.FromArgb(195, 42, 163));
        _iconsColors.Add(EmailSocialType.Youtube, System.Drawing.Color.FromArgb(255, 0, 0));
        _iconsColors.Add(EmailSocialType.Linkedin, System.Drawing.Color.FromArgb(10, 102, 194));
        _iconsColors.Add(EmailSocialType.Pinterest, System.Drawing.Color.FromArgb(189, 8, 28));
        _iconsColors.Add(EmailSocialType.Snapchat, System.Drawing.Color.FromArgb(255, 252, 0));
        _iconsColors.Add(EmailSocialType.TripAdvisor, System.Drawing.Color.FromArgb(50, 217, 156));
        _iconsColors.Add(EmailSocialType.Flickr, System.Drawing.Color.FromArgb(244, 0, 131));
        _iconsColors.Add(EmailSocialType.Vimeo, System.Drawing.Color.FromArgb(26, 183, 234));
        _iconsColors.Add(EmailSocialType.VK, System.Drawing.Color.FromArgb(74, 118, 168));
        _iconsColors.Add(EmailSocialType.Reddit, System.Drawing.Color.FromArgb(255, 69, 0));
        _iconsColors.Add(EmailSocialType.SoundCloud, System.Drawing.Color.FromArgb(255, 85, 0));

        // 700 is the same template width that updatePreview scales by (ratio = preview width /
        // 700) and the maximum of the logo width field.
        _label31.Text = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1999209422)), 700);
    }

    public override PaneEnum GetPreviousPane()
    {
        return PaneEnum.TemplateStyles;
    }

    public override PaneEnum GetNextPane()
    {
        return PaneEnum.TemplateStyles;
    }

    public override void MovePrevious()
    {
        base.MovePrevious();

        // The stored logo is a source reference id, resolved against the current project's
        // sources. The result may be null, which updatePreview treats as no logo.
        _editLogoImage.SelectedSource = GetBusinessManager().CurrentProject.Sources.GetSourceByRef(GetValue().Email.LogoImage.SourceId);
        _editLogoImage.Accessibility = GetValue().Email.LogoImageAccessibilityProps;
        _editFooterText.RawText = GetValue().Email.FooterText;
        // Starts on the theme part (index 0) and the first social type.
        _editFieldType.DropDownIndex = 0;
        _socialTypes.DropDownIndex = 0;
        _socialTypes.DropDownIndex = 0;
        // Clearing the flag lets handlers write to the model again; the explicit updatePreview
        // then draws the first preview.
        _previewMode = false;
        updatePreview();
    }

    public override void Refresh2()
    {
        base.Refresh2();

        // A pending request to focus this pane's email edit is consumed (reset to null so it acts
        // once) and jumps to the logo part, index 1.
        if (ProjectProvider.Project.SelectedReportField == ReportField.NorroTor_View_TemplateEmailEdit)
        {
            ProjectProvider.Project.SelectedReportField = null;
            _editFieldType.DropDownIndex = 1;
        }
    }

    public override void ApplyChanges(PaneManager.PaneNavigation navigation)
    {
        // Releases the preview bitmap before leaving the pane. updatePreview creates a fresh one
        // on return and copes with a null previous image.
        if (_canvas.BackgroundImage != null)
        {
            _canvas.BackgroundImage.Dispose();
            _canvas.BackgroundImage = null;
        }
        base.ApplyChanges(navigation);
    }

    private void updatePreview()
    {
        // No drawing while loading values or before a template value exists.
        if (_previewMode || GetValue() == null)
        {
            return;
        }
        // new Bitmap throws on a zero width or height, which the panel can have while collapsed.
        if (_canvas.Width == 0 || _canvas.Height == 0)
        {
            return;
        }

        Image bitmap = new Bitmap(_canvas.Width, _canvas.Height);
        Graphics graphics = Graphics.FromImage(bitmap);
        graphics.SmoothingMode = SmoothingMode.HighQuality;
        graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

        Rectangle bounds = new Rectangle(0, 0, bitmap.Width, bitmap.Height);

        // The outer frame is one pixel smaller than the bitmap, so the 1-pixel gray outline stays
        // fully inside it; it is filled with the email background color.
        using (GraphicsPath path = ImageHelpers.CreateRoundedRectanglePath(new Rectangle(bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1), 5))
        using (SolidBrush bbrush = new SolidBrush(GetValue().Email.BackgroundColor.ToColor()))
        using (Pen pen = new Pen(Color.Gray))
        {
            graphics.FillPath(bbrush, path);
            graphics.DrawPath(pen, path);
        }

        // The gray rounded strip runs 25 px tall, from y 0 to 25. The rectangle filled from y 15
        // to 30 covers its lower part with the background, leaving a 15 px bar with rounded top
        // corners only.
        using (GraphicsPath roundPath = ImageHelpers.CreateRoundedRectanglePath(new Rectangle(bounds.Left, bounds.Top, bounds.Width, bounds.Top + 15 + 10), 5))
        using (SolidBrush dBrush = new SolidBrush(Color.Gray))
        using (SolidBrush fillBrush = new SolidBrush(GetValue().Email.BackgroundColor.ToColor()))
        {
            graphics.FillPath(dBrush, roundPath);
            graphics.FillRectangle(fillBrush, bounds.Left + 0.5f, 15, bounds.Width - 2, 15);

            // Right end of the bar: LTR takes the right half of the image (source x = width/2),
            // RTL takes the left half. The destination is 5 px from the right edge.
            graphics.DrawImage(_backgroundImage, bounds.Width - 5 - (_backgroundImage.Width / 2), bounds.Top + 2, new RectangleF(_isDirectionRTL ? 0 : _backgroundImage.Width / 2, 0, _backgroundImage.Width / 2, _backgroundImage.Height), GraphicsUnit.Pixel);
            // Left end of the bar: RTL uses the left half of a horizontally mirrored copy, LTR the
            // left half of the original.
            if (_isDirectionRTL)
            {
                Image mImage = (Image)_backgroundImage.Clone();
                mImage.RotateFlip(RotateFlipType.RotateNoneFlipX);

                graphics.DrawImage(mImage, bounds.Left + 5, bounds.Top + 2, new RectangleF(0, 0, _backgroundImage.Width / 2, _backgroundImage.Height), GraphicsUnit.Pixel);
            }
            else
            {
                graphics.DrawImage(_backgroundImage, bounds.Left + 5, bounds.Top + 2, new RectangleF(0, 0, _backgroundImage.Width / 2, _backgroundImage.Height), GraphicsUnit.Pixel);
            }
        }

        // Email body area: 5% side margin and 90% width, from y 15 to the bottom. A 515 px canvas
        // gives x 25, width 463.
        bounds = new Rectangle(bitmap.Width * 5 / 100, 15, bitmap.Width * 90 / 100, bitmap.Height - 15);

        // Converts template units (700 wide) to preview pixels. Example: 463 / 700 ≈ 0.661.
        float ratio = (float)bounds.Width / 700;
        // Order is top, right, bottom, left. Nonzero widths never shrink below 1 px: width 1 ×
        // 0.661 truncates to 0 and is raised to 1, while width 0 stays 0.
        int[] borderWidth = new int[] {
            GetValue().Email.BorderStyle.Width.Top == 0 ? 0 : Math.Max((int)(GetValue().Email.BorderStyle.Width.Top * ratio), 1),
            GetValue().Email.BorderStyle.Width.Right == 0 ? 0 : Math.Max((int)(GetValue().Email.BorderStyle.Width.Right * ratio), 1),
            GetValue().Email.BorderStyle.Width.Bottom == 0 ? 0 : Math.Max((int)(GetValue().Email.BorderStyle.Width.Bottom * ratio), 1),
            GetValue().Email.BorderStyle.Width.Left == 0 ? 0 : Math.Max((int)(GetValue().Email.BorderStyle.Width.Left * ratio), 1)};

        Color[] borderColors = new Color[] {
                    GetValue().Email.BorderStyle.Colors.Top.ToColor(),
                    GetValue().Email.BorderStyle.Colors.Right.ToColor(),
                    GetValue().Email.BorderStyle.Colors.Bottom.ToColor(),
                    GetValue().Email.BorderStyle.Colors.Left.ToColor()};

        // Order is TopLeft, BottomLeft, TopRight, BottomRight. Calls to CreateRoundedPath pass
        // them as [0], [2], [1], [3], that is TL, TR, BL, BR.
        int[] radius = new int[] {
                (int)(GetValue().Email.BorderStyle.Radius.TopLeft * ratio),
                (int)(GetValue().Email.BorderStyle.Radius.BottomLeft * ratio),
                (int)(GetValue().Email.BorderStyle.Radius.TopRight * ratio),
                (int)(GetValue().Email.BorderStyle.Radius.BottomRight * ratio)
            };

        Image logoImage = null;
        bool logoFromFile = false;

        Size logoSize = new Size(0, 0);
        // Logo size stays 0×0 when no source is chosen, so every later logo offset adds nothing.
        if (_editLogoImage.SelectedSource != null)
        {
            try
            {
                // Any load failure falls back to a built-in bitmap. Only a file-loaded bitmap sets
                // logoFromFile, which controls disposal at the end.
                logoImage = new Bitmap(_editLogoImage.SelectedSource.RealPath);
                logoFromFile = true;
            }
            catch
            {
                logoImage = ImageResources.GetBitmap196();
            }
            if (logoImage != null)
            {
                // The Width/Width factors cancel, so the width is min(LogoWidth, natural width) ×
                // ratio. Example: a 400×200 file with LogoWidth 600 and ratio 0.661 gives 400 ×
                // 0.661 = 264 wide, and the height keeps the aspect ratio: 264 × 200 / 400 = 132.
                logoSize.Width = (int)(logoImage.Width * Math.Min(GetValue().Email.LogoWidth, logoImage.Width) / logoImage.Width * ratio);
                logoSize.Height = logoSize.Width * logoImage.Height / logoImage.Width;
            }
        }

        // Measured in unscaled units and multiplied by ratio where used. It measures the same
        // resource string that is drawn as footer text further down.
        Size footerSize = SystemFontHelper.MeasureText(ControlLocalizer.Translate(StringResolver.GetString(1999209590)), GetValue().Email.FooterStyle.TextFont);

        // An outside logo sits above the body, so the body moves down by the logo height plus both
        // vertical margins and loses that much height plus 1.
        if (logoImage != null && GetValue().Email.LogoPosition == EmailElementPosition.Outside)
        {
            bounds.Y += logoSize.Height + (int)(GetValue().Email.LogoMargin.Y * 2 * ratio);
            bounds.Height -= logoSize.Height + (int)(GetValue().Email.LogoMargin.Y * 2 * ratio) + 1;
        }
        // Outside icons remove both the icons band and the footer band from the body. A footer
        // alone outside removes just its own band.
        if (GetValue().Email.IconsPosition == EmailElementPosition.Outside)
        {
            bounds.Height -= (int)((GetValue().Email.IconsSize + (GetValue().Email.IconsMargin.Y * 2)) * ratio);
            bounds.Height -= (int)((footerSize.Height + (GetValue().Email.FooterMargin.Y * 2)) * ratio);
        }
        else if (GetValue().Email.FooterPosition == EmailElementPosition.Outside)
        {
            bounds.Height -= (int)((footerSize.Height + (GetValue().Email.FooterMargin.Y * 2)) * ratio);
        }

        // Clipping to the rounded body shape gives the body fill its corner radii. ResetClip
        // follows so later parts choose their own clipping.
        graphics.SetClip(ImageHelpers.CreateRoundedPath(bounds, radius[0], radius[2], radius[1], radius[3], _isDirectionRTL));
        using (SolidBrush csbrush = new SolidBrush(GetValue().Email.BodyStyle.BackgroundColor.ToColor()))
        {
            graphics.FillRectangle(csbrush, bounds);
        }
        graphics.ResetClip();

        // logoX is relative to bounds.Left. The default is the left margin plus the left border.
        // Center ignores margins and borders. The far side (Right in LTR, Left in RTL) places the
        // logo against the right edge, inside the margin and right border.
        int logoX = (int)(GetValue().Email.LogoMargin.X * ratio) + borderWidth[3];
        if (GetValue().Email.LogoAlignment == Alignment.Center)
        {
            logoX = (bounds.Width - logoSize.Width) / 2;
        }
        else if ((!_isDirectionRTL && GetValue().Email.LogoAlignment == Alignment.Right) || (_isDirectionRTL && GetValue().Email.LogoAlignment == Alignment.Left))
        {
            logoX = bounds.Width - logoSize.Width - (int)(GetValue().Email.LogoMargin.X * ratio) - borderWidth[1];
        }

        if (logoImage != null)
        {
            int border = 0;
            // An embedded logo is clipped to the body's rounded shape and pushed below the top
            // border. An outside logo draws its band unclipped.
            if (GetValue().Email.LogoPosition == EmailElementPosition.EmbededWithTheContent)
            {
                graphics.SetClip(ImageHelpers.CreateRoundedPath(bounds, radius[0], radius[2], radius[1], radius[3], _isDirectionRTL));
                border = borderWidth[0];
            }
            // Band starts at y 16 (bar 15 + 1) plus any border. Its height is the logo plus twice
            // the scaled vertical margin. It becomes the logo hit area.
            Rectangle rect = new Rectangle(bounds.Left, 15 + 1 + border, bounds.Width, logoSize.Height + (int)(GetValue().Email.LogoMargin.Y * 2 * ratio));
            using (SolidBrush regularBrush = new SolidBrush(GetValue().Email.LogoBackgroundColor.ToColor()))
            {
                graphics.FillRectangle(regularBrush, rect);
                _pieces[0] = rect;
            }
            graphics.DrawImage(logoImage, bounds.Left + logoX, 15 + (int)(GetValue().Email.LogoMargin.Y * ratio) + border, logoSize.Width, logoSize.Height);
            graphics.ResetClip();
        }
        else
        {
            // Zero-height band at the top: _pieces[1] still starts just below it, and clicks can
            // never match the logo.
            _pieces[0] = new Rectangle(bounds.Left, 15 + 1, bounds.Width, 0);
        }

        // The footer band appears only when footer text is entered, but the text drawn in it is
        // the fixed resource string measured above.
        if (string.IsNullOrEmpty(_editFooterText.RawText) == false)
        {
            int border = 0;
            // Clipped only when both footer and icons are embedded, because outside icons force
            // the footer outside as well.
            if (GetValue().Email.FooterPosition == EmailElementPosition.EmbededWithTheContent && GetValue().Email.IconsPosition == EmailElementPosition.EmbededWithTheContent)
            {
                graphics.SetClip(ImageHelpers.CreateRoundedPath(bounds, radius[0], radius[2], radius[1], radius[3], _isDirectionRTL));
                border = borderWidth[2];
            }
            // Footer band sits at the bitmap bottom. Example: measured height 20 with vertical
            // margin 10 gives (20 + 20) × 0.661 = 26 px tall, above any bottom border when
            // embedded.
            Rectangle fRect = new Rectangle(bounds.Left, bitmap.Height - 1 - (int)((footerSize.Height + (GetValue().Email.FooterMargin.Y * 2)) * ratio) - border, bounds.Width, (int)((footerSize.Height + (GetValue().Email.FooterMargin.Y * 2)) * ratio));

            // Same alignment rules as the logo. The far side subtracts the scaled text width plus
            // the scaled horizontal margin, then the right border.
            int fX = (int)(GetValue().Email.FooterMargin.X * ratio) + borderWidth[3];
            if (GetValue().Email.FooterStyle.TextAlignment == Alignment.Center)
            {
                fX = (fRect.Width - (int)(footerSize.Width * ratio)) / 2;
            }
            else if ((!_isDirectionRTL && GetValue().Email.FooterStyle.TextAlignment == Alignment.Right) || (_isDirectionRTL && GetValue().Email.FooterStyle.TextAlignment == Alignment.Left))
            {
                fX = fRect.Width - (int)((footerSize.Width + GetValue().Email.FooterMargin.X) * ratio) - borderWidth[1];
            }

            using (SolidBrush fBrush = new SolidBrush(GetValue().Email.FooterStyle.BackgroundColor.ToColor()))
            {
                graphics.FillRectangle(fBrush, fRect);
            }
            _pieces[3] = fRect;
            NorroTor.Core.Helpers.Fonts.Font font = GetValue().Email.FooterStyle.TextFont.GetFont();
            // Scales the point size with the preview, so the text keeps its proportion to the
            // 700-unit template.
            font.Size *= ratio;
            ImageHelpers.RenderTextAt(graphics, ControlLocalizer.Translate(StringResolver.GetString(1999209590)), font, GetValue().Email.FooterStyle.TextColor, new Point(bounds.X + fX, fRect.Y + (int)(GetValue().Email.FooterMargin.Y * ratio)), null);

            graphics.ResetClip();
        }
        else
        {
            // Empty footer rectangle: its height 0 lets the icons band sit at the very bottom, and
            // hit tests miss it.
            _pieces[3] = new Rectangle();
        }

        if (HasSocialLinks())
        {
            int border = 0;
            if (GetValue().Email.IconsPosition == EmailElementPosition.EmbededWithTheContent)
            {
                graphics.SetClip(ImageHelpers.CreateRoundedPath(bounds, radius[0], radius[2], radius[1], radius[3], _isDirectionRTL));
                border = borderWidth[2];
            }
            // Icons band sits directly above the footer band (footer height is 0 when absent),
            // with height = (IconsSize + 2 × vertical margin) × ratio.
            Rectangle iconsRect = new Rectangle(bounds.Left, bitmap.Height - 1 - _pieces[3].Height - (int)((GetValue().Email.IconsSize + GetValue().Email.IconsMargin.Y * 2) * ratio) - border, bounds.Width, (int)((GetValue().Email.IconsSize + GetValue().Email.IconsMargin.Y * 2) * ratio));
            Color iconsRectBg = GetValue().Email.IconsBackgroundColor.ToColor();
            // A transparent band background would make the digits invisible. The digit color falls
            // back to the page background for outside icons, or the body background for embedded
            // ones. The band itself is still filled with the raw IconsBackgroundColor.
            if (iconsRectBg == Color.Transparent)
            {
                if (GetValue().Email.IconsPosition == EmailElementPosition.Outside)
                {
                    iconsRectBg = GetValue().Email.BackgroundColor.ToColor();
                }
                else
                {
                    iconsRectBg = GetValue().Email.BodyStyle.BackgroundColor.ToColor();
                }
            }
            using (SolidBrush iBrush = new SolidBrush(GetValue().Email.IconsBackgroundColor.ToColor()))
            using (SolidBrush inBrush = new SolidBrush(iconsRectBg))
            using (System.Drawing.Font inFirstChar = new System.Drawing.Font(StringResolver.GetString(1999209443), GetValue().Email.IconsSize / 2f))
            {
                graphics.FillRectangle(iBrush, iconsRect);

                // Centers the row: total = (count × (size + gap) − gap) × ratio. Example: 3 icons,
                // size 32, gap 8 gives 112 × 0.661 = 74, so iX = (463 − 74) / 2 = 194.
                int iX = (iconsRect.Width - (int)((((GetValue().Email.IconsSize + GetValue().Email.IconsMargin.X) * GetValue().Email.SocialLinks.Count) - GetValue().Email.IconsMargin.X) * ratio)) / 2;

                // Keyed by drop-down index, so icons are drawn in drop-down order whatever the
                // dictionary's order is.
                Dictionary<int, Color> iconInts = new Dictionary<int, Color>();

                foreach (KeyValuePair<EmailSocialType, string> link in GetValue().Email.SocialLinks)
                {
                    int key = GetSocialIndex(link.Key);
                    Color color = GetValue().Email.IconsColor.ToColor();
                    if (GetValue().Email.IconsStyle == EmailIconStyle.Colored)
                    {
                        color = _iconsColors[link.Key];
                    }
                    iconInts.Add(key, color);
                }

                List<int> orderedInts = iconInts.Keys.ToList();
                orderedInts.Sort();

                // One slot per drop-down entry, so the slot index equals the social drop-down
                // index that _canvas_MouseDown assigns on a click.
                _socialIconsRects = new RectangleF[_socialTypes.DropDownItems.Count];

                for (int i = 0; i < orderedInts.Count; i++)
                {
                    int key = orderedInts[i];
                    Color background = iconInts[key];
                    // Each icon is a filled circle showing its 1-based drop-down position,
                    // centered with the text height reduced to 90%.
                    SizeF size = graphics.MeasureString((key + 1).ToString(), inFirstChar);
                    using (SolidBrush backBrush = new SolidBrush(background))
                    using (Image image = new Bitmap(GetValue().Email.IconsSize + 2, GetValue().Email.IconsSize + 2))
                    using (Graphics g = Graphics.FromImage(image))
                    {
                        g.FillEllipse(backBrush, 1, 1, image.Width - 2, image.Height - 2);
                        g.DrawString((key + 1).ToString(), inFirstChar, inBrush, (image.Width - size.Width) / 2, ((image.Height - (size.Height * 0.9f)) / 2));

                        // RTL reverses the slot order, so the first linked type ends up rightmost.
                        // Each slot advances by (size + gap) × ratio.
                        RectangleF iconRect = new RectangleF(iconsRect.Left + iX + (((_isDirectionRTL ? (orderedInts.Count - i - 1) : i) * (GetValue().Email.IconsSize + GetValue().Email.IconsMargin.X)) * ratio), iconsRect.Top + (GetValue().Email.IconsMargin.Y * ratio), GetValue().Email.IconsSize * ratio, GetValue().Email.IconsSize * ratio);
                        graphics.DrawImage(image, iconRect);
                        _socialIconsRects[key] = iconRect;
                    }
                }

                _pieces[2] = iconsRect;
            }

            graphics.ResetClip();
        }
        else
        {
            _pieces[2] = new Rectangle();
        }

        // The body's text starts below the top border only when the body's top edge is the border,
        // meaning there is no logo or the logo is outside. An embedded logo band already includes
        // that border offset.
        int y = logoImage == null || GetValue().Email.LogoPosition == EmailElementPosition.Outside ? borderWidth[0] : 0;

        // Body hit area starts at the bottom of the logo band. It is checked last in
        // _canvas_MouseDown, so the bands take priority where the areas overlap.
        _pieces[1] = new Rectangle(bounds.Left, _pieces[0].Bottom, bounds.Width, bitmap.Height - _pieces[2].Height - _pieces[3].Height);
        NorroTor.Core.Helpers.Fonts.Font tFont = GetValue().Email.BodyStyle.TextFont.GetFont();
        // Title text uses the body font at 1.5 times the scaled size, in bold. GetFont returns the
        // object whose size is changed here.
        tFont.Size *= 1.5f * ratio;
        tFont.Style = NorroTor.Core.Helpers.Fonts.FontStyle.Bold;

        StringFormat format = new StringFormat();
        // RTL text is right-aligned through StringAlignment.Far.
        if (_isDirectionRTL)
        {
            format.Alignment = StringAlignment.Far;
        }

        // Title drawn inside the scaled content margins and borders.
        ImageHelpers.RenderText(graphics, ControlLocalizer.Translate(StringResolver.GetString(1999209913)), tFont, GetValue().Email.BodyStyle.TextColor, new Rectangle(_pieces[1].Left + (int)(GetValue().Email.ContentMargin.X * ratio) + borderWidth[3], _pieces[1].Top + (int)(GetValue().Email.ContentMargin.Y * ratio) + y, _pieces[1].Width - (int)(GetValue().Email.ContentMargin.X * ratio * 2) - borderWidth[1], _pieces[1].Height), format);

        Point p = new Point(_pieces[1].Left + (int)(GetValue().Email.ContentMargin.X * ratio) + borderWidth[3], _pieces[1].Top);
        Size subjectSize = SystemFontHelper.MeasureText(StringResolver.GetString(1998643067), tFont);
        // Second block starts 1.2 title line heights below the body top, measured with the
        // enlarged bold font.
        Rectangle subjectRect = new Rectangle(p.X, p.Y + (int)(subjectSize.Height * 1.2f) + (int)(GetValue().Email.ContentMargin.Y * ratio) + y, _pieces[1].Width - (int)(GetValue().Email.ContentMargin.X * ratio * 2) - borderWidth[1], _pieces[1].Height);
        // Reloads the body font at its plain scaled size for the second block.
        tFont = GetValue().Email.BodyStyle.TextFont.GetFont();
        tFont.Size *= ratio;
        ImageHelpers.RenderText(graphics, StringResolver.GetString(1999209458) + Environment.NewLine + StringResolver.GetString(1999209180), tFont, GetValue().Email.BodyStyle.TextColor, subjectRect, format);

        // The border is drawn last so it sits over all fills, using default smoothing.
        graphics.SmoothingMode = SmoothingMode.Default;
        ImageHelpers.DrawRoundedBorder(graphics, bounds, borderWidth, borderColors, radius, true, _isDirectionRTL);

        // The canvas gets a clone, and the previous image is disposed only after the swap, so the
        // panel never shows a disposed image.
        Image oldImage = _canvas.BackgroundImage;
        _canvas.BackgroundImage = (Image)bitmap.Clone();
        if (oldImage != null)
        {
            oldImage.Dispose();
        }

        // Only a file-loaded logo is disposed here; the built-in fallback bitmap is left alone.
        if (logoFromFile)
        {
            logoImage.Dispose();
        }
        bitmap.Dispose();
        graphics.Dispose();
    }

    private bool HasSocialLinks()
    {
        return GetValue().Email.SocialLinks.Count > 0;
    }

    /// <summary>
    /// Order matters: logo, icons, footer, then body, because the body rectangle can overlap the
    /// bands. A click outside every part selects the theme (0).
    /// </summary>
    private void _canvas_MouseDown(object sender, MouseEventArgs e)
    {
        if (_pieces[0].Contains(e.Location))
        {
            _editFieldType.DropDownIndex = 1;
            return;
        }

        // A click in the icons band also selects the clicked icon's social type. Slot index i
        // equals the drop-down index, and empty slots never match.
        if (_pieces[2].Contains(e.Location))
        {
            _editFieldType.DropDownIndex = 3;
            for (int i = 0; i < _socialIconsRects.Length; i++)
            {
                if (_socialIconsRects[i].Contains(e.Location))
                {
                    _socialTypes.DropDownIndex = i;
                    return;
                }
            }
            return;
        }

        if (_pieces[3].Contains(e.Location))
        {
            _editFieldType.DropDownIndex = 4;
            return;
        }

        if (_pieces[1].Contains(e.Location))
        {
            _editFieldType.DropDownIndex = 2;
            return;
        }

        _editFieldType.DropDownIndex = 0;
    }

    private void _editFieldType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Layout is suspended while the visibility of many rows changes at once. The indexes are
        // the five field types: 0 theme, 1 logo, 2 body, 3 icons, 4 footer.
        _optionsLayout.SuspendLayout();

        // The shared position drop-down serves the logo, icons and footer parts; body and theme
        // have no position.
        _editLogoPostion.Visible = _editFieldType.DropDownIndex == 1 || _editFieldType.DropDownIndex == 3 || _editFieldType.DropDownIndex == 4;
        _editFontColor.Visible = _editFieldType.DropDownIndex == 2 || _editFieldType.DropDownIndex == 4;
        _panelTheme.Visible = _editFieldType.DropDownIndex == 0;

        _editMargin.Visible = _editFieldType.DropDownIndex == 1 || _editFieldType.DropDownIndex == 2 || _editFieldType.DropDownIndex == 3 || _editFieldType.DropDownIndex == 4;
        _editLogoImage.Visible = _editFieldType.DropDownIndex == 1;
        _editLogoAlignment.Visible = _editFieldType.DropDownIndex == 1 || _editFieldType.DropDownIndex == 4;
        _editLogoWidth.Visible = _editFieldType.DropDownIndex == 1;
        _panelLogoWidth.Visible = _editFieldType.DropDownIndex == 1;

        _editFont.Visible = _editFieldType.DropDownIndex == 2 || _editFieldType.DropDownIndex == 4;

        _editIconsTheme.Visible = _editThemeColor.Visible = _editIconsSize.Visible = _editFieldType.DropDownIndex == 3;

        _socialSeparator.Visible = _socialTypes.Visible = _socialLink.Visible = _editFieldType.DropDownIndex == 3;

        _editFooterText.Visible = _editFieldType.DropDownIndex == 4;

        _optionsLayout.ResumeLayout();

        // The flag is forced on while the controls are filled, so their change events neither
        // write back nor redraw. It is restored afterwards, which keeps the loading state if the
        // flag was already set.
        bool previewLoad = _previewMode;
        _previewMode = true;

        _editLogoPostion.Enabled = true;

        // Theme: background color without alpha, plus the three border controls.
        if (_editFieldType.DropDownIndex == 0)
        {
            _gradientBackgroundColor.ShowAlpha = false;
            _gradientBackgroundColor.FillColor = GetValue().Email.BackgroundColor;

            _editBorderColors.SetBorderColors(GetValue().Email.BorderStyle.Colors);
            _editBorderWidth.SetBorderWidths(GetValue().Email.BorderStyle.Width);
            _editBorderRadius.SetBorderRadius(GetValue().Email.BorderStyle.Radius);
        }
        else if (_editFieldType.DropDownIndex == 1)
        {
            // The enum value is used directly as the drop-down index.
            _editLogoPostion.DropDownIndex = (int)GetValue().Email.LogoPosition;

            _gradientBackgroundColor.ShowAlpha = true;
            _gradientBackgroundColor.FillColor = GetValue().Email.LogoBackgroundColor;
            _editMargin.MarginLocation = GetValue().Email.LogoMargin;

            _editLogoAlignment.Alignment = GetValue().Email.LogoAlignment;
            _editLogoWidth.NumericValue = (decimal)GetValue().Email.LogoWidth;
        }
        else if (_editFieldType.DropDownIndex == 2)
        {
            _gradientBackgroundColor.ShowAlpha = true;
            _gradientBackgroundColor.FillColor = GetValue().Email.BodyStyle.BackgroundColor;

            _editFontColor.FillColor = GetValue().Email.BodyStyle.TextColor;
            _editFont.Font = GetValue().Email.BodyStyle.TextFont;
            _editMargin.MarginLocation = GetValue().Email.ContentMargin;
        }
        else if (_editFieldType.DropDownIndex == 3)
        {
            _editLogoPostion.DropDownIndex = (int)GetValue().Email.IconsPosition;
            _gradientBackgroundColor.ShowAlpha = true;
            _gradientBackgroundColor.FillColor = GetValue().Email.IconsBackgroundColor;
            _editMargin.MarginLocation = GetValue().Email.IconsMargin;
            _editIconsTheme.DropDownIndex = (int)GetValue().Email.IconsStyle;
            _editThemeColor.FillColor = GetValue().Email.IconsColor;
            _editIconsSize.NumericValue = (decimal)GetValue().Email.IconsSize;
        }
        else if (_editFieldType.DropDownIndex == 4)
        {
            // While the icons are outside, the footer's position is locked to entry 1 and
            // disabled, since updatePreview then lays the footer out with the icons regardless of
            // FooterPosition.
            if (GetValue().Email.IconsPosition == EmailElementPosition.Outside)
            {
                _editLogoPostion.Enabled = false;
                _editLogoPostion.DropDownIndex = 1;
            }
            else
            {
                _editLogoPostion.DropDownIndex = (int)GetValue().Email.FooterPosition;
            }
            _gradientBackgroundColor.ShowAlpha = true;
            _gradientBackgroundColor.FillColor = GetValue().Email.FooterStyle.BackgroundColor;
            _editFontColor.FillColor = GetValue().Email.FooterStyle.TextColor;
            _editMargin.MarginLocation = GetValue().Email.FooterMargin;
            _editFont.Font = GetValue().Email.FooterStyle.TextFont;
            _editLogoAlignment.Alignment = GetValue().Email.FooterStyle.TextAlignment;
        }

        _previewMode = previewLoad;
    }

    /// <summary>
    /// Three color controls share this handler. The background control's target depends on the
    /// current field type; font color applies only to body (2) and footer (4).
    /// </summary>
    private void _editColor_ValueChanged(object sender, EventArgs e)
    {
        if (_previewMode)
        {
            return;
        }
        if (sender.Equals(_gradientBackgroundColor))
        {
            if (_editFieldType.DropDownIndex == 0)
            {
                GetValue().Email.BackgroundColor = (sender as DynamicFieldControl).FillColor;
            }
            else if (_editFieldType.DropDownIndex == 1)
            {
                GetValue().Email.LogoBackgroundColor = (sender as DynamicFieldControl).FillColor;
            }
            else if (_editFieldType.DropDownIndex == 2)
            {
                GetValue().Email.BodyStyle.BackgroundColor = (sender as DynamicFieldControl).FillColor;
            }
            else if (_editFieldType.DropDownIndex == 3)
            {
                GetValue().Email.IconsBackgroundColor = (sender as DynamicFieldControl).FillColor;
            }
            else if (_editFieldType.DropDownIndex == 4)
            {
                GetValue().Email.FooterStyle.BackgroundColor = (sender as DynamicFieldControl).FillColor;
            }
        }
        else if (sender.Equals(_editFontColor))
        {
            if (_editFieldType.DropDownIndex == 2)
            {
                GetValue().Email.BodyStyle.TextColor = (sender as DynamicFieldControl).FillColor;
            }
            else if (_editFieldType.DropDownIndex == 4)
            {
                GetValue().Email.FooterStyle.TextColor = (sender as DynamicFieldControl).FillColor;
            }
        }
        else if (sender.Equals(_editThemeColor))
        {
            GetValue().Email.IconsColor = (sender as DynamicFieldControl).FillColor;
        }
        updatePreview();
    }

    /// <summary>
    /// The three border controls share this handler, each updating its own part of BorderStyle. It
    /// has no _previewMode check; updatePreview still returns early while the flag is set.
    /// </summary>
    private void _editBorder_ValueChanged(object sender, EventArgs e)
    {
        if (sender.Equals(_editBorderColors))
        {
            _editBorderColors.GetBorderColors(GetValue().Email.BorderStyle.Colors);
        }
        if (sender.Equals(_editBorderWidth))
        {
            _editBorderWidth.GetBorderWidths(GetValue().Email.BorderStyle.Width);
        }
        if (sender.Equals(_editBorderRadius))
        {
            _editBorderRadius.GetBorderRadius(GetValue().Email.BorderStyle.Radius);
        }
        updatePreview();
    }

    private void _editFont_ValueChanged(object sender, EventArgs e)
    {
        if (_previewMode)
        {
            return;
        }
        // The font field is visible only for body and footer, so other field types change nothing.
        if (_editFieldType.DropDownIndex == 2)
        {
            GetValue().Email.BodyStyle.TextFont = _editFont.Font;
        }
        else if (_editFieldType.DropDownIndex == 4)
        {
            GetValue().Email.FooterStyle.TextFont = _editFont.Font;
        }
        updatePreview();
    }

    private void _editSelection_ValueChanged(object sender, EventArgs e)
    {
        if (_previewMode)
        {
            return;
        }
        if (sender.Equals(_editLogoAlignment))
        {
            if (_editFieldType.DropDownIndex == 1)
            {
                GetValue().Email.LogoAlignment = (sender as DynamicFieldControl).Alignment;
            }
            else if (_editFieldType.DropDownIndex == 4)
            {
                GetValue().Email.FooterStyle.TextAlignment = (sender as DynamicFieldControl).Alignment;
            }
        }
        else if (sender.Equals(_editLogoPostion))
        {
            if (_editFieldType.DropDownIndex == 1)
            {
                // The drop-down index is cast straight to EmailElementPosition, in the same order
                // as the two entries added in MoveNext.
                GetValue().Email.LogoPosition = (EmailElementPosition)(sender as DynamicFieldControl).DropDownIndex;
            }
            else if (_editFieldType.DropDownIndex == 3)
            {
                GetValue().Email.IconsPosition = (EmailElementPosition)(sender as DynamicFieldControl).DropDownIndex;
            }
            else if (_editFieldType.DropDownIndex == 4)
            {
                GetValue().Email.FooterPosition = (EmailElementPosition)(sender as DynamicFieldControl).DropDownIndex;
            }
        }
        else if (sender.Equals(_editIconsTheme))
        {
            GetValue().Email.IconsStyle = (EmailIconStyle)(sender as DynamicFieldControl).DropDownIndex;
            // The single icon color applies only to Monochrome, so the color field is enabled only
            // then.
            _editThemeColor.Enabled = GetValue().Email.IconsStyle == EmailIconStyle.Monochrome;
        }
        updatePreview();
    }

    private void _editLogoImage_SelectedValueChanged(object sender, EventArgs e)
    {
        if (_previewMode)
        {
            return;
        }
        if (_editLogoImage.SelectedSource != null)
        {
            // The flag is set so assigning NumericValue below does not run
            // _editLogoWidth_ValueChanged. The model is written here directly instead.
            _previewMode = true;
            Size logoSize = Helper.GetImageSize(_editLogoImage.SelectedSource.RealPath, null, null);
            // A new logo's width starts at its natural width, clamped to the field maximum (700).
            // A width of 0, when the size cannot be read, falls back to the built-in bitmap's
            // width.
            if (logoSize.Width > _editLogoWidth.MaximumValue)
            {
                logoSize.Width = (int)_editLogoWidth.MaximumValue;
            }
            if (logoSize.Width == 0)
            {
                logoSize.Width = ImageResources.GetBitmap196().Width;
            }
            _editLogoWidth.NumericValue = logoSize.Width;
            GetValue().Email.LogoWidth = logoSize.Width;
            _previewMode = false;
        }
        updatePreview();
    }

    /// <summary>
    /// Shared by the logo width and icon size numeric fields; the decimal value is truncated to
    /// int.
    /// </summary>
    private void _editLogoWidth_ValueChanged(object sender, EventArgs e)
    {
        if (_previewMode)
        {
            return;
        }
        if (sender.Equals(_editLogoWidth))
        {
            GetValue().Email.LogoWidth = (int)(sender as DynamicFieldControl).NumericValue;
        }
        else if (sender.Equals(_editIconsSize))
        {
            GetValue().Email.IconsSize = (int)(sender as DynamicFieldControl).NumericValue;
        }
        updatePreview();
    }

    /// <summary>
    /// The margin control's value goes to the margin of the current field type. Theme (0) has no
    /// margin, and like the border handler there is no _previewMode check.
    /// </summary>
    private void _editMargin_ValueChanged(object sender, EventArgs e)
    {
        if (_editFieldType.DropDownIndex == 1)
        {
            GetValue().Email.LogoMargin = (sender as DynamicFieldControl).MarginLocation;
        }
        else if (_editFieldType.DropDownIndex == 2)
        {
            GetValue().Email.ContentMargin = (sender as DynamicFieldControl).MarginLocation;
        }
        else if (_editFieldType.DropDownIndex == 3)
        {
            GetValue().Email.IconsMargin = (sender as DynamicFieldControl).MarginLocation;
        }
        else if (_editFieldType.DropDownIndex == 4)
        {
            GetValue().Email.FooterMargin = (sender as DynamicFieldControl).MarginLocation;
        }
        updatePreview();
    }

    private void _socialLink_ValueChanged(object sender, EventArgs e)
    {
        EmailSocialType type = GetSocialType(_socialTypes.DropDownIndex);
        // An empty value, or either of two resource strings (one is the placeholder written by
        // _socialType_SelectedIndexChanged), removes the link. Removing a link that is absent does
        // nothing.
        if (string.IsNullOrEmpty(_socialLink.RawText) || _socialLink.RawText == StringResolver.GetString(1998669851) || _socialLink.RawText == StringResolver.GetString(1998634067))
        {
            GetValue().Email.SocialLinks.Remove(type);
            updatePreview();
            return;
        }
        // A new link adds an icon, so the preview is redrawn. An existing link's text is replaced
        // in place, which leaves the icon set unchanged.
        if (!GetValue().Email.SocialLinks.ContainsKey(type))
        {
            GetValue().Email.SocialLinks.Add(type, _socialLink.RawText);
            updatePreview();
            return;
        }
        GetValue().Email.SocialLinks[type] = _socialLink.RawText;
    }

    private void _editFooterText_ValueChanged(object sender, EventArgs e)
    {
        if (_previewMode)
        {
            return;
        }
        GetValue().Email.FooterText = _editFooterText.RawText;
        updatePreview();
    }

    private void _canvas_Resize(object sender, EventArgs e)
    {
        // No redraw without a parent form or while it is minimized.
        if (ParentForm == null || ParentForm.WindowState == FormWindowState.Minimized)
        {
            return;
        }

        if (sender != null)
        {
            if (_canvas.Width != 0 && _canvas.Height != 0)
            {
                updatePreview();
            }
        }
    }

    /// <summary>
    /// Maps the social drop-down index to its type. It must stay the inverse of GetSocialIndex and
    /// follow the entry order added in MoveNext. Index 0 and any unlisted index give the default
    /// type.
    /// </summary>
    private EmailSocialType GetSocialType(int index)
    {
        switch (index)
        {
            case 1:
                return EmailSocialType.Twitter;
            case 2:
                return EmailSocialType.Instagram;
            case 3:
                return EmailSocialType.Youtube;
            case 4:
                return EmailSocialType.Linkedin;
            case 5:
                return EmailSocialType.Pinterest;
            case 6:
                return EmailSocialType.Snapchat;
            case 7:
                return EmailSocialType.TripAdvisor;
            case 8:
                return EmailSocialType.Flickr;
            case 9:
                return EmailSocialType.Vimeo;
            case 10:
                return EmailSocialType.VK;
            case 11:
                return EmailSocialType.Reddit;
            case 12:
                return EmailSocialType.SoundCloud;
            default:
                return EmailSocialType.Facebook;
        }
    }

    /// <summary>
    /// Inverse of GetSocialType: returns the drop-down position used to order, number and hit-test
    /// icons. Unlisted types give 0.
    /// </summary>
    private int GetSocialIndex(EmailSocialType type)
    {
        switch (type)
        {
            case EmailSocialType.Twitter:
                return 1;
            case EmailSocialType.Instagram:
                return 2;
            case EmailSocialType.Youtube:
                return 3;
            case EmailSocialType.Linkedin:
                return 4;
            case EmailSocialType.Pinterest:
                return 5;
            case EmailSocialType.Snapchat:
                return 6;
            case EmailSocialType.TripAdvisor:
                return 7;
            case EmailSocialType.Flickr:
                return 8;
            case EmailSocialType.Vimeo:
                return 9;
            case EmailSocialType.VK:
                return 10;
            case EmailSocialType.Reddit:
                return 11;
            case EmailSocialType.SoundCloud:
                return 12;
            default:
                return 0;
        }
    }

    /// <summary>
    /// Shows the stored link for the chosen type, or the placeholder string that
    /// _socialLink_ValueChanged treats as removal, and clears any error marks.
    /// </summary>
    private void _socialType_SelectedIndexChanged(object sender, EventArgs e)
    {
        EmailSocialType type = GetSocialType(_socialTypes.DropDownIndex);
        _socialLink.RawText = GetValue().Email.SocialLinks.ContainsKey(type) ? GetValue().Email.SocialLinks[type] : StringResolver.GetString(1998669851);
        _errorProvider.Clear();
    }

    /// <summary>
    /// Disposes the components container, which owns the image list, underline label and error
    /// provider created with it.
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
    /// Creates and lays out every control. Handlers are attached through AddClickListener; logo
    /// width and icon size share one handler, as do the three border controls. Logo width and icon
    /// size are capped at 700, the template width updatePreview scales by. The canvas spans three
    /// rows of the main layout, and its designer image becomes _backgroundImage in the constructor.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(EmailTemplateEditor));
        _mainLayout = new TableLayoutPanel();
        _optionsSeparator = new SeparatorLabel();
        _previewSeparator = new SeparatorLabel();
        _editFieldType = new DynamicFieldControl();
        _fieldTypeImages = new ImageList(components);
        _fieldTypeSeparator = new SeparatorLabel();
        _optionsLayout = new TableLayoutPanel();
        _socialLink = new DynamicFieldControl();
        _socialTypes = new DynamicFieldControl();
        _socialSeparator = new SeparatorLabel();
        _editIconsSize = new DynamicFieldControl();
        _editThemeColor = new DynamicFieldControl();
        _editIconsTheme = new DynamicFieldControl();
        _panelLogoWidth = new Panel();
        _label31 = new UnderlineLabel(components);
        _editLogoWidth = new DynamicFieldControl();
        _panelTheme = new Panel();
        _editBorderRadius = new DynamicFieldControl();
        _editBorderColors = new DynamicFieldControl();
        _editBorderWidth = new DynamicFieldControl();
        _editLogoPostion = new DynamicFieldControl();
        _editFontColor = new DynamicFieldControl();
        _editFooterText = new DynamicFieldControl();
        _editFont = new DynamicFieldControl();
        _gradientBackgroundColor = new DynamicFieldControl();
        _editMargin = new DynamicFieldControl();
        _editLogoImage = new DynamicFieldControl();
        _editLogoAlignment = new DynamicFieldControl();
        _canvas = new Panel();
        _errorProvider = new ErrorProvider(components);
        _mainLayout.SuspendLayout();
        _optionsLayout.SuspendLayout();
        _panelLogoWidth.SuspendLayout();
        _panelTheme.SuspendLayout();
        ((ISupportInitialize)_errorProvider).BeginInit();
        SuspendLayout();

        Caption.Location = new Point(958, 12);
        StatusLabel.Location = new Point(958, 29);
        StatusLabel.Size = new Size(0, 13);
        StatusLabel.Text = string.Empty;

        _mainLayout.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        _mainLayout.BackColor = Color.FromArgb(249, 249, 249);
        _mainLayout.ColumnCount = 2;
        _mainLayout.ColumnStyles.Add(new ColumnStyle());
        _mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        _mainLayout.Controls.Add(_optionsSeparator, 0, 2);
        _mainLayout.Controls.Add(_previewSeparator, 1, 0);
        _mainLayout.Controls.Add(_editFieldType, 0, 1);
        _mainLayout.Controls.Add(_fieldTypeSeparator, 0, 0);
        _mainLayout.Controls.Add(_optionsLayout, 0, 3);
        _mainLayout.Controls.Add(_canvas, 1, 1);
        _mainLayout.Location = new Point(20, 20);
        _mainLayout.Margin = new Padding(20);
        _mainLayout.MaximumSize = new Size(1068, 800);
        _mainLayout.Name = StringResolver.GetString(1998642618);
        _mainLayout.RowCount = 4;
        _mainLayout.RowStyles.Add(new RowStyle());
        _mainLayout.RowStyles.Add(new RowStyle());
        _mainLayout.RowStyles.Add(new RowStyle());
        _mainLayout.RowStyles.Add(new RowStyle());
        _mainLayout.Size = new Size(1028, 784);
        _mainLayout.TabIndex = 0;

        _optionsSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        _optionsSeparator.TextColor = Color.FromArgb(68, 68, 68);
        _optionsSeparator.ImeMode = ImeMode.NoControl;
        _optionsSeparator.Location = new Point(0, 84);
        _optionsSeparator.LineMargin = new Padding(0, 10, 25, 0);
        _optionsSeparator.Name = StringResolver.GetString(1998709144);
        _optionsSeparator.Size = new Size(458, 20);
        _optionsSeparator.TabIndex = 2;
        _optionsSeparator.Text = StringResolver.GetString(1998709144);
        _optionsSeparator.TextAlign = ContentAlignment.MiddleLeft;

        _previewSeparator.Dock = DockStyle.Top;
        _previewSeparator.TextColor = Color.FromArgb(68, 68, 68);
        _previewSeparator.ImeMode = ImeMode.NoControl;
        _previewSeparator.Location = new Point(483, 10);
        _previewSeparator.Name = StringResolver.GetString(1999208760);
        _previewSeparator.Size = new Size(545, 20);
        _previewSeparator.TabIndex = 1013;
        _previewSeparator.Text = StringResolver.GetString(1998689765);
        _previewSeparator.TextAlign = ContentAlignment.MiddleLeft;

        _editFieldType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        _editFieldType.AutoValidate = AutoValidate.Disable;
        _editFieldType.IconSide = DynamicFieldControl.FieldState.Left;
        _editFieldType.FontLabelText = null;
        ((Control)_editFieldType).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        _editFieldType.ImageList = _fieldTypeImages;
        _editFieldType.InputKind = DynamicFieldControl.EditorKind.DropDown;
        _editFieldType.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999208909));
        _editFieldType.Location = new Point(0, 40);
        _editFieldType.Margin = new Padding(0, 10, 25, 0);
        _editFieldType.Name = StringResolver.GetString(1999208938);
        _editFieldType.Size = new Size(458, 34);
        _editFieldType.TabIndex = 1;
        _editFieldType.AddClickListener(new EventHandler(_editFieldType_SelectedIndexChanged));

        _fieldTypeImages.ColorDepth = ColorDepth.Depth16Bit;
        _fieldTypeImages.ImageSize = new Size(22, 22);
        _fieldTypeImages.TransparentColor = Color.Empty;

        _fieldTypeSeparator.Dock = DockStyle.Fill;
        _fieldTypeSeparator.TextColor = Color.FromArgb(68, 68, 68);
        _fieldTypeSeparator.ImeMode = ImeMode.NoControl;
        _fieldTypeSeparator.Location = new Point(0, 10);
        _fieldTypeSeparator.LineMargin = new Padding(0, 10, 25, 0);
        _fieldTypeSeparator.Name = StringResolver.GetString(1999208953);
        _fieldTypeSeparator.Size = new Size(458, 20);
        _fieldTypeSeparator.TabIndex = 0;
        _fieldTypeSeparator.Text = StringResolver.GetString(1999208953);
        _fieldTypeSeparator.TextAlign = ContentAlignment.MiddleLeft;

        _optionsLayout.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        _optionsLayout.ColumnCount = 1;
        _optionsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        _optionsLayout.Controls.Add(_socialLink, 0, 16);
        _optionsLayout.Controls.Add(_socialTypes, 0, 15);
        _optionsLayout.Controls.Add(_socialSeparator, 0, 14);
        _optionsLayout.Controls.Add(_editIconsSize, 0, 13);
        _optionsLayout.Controls.Add(_editThemeColor, 0, 12);
        _optionsLayout.Controls.Add(_editIconsTheme, 0, 11);
        _optionsLayout.Controls.Add(_panelLogoWidth, 0, 9);
        _optionsLayout.Controls.Add(_panelTheme, 0, 3);
        _optionsLayout.Controls.Add(_editLogoPostion, 0, 0);
        _optionsLayout.Controls.Add(_editFontColor, 0, 2);
        _optionsLayout.Controls.Add(_editFooterText, 0, 17);
        _optionsLayout.Controls.Add(_editFont, 0, 4);
        _optionsLayout.Controls.Add(_gradientBackgroundColor, 0, 1);
        _optionsLayout.Controls.Add(_editMargin, 0, 6);
        _optionsLayout.Controls.Add(_editLogoImage, 0, 5);
        _optionsLayout.Controls.Add(_editLogoAlignment, 0, 7);
        _optionsLayout.Location = new Point(0, 104);
        _optionsLayout.Margin = new Padding(0);
        _optionsLayout.Name = StringResolver.GetString(1999208844);
        _optionsLayout.RowCount = 18;
        _optionsLayout.RowStyles.Add(new RowStyle());
        _optionsLayout.RowStyles.Add(new RowStyle());
        _optionsLayout.RowStyles.Add(new RowStyle());
        _optionsLayout.RowStyles.Add(new RowStyle());
        _optionsLayout.RowStyles.Add(new RowStyle());
        _optionsLayout.RowStyles.Add(new RowStyle());
        _optionsLayout.RowStyles.Add(new RowStyle());
        _optionsLayout.RowStyles.Add(new RowStyle());
        _optionsLayout.RowStyles.Add(new RowStyle());
        _optionsLayout.RowStyles.Add(new RowStyle());
        _optionsLayout.RowStyles.Add(new RowStyle());
        _optionsLayout.RowStyles.Add(new RowStyle());
        _optionsLayout.RowStyles.Add(new RowStyle());
        _optionsLayout.RowStyles.Add(new RowStyle());
        _optionsLayout.RowStyles.Add(new RowStyle());
        _optionsLayout.RowStyles.Add(new RowStyle());
        _optionsLayout.RowStyles.Add(new RowStyle());
        _optionsLayout.RowStyles.Add(new RowStyle());
        _optionsLayout.Size = new Size(483, 680);
        _optionsLayout.TabIndex = 1016;

        _socialLink.AutoComplete = true;
        _socialLink.AutoValidate = AutoValidate.Disable;
        _socialLink.DefaultWidth = 160;
        _socialLink.FontLabelText = null;
        _socialLink.Dock = DockStyle.Fill;
        ((Control)_socialLink).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        _socialLink.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999208870));
        _socialLink.Location = new Point(0, 506);
        _socialLink.Margin = new Padding(0, 6, 25, 0);
        _socialLink.Name = StringResolver.GetString(1999208895);
        _socialLink.AutoSelect = false;
        _socialLink.Size = new Size(458, 30);
        _socialLink.TabIndex = 21;
        _socialLink.Text = StringResolver.GetString(1999208530);
        _socialLink.AddClickListener(new EventHandler(_socialLink_ValueChanged));

        _socialTypes.AutoValidate = AutoValidate.Disable;
        _socialTypes.DefaultWidth = 160;
        _socialTypes.FontLabelText = null;
        _socialTypes.Dock = DockStyle.Fill;
        ((Control)_socialTypes).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        _socialTypes.InputKind = DynamicFieldControl.EditorKind.DropDown;
        _socialTypes.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999208543));
        _socialTypes.Location = new Point(0, 470);
        _socialTypes.Margin = new Padding(0, 6, 25, 0);
        _socialTypes.Name = StringResolver.GetString(1999208565);
        _socialTypes.DropDownEditable = true;
        _socialTypes.Size = new Size(458, 30);
        _socialTypes.TabIndex = 20;
        _socialTypes.Text = StringResolver.GetString(1999208457);
        _socialTypes.AddClickListener(new EventHandler(_socialType_SelectedIndexChanged));

        _socialSeparator.Dock = DockStyle.Fill;
        _socialSeparator.TextColor = Color.FromArgb(68, 68, 68);
        _socialSeparator.ImeMode = ImeMode.NoControl;
        _socialSeparator.Location = new Point(0, 444);
        _socialSeparator.LineMargin = new Padding(0, 10, 25, 0);
        _socialSeparator.Name = StringResolver.GetString(1999208477);
        _socialSeparator.Size = new Size(458, 20);
        _socialSeparator.TabIndex = 19;
        _socialSeparator.Text = StringResolver.GetString(1999208477);
        _socialSeparator.TextAlign = ContentAlignment.MiddleLeft;

        _editIconsSize.AutoValidate = AutoValidate.Disable;
        _editIconsSize.DefaultWidth = 160;
        _editIconsSize.FontLabelText = null;
        ((Control)_editIconsSize).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        _editIconsSize.StepValue = new decimal(new int[] { 2, 0, 0, 0 });
        _editIconsSize.InputKind = DynamicFieldControl.EditorKind.Numeric;
        _editIconsSize.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999208497));
        _editIconsSize.Location = new Point(0, 404);
        _editIconsSize.Margin = new Padding(0, 6, 0, 0);
        _editIconsSize.MaximumValue = new decimal(new int[] { 700, 0, 0, 0 });
        _editIconsSize.MinimumValue = new decimal(new int[] { 16, 0, 0, 0 });
        _editIconsSize.Name = StringResolver.GetString(1999208654);
        _editIconsSize.Size = new Size(230, 30);
        _editIconsSize.TabIndex = 59;
        _editIconsSize.Text = StringResolver.GetString(1999208669);
        _editIconsSize.AddClickListener(new EventHandler(_editLogoWidth_ValueChanged));

        _editThemeColor.AutoValidate = AutoValidate.Disable;
        _editThemeColor.DefaultWidth = 160;
        _editThemeColor.FontLabelText = null;
        ((Control)_editThemeColor).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        _editThemeColor.InputKind = DynamicFieldControl.EditorKind.Color;
        _editThemeColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999208688));
        _editThemeColor.Location = new Point(0, 368);
        _editThemeColor.Margin = new Padding(0, 6, 0, 0);
        _editThemeColor.Name = StringResolver.GetString(1999208585);
        _editThemeColor.ShowAlpha = false;
        _editThemeColor.Size = new Size(230, 30);
        _editThemeColor.TabIndex = 18;
        _editThemeColor.Text = StringResolver.GetString(1998781994);
        _editThemeColor.AddClickListener(new EventHandler(_editColor_ValueChanged));

        _editIconsTheme.AutoValidate = AutoValidate.Disable;
        _editIconsTheme.DefaultWidth = 160;
        _editIconsTheme.FontLabelText = null;
        _editIconsTheme.Dock = DockStyle.Fill;
        ((Control)_editIconsTheme).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        _editIconsTheme.InputKind = DynamicFieldControl.EditorKind.DropDown;
        _editIconsTheme.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998977154));
        _editIconsTheme.Location = new Point(0, 332);
        _editIconsTheme.Margin = new Padding(0, 6, 25, 0);
        _editIconsTheme.Name = StringResolver.GetString(1998977179);
        _editIconsTheme.DropDownEditable = true;
        _editIconsTheme.Size = new Size(458, 30);
        _editIconsTheme.TabIndex = 17;
        _editIconsTheme.Text = StringResolver.GetString(1998667477);
        _editIconsTheme.AddClickListener(new EventHandler(_editSelection_ValueChanged));

        _panelLogoWidth.Controls.Add(_label31);
        _panelLogoWidth.Controls.Add(_editLogoWidth);
        _panelLogoWidth.Dock = DockStyle.Fill;
        _panelLogoWidth.Location = new Point(0, 295);
        _panelLogoWidth.Margin = new Padding(0, 6, 0, 0);
        _panelLogoWidth.Name = StringResolver.GetString(1999208604);
        _panelLogoWidth.Size = new Size(483, 31);
        _panelLogoWidth.TabIndex = 16;

        _label31.AutoSize = true;
        _label31.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        _label31.ImeMode = ImeMode.NoControl;
        _label31.Location = new Point(252, 4);
        _label31.Name = StringResolver.GetString(1999208627);
        _label31.Size = new Size(94, 20);
        _label31.TabIndex = 15;
        _label31.Text = StringResolver.GetString(1999224645);

        _editLogoWidth.AutoValidate = AutoValidate.Disable;
        _editLogoWidth.DefaultWidth = 160;
        _editLogoWidth.FontLabelText = null;
        ((Control)_editLogoWidth).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        _editLogoWidth.StepValue = new decimal(new int[] { 5, 0, 0, 0 });
        _editLogoWidth.InputKind = DynamicFieldControl.EditorKind.Numeric;
        _editLogoWidth.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999224667));
        _editLogoWidth.Location = new Point(0, 0);
        _editLogoWidth.Margin = new Padding(0, 6, 0, 0);
        _editLogoWidth.MaximumValue = new decimal(new int[] { 700, 0, 0, 0 });
        _editLogoWidth.MinimumValue = new decimal(new int[] { 5, 0, 0, 0 });
        _editLogoWidth.Name = StringResolver.GetString(1999224688);
        _editLogoWidth.Size = new Size(230, 30);
        _editLogoWidth.TabIndex = 14;
        _editLogoWidth.Text = StringResolver.GetString(1999224583);
        _editLogoWidth.AddClickListener(new EventHandler(_editLogoWidth_ValueChanged));

        _panelTheme.Controls.Add(_editBorderRadius);
        _panelTheme.Controls.Add(_editBorderColors);
        _panelTheme.Controls.Add(_editBorderWidth);
        _panelTheme.Dock = DockStyle.Fill;
        _panelTheme.Location = new Point(0, 114);
        _panelTheme.Margin = new Padding(0, 6, 0, 0);
        _panelTheme.Name = StringResolver.GetString(1999216006);
        _panelTheme.Size = new Size(483, 31);
        _panelTheme.TabIndex = 9;

        _editBorderRadius.AutoValidate = AutoValidate.Disable;
        _editBorderRadius.DefaultWidth = 0;
        _editBorderRadius.FontLabelText = null;
        ((Control)_editBorderRadius).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F);
        _editBorderRadius.StepValue = new decimal(new int[] { 5, 0, 0, 0 });
        _editBorderRadius.InputKind = DynamicFieldControl.EditorKind.BorderRadius;
        _editBorderRadius.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999224606));
        _editBorderRadius.Location = new Point(272, 1);
        _editBorderRadius.Margin = new Padding(6, 6, 0, 0);
        _editBorderRadius.MaximumValue = new decimal(new int[] { 50, 0, 0, 0 });
        _editBorderRadius.Name = StringResolver.GetString(1999224634);
        _editBorderRadius.Padding = new Padding(15, 0, 0, 0);
        _editBorderRadius.Size = new Size(50, 30);
        _editBorderRadius.TabIndex = 8;
        _editBorderRadius.AddClickListener(new EventHandler(_editBorder_ValueChanged));

        _editBorderColors.AutoValidate = AutoValidate.Disable;
        _editBorderColors.DefaultWidth = 160;
        _editBorderColors.FontLabelText = null;
        ((Control)_editBorderColors).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F);
        _editBorderColors.InputKind = DynamicFieldControl.EditorKind.BorderColors;
        _editBorderColors.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998677636));
        _editBorderColors.Location = new Point(0, 1);
        _editBorderColors.Margin = new Padding(0, 6, 0, 0);
        _editBorderColors.Name = StringResolver.GetString(1998677667);
        _editBorderColors.Size = new Size(210, 30);
        _editBorderColors.TabIndex = 6;
        _editBorderColors.Text = StringResolver.GetString(1998687783);
        _editBorderColors.AddClickListener(new EventHandler(_editBorder_ValueChanged));

        _editBorderWidth.AutoValidate = AutoValidate.Disable;
        _editBorderWidth.DefaultWidth = 0;
        _editBorderWidth.FontLabelText = null;
        ((Control)_editBorderWidth).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F);
        _editBorderWidth.InputKind = DynamicFieldControl.EditorKind.BorderWidths;
        _editBorderWidth.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998677716));
        _editBorderWidth.Location = new Point(216, 1);
        _editBorderWidth.Margin = new Padding(6, 6, 0, 0);
        _editBorderWidth.MaximumValue = new decimal(new int[] { 25, 0, 0, 0 });
        _editBorderWidth.Name = StringResolver.GetString(1998677747);
        _editBorderWidth.Size = new Size(50, 30);
        _editBorderWidth.TabIndex = 7;
        _editBorderWidth.AddClickListener(new EventHandler(_editBorder_ValueChanged));

        _editLogoPostion.AutoValidate = AutoValidate.Disable;
        _editLogoPostion.DefaultWidth = 160;
        _editLogoPostion.FontLabelText = null;
        _editLogoPostion.Dock = DockStyle.Fill;
        ((Control)_editLogoPostion).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        _editLogoPostion.InputKind = DynamicFieldControl.EditorKind.DropDown;
        _editLogoPostion.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998691000));
        _editLogoPostion.Location = new Point(0, 6);
        _editLogoPostion.Margin = new Padding(0, 6, 25, 0);
        _editLogoPostion.Name = StringResolver.GetString(1998690640);
        _editLogoPostion.DropDownEditable = true;
        _editLogoPostion.Size = new Size(458, 30);
        _editLogoPostion.TabIndex = 3;
        _editLogoPostion.Text = StringResolver.GetString(1999224780);
        _editLogoPostion.AddClickListener(new EventHandler(_editSelection_ValueChanged));

        _editFontColor.AutoValidate = AutoValidate.Disable;
        _editFontColor.DefaultWidth = 160;
        _editFontColor.FontLabelText = null;
        _editFontColor.Dock = DockStyle.Fill;
        ((Control)_editFontColor).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        _editFontColor.InputKind = DynamicFieldControl.EditorKind.Color;
        _editFontColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998685330));
        _editFontColor.Location = new Point(0, 78);
        _editFontColor.Margin = new Padding(0, 6, 0, 0);
        _editFontColor.Name = StringResolver.GetString(1998685355);
        _editFontColor.ShowAlpha = false;
        _editFontColor.Size = new Size(230, 30);
        _editFontColor.TabIndex = 5;
        _editFontColor.Text = StringResolver.GetString(1998685215);
        _editFontColor.AddClickListener(new EventHandler(_editColor_ValueChanged));

        _editFooterText.AutoValidate = AutoValidate.Disable;
        _editFooterText.IconSide = DynamicFieldControl.FieldState.None;
        _editFooterText.DefaultWidth = 160;
        _editFooterText.FontLabelText = null;
        _editFooterText.Dock = DockStyle.Top;
        ((Control)_editFooterText).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        _editFooterText.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999224806));
        _editFooterText.Location = new Point(0, 542);
        _editFooterText.Margin = new Padding(0, 6, 25, 0);
        _editFooterText.IsEscaped = true;
        _editFooterText.Name = StringResolver.GetString(1999224828);
        _editFooterText.Size = new Size(458, 138);
        _editFooterText.TabIndex = 22;
        _editFooterText.Text = StringResolver.GetString(1999224720);
        _editFooterText.AddClickListener(new EventHandler(_editFooterText_ValueChanged));

        _editFont.AutoValidate = AutoValidate.Disable;
        _editFont.DefaultWidth = 160;
        _editFont.FontLabelText = null;
        _editFont.Dock = DockStyle.Fill;
        ((Control)_editFont).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        _editFont.InputKind = DynamicFieldControl.EditorKind.Font;
        _editFont.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998597359));
        _editFont.Location = new Point(0, 151);
        _editFont.Margin = new Padding(0, 6, 25, 0);
        _editFont.Name = StringResolver.GetString(1998597251);
        _editFont.DropDownEditable = true;
        _editFont.Size = new Size(458, 30);
        _editFont.TabIndex = 10;
        _editFont.Text = StringResolver.GetString(1998689201);
        _editFont.AddClickListener(new EventHandler(_editFont_ValueChanged));

        _gradientBackgroundColor.AutoValidate = AutoValidate.Disable;
        _gradientBackgroundColor.DefaultWidth = 160;
        _gradientBackgroundColor.FontLabelText = null;
        _gradientBackgroundColor.Dock = DockStyle.Fill;
        ((Control)_gradientBackgroundColor).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        _gradientBackgroundColor.InputKind = DynamicFieldControl.EditorKind.Color;
        _gradientBackgroundColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998690662));
        _gradientBackgroundColor.Location = new Point(0, 42);
        _gradientBackgroundColor.Margin = new Padding(0, 6, 0, 0);
        _gradientBackgroundColor.Name = StringResolver.GetString(1998690687);
        _gradientBackgroundColor.Size = new Size(230, 30);
        _gradientBackgroundColor.TabIndex = 4;
        _gradientBackgroundColor.Text = StringResolver.GetString(1998690578);
        _gradientBackgroundColor.AddClickListener(new EventHandler(_editColor_ValueChanged));

        _editMargin.AutoValidate = AutoValidate.Disable;
        _editMargin.DefaultWidth = 160;
        _editMargin.FontLabelText = null;
        _editMargin.Dock = DockStyle.Fill;
        ((Control)_editMargin).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        _editMargin.InputKind = DynamicFieldControl.EditorKind.Margin;
        _editMargin.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999224744));
        _editMargin.Location = new Point(0, 223);
        _editMargin.Margin = new Padding(0, 6, 0, 0);
        _editMargin.Name = StringResolver.GetString(1999224387);
        _editMargin.Size = new Size(290, 30);
        _editMargin.TabIndex = 12;
        _editMargin.Text = StringResolver.GetString(1998687909);
        _editMargin.AddClickListener(new EventHandler(_editMargin_ValueChanged));

        _editLogoImage.AutoValidate = AutoValidate.Disable;
        _editLogoImage.DefaultWidth = 160;
        _editLogoImage.FontLabelText = null;
        _editLogoImage.Dock = DockStyle.Fill;
        _editLogoImage.FileFilter = StringResolver.GetString(1998692624);
        ((Control)_editLogoImage).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        _editLogoImage.InputKind = DynamicFieldControl.EditorKind.Image;
        _editLogoImage.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998690593));
        _editLogoImage.Location = new Point(0, 187);
        _editLogoImage.Margin = new Padding(0, 6, 25, 0);
        _editLogoImage.Name = StringResolver.GetString(1998690618);
        _editLogoImage.UseAccessibility = true;
        _editLogoImage.Size = new Size(458, 30);
        _editLogoImage.TabIndex = 11;
        _editLogoImage.Text = StringResolver.GetString(1999224400);
        _editLogoImage.AddClickListener(new EventHandler(_editLogoImage_SelectedValueChanged));

        _editLogoAlignment.AutoValidate = AutoValidate.Disable;
        _editLogoAlignment.DefaultWidth = 160;
        _editLogoAlignment.FontLabelText = null;
        _editLogoAlignment.Dock = DockStyle.Fill;
        ((Control)_editLogoAlignment).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        _editLogoAlignment.InputKind = DynamicFieldControl.EditorKind.Alignment;
        _editLogoAlignment.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999224423));
        _editLogoAlignment.Location = new Point(0, 259);
        _editLogoAlignment.Margin = new Padding(0, 6, 25, 0);
        _editLogoAlignment.Name = StringResolver.GetString(1999224444);
        _editLogoAlignment.Size = new Size(256, 30);
        _editLogoAlignment.TabIndex = 13;
        _editLogoAlignment.Text = StringResolver.GetString(1999210246);
        _editLogoAlignment.AddClickListener(new EventHandler(_editSelection_ValueChanged));

        _canvas.BackColor = Color.FromArgb(249, 249, 249);
        _canvas.BackgroundImage = (Image)resources.GetObject(StringResolver.GetString(1999224339));
        _canvas.BackgroundImageLayout = ImageLayout.None;
        _canvas.Dock = DockStyle.Top;
        _canvas.Location = new Point(498, 40);
        _canvas.Margin = new Padding(15, 10, 15, 15);
        _canvas.Name = StringResolver.GetString(1998689735);
        _mainLayout.SetRowSpan(_canvas, 3);
        _canvas.Size = new Size(515, 517);
        _canvas.TabIndex = 1013;
        _canvas.MouseDown += new MouseEventHandler(_canvas_MouseDown);
        _canvas.Resize += new EventHandler(_canvas_Resize);

        _errorProvider.ContainerControl = this;

        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(_mainLayout);
        SetStatus(string.Empty);
        Margin = new Padding(4);
        Name = StringResolver.GetString(1999224368);
        Size = new Size(1068, 824);
        Controls.SetChildIndex(_mainLayout, 0);
        Controls.SetChildIndex(StatusLabel, 0);
        Controls.SetChildIndex(Caption, 0);
        _mainLayout.ResumeLayout(false);
        _optionsLayout.ResumeLayout(false);
        _panelLogoWidth.ResumeLayout(false);
        _panelLogoWidth.PerformLayout();
        _panelTheme.ResumeLayout(false);
        ((ISupportInitialize)_errorProvider).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
