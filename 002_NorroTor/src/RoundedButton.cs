/*
 * Draws a push button as a filled, outlined rounded rectangle with an optional image, a caption
 * and an optional word-wrapped second line in its own font and color. UpdateLayout turns padding,
 * image alignment, text alignment and measured text into cached bounds for the image, caption and
 * second line. Setters that change content or sizing, and resize events, rerun it, and OnPaint
 * draws only from those cached bounds. The mouse handlers move a hover or pressed state that
 * OnPaint maps to fill, border and text colors. With AutoSize on, layout resizes the control
 * itself, which raises a resize and so a second layout pass at the new size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.VisualStyles;
using ContentAlignment = System.Drawing.ContentAlignment;

public sealed class RoundedButton : Button
{
	private Rectangle imageBounds;

	/// <summary>
	/// Gap between the image and the text: 0 when there is no image and 15 when there is one.
	/// </summary>
	private int imageSpacing;

	private Rectangle textBounds;

	private Size textSize;

	private Rectangle subTextBounds;

	private Size subTextSize;

	private bool autoSize;

	/// <summary>
	/// Padding, caption height, line spacing and sub text height added together. It is updated only
	/// when layout runs with a non-empty sub text, so without a sub text it keeps its previous
	/// value.
	/// </summary>
	private int contentHeight;

	private bool dimmed;

	private bool grayscaleImage;

	/// <summary>
	/// Set by the mouse handlers and read by OnPaint to choose the hover or pressed colors.
	/// </summary>
	private PushButtonState buttonState = PushButtonState.Normal;

	private int borderRadius = 3;

	private Color fillColor = Color.FromArgb(252, 252, 252);

	private Color borderColor = Color.FromArgb(188, 190, 191);

	private Color hotBorderColor = Color.FromArgb(8, 133, 174);

	private Color hotFillColor = Color.FromArgb(225, 230, 235);

	private Color pressedFillColor = Color.FromArgb(246, 246, 246);

	private string subText = string.Empty;

	private Color subTextColor = Color.FromArgb(112, 112, 112);

	private Font subTextFont = new Font(StringResolver.GetString(1998642436), 9f);

	private int lineSpacing = 5;

	private string themeName = StringResolver.GetString(1998635582);

	[Category("Ralvilor")]
	[DefaultValue(3)]
	public int BorderRadius
	{
		get
		{
			return borderRadius;
		}
		set
		{
			borderRadius = value;
			Invalidate();
		}
	}

	[Category("Ralvilor")]
	[DefaultValue(typeof(Color), "252, 252, 252")]
	public Color FillColor
	{
		get
		{
			return fillColor;
		}
		set
		{
			fillColor = value;
			Invalidate();
		}
	}

	[Category("Ralvilor")]
	[DefaultValue(typeof(Color), "188, 190, 191")]
	public Color BorderColor
	{
		get
		{
			return borderColor;
		}
		set
		{
			borderColor = value;
			Invalidate();
		}
	}

	[Category("Ralvilor")]
	[DefaultValue(typeof(Color), "8, 133, 174")]
	public Color HotBorderColor
	{
		get
		{
			return hotBorderColor;
		}
		set
		{
			hotBorderColor = value;
		}
	}

	[Category("Ralvilor")]
	[DefaultValue(typeof(Color), "225, 230, 235")]
	public Color HotFillColor
	{
		get
		{
			return hotFillColor;
		}
		set
		{
			hotFillColor = value;
		}
	}

	[Category("Ralvilor")]
	[DefaultValue(typeof(Color), "246, 246, 246")]
	public Color PressedFillColor
	{
		get
		{
			return pressedFillColor;
		}
		set
		{
			pressedFillColor = value;
		}
	}

	public override string Text
	{
		get
		{
			return base.Text;
		}
		set
		{
			base.Text = value;
			UpdateLayout();
			Invalidate();
		}
	}

	[DefaultValue(null)]
	public Image ButtonImage
	{
		get
		{
			return base.Image;
		}
		set
		{
			base.Image = value;
			UpdateLayout();
			Invalidate();
		}
	}

	[DefaultValue("")]
	[Category("Ralvilor")]
	public string SubText
	{
		get
		{
			return subText;
		}
		set
		{
			subText = value;
			UpdateLayout();
			Invalidate();
		}
	}

	[DefaultValue(typeof(Color), "112, 112, 112")]
	[Category("Ralvilor")]
	public Color SubTextColor
	{
		get
		{
			return subTextColor;
		}
		set
		{
			subTextColor = value;
			Invalidate();
		}
	}

	[Category("Ralvilor")]
	[DefaultValue(typeof(Font), "Segoe UI, 9pt")]
	public Font SubTextFont
	{
		get
		{
			return subTextFont;
		}
		set
		{
			subTextFont = value;
			UpdateLayout();
			Invalidate();
		}
	}

	[Category("Ralvilor")]
	[DefaultValue(5)]
	public int LineSpacing
	{
		get
		{
			return lineSpacing;
		}
		set
		{
			lineSpacing = value;
			UpdateLayout();
			Invalidate();
		}
	}

	[DefaultValue(false)]
	public override bool AutoSize
	{
		get
		{
			return autoSize;
		}
		set
		{
			autoSize = value;
			UpdateLayout();
			Invalidate();
		}
	}

	[DefaultValue(false)]
	[Category("Ralvilor")]
	public bool Dimmed
	{
		get
		{
			return dimmed;
		}
		set
		{
			dimmed = value;
			Invalidate();
		}
	}

	[Category("Ralvilor")]
	[DefaultValue(false)]
	public bool GrayscaleImage
	{
		get
		{
			return grayscaleImage;
		}
		set
		{
			grayscaleImage = value;
			Invalidate();
		}
	}

	[DefaultValue("Evo")]
	[Category("Ralvilor")]
	public string ThemeName
	{
		get
		{
			return themeName;
		}
		set
		{
			// Null, empty or one of two resolved names are accepted; any other value throws before
			// the field changes.
			if (!string.IsNullOrEmpty(value) && value != StringResolver.GetString(1998635582) && value != StringResolver.GetString(1998635716))
			{
				throw new Exception(StringResolver.GetString(1998634292));
			}
			themeName = value;
			Invalidate();
		}
	}

	/// <summary>
	/// Layout reads these paddings. For example, with no image and a 60-pixel-wide caption,
	/// AutoSize gives a width of 12 + 60 + 12 = 84.
	/// </summary>
	protected override Padding DefaultPadding => new Padding(12, 15, 12, 15);

	protected override Padding DefaultMargin => new Padding(15, 0, 20, 8);

	public RoundedButton()
	{
		// With Opaque set, the background is not erased before painting, so OnPaint must paint the
		// parent background itself behind the rounded corners.
		SetStyle(ControlStyles.UserPaint | ControlStyles.Opaque | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, value: true);
		UpdateStyles();
	}

	public int GetContentHeight()
	{
		return contentHeight;
	}

	/// <summary>
	/// The height the content needs: the content height with a sub text, else the padding around
	/// the caption.
	/// </summary>
	public int GetPreferredHeight() => string.IsNullOrEmpty(subText) ? base.Padding.Top + TextRenderer.MeasureText(Text, base.Font).Height + base.Padding.Bottom : GetContentHeight();
	/// <summary>
	/// Returns the same value as GetPreferredHeight.
	/// </summary>
	public int GetHeightForAutoSize() => GetPreferredHeight();

	private void UpdateLayout()
	{
		// Layout is skipped until the control has a parent. Before then, setters leave
		// the cached bounds unchanged, so InitLayout must run it once the control is sited.
		if (Parent == null)
		{
			return;
		}
		// With no image, both the bounds and the spacing collapse to zero, so the text math below
		// reduces to plain padding.
		if (ButtonImage == null)
		{
			imageSpacing = 0;
			imageBounds = new Rectangle(0, 0, 0, 0);
		}
		else
		{
			// Starts the image at the left padding, centered vertically; the switches below move
			// it for other alignments.
			imageBounds = new Rectangle(base.Padding.Left, (base.Height - ButtonImage.Height) / 2, ButtonImage.Width, ButtonImage.Height);
			imageSpacing = 15;
			switch (ImageAlign)
			{
			case ContentAlignment.MiddleCenter:
			case ContentAlignment.BottomCenter:
			case ContentAlignment.TopCenter:
				imageBounds.X = (base.Width - ButtonImage.Width) / 2;
				// For centered images only the location is kept, and DrawImage draws at the
				// image's own size. The zeroed width means the text math below no longer reserves
				// room for the image.
				imageBounds.Width = (imageBounds.Height = 0);
				break;
			case ContentAlignment.MiddleRight:
			case ContentAlignment.BottomRight:
			case ContentAlignment.TopRight:
				imageBounds.X = base.Width - ButtonImage.Width - base.Padding.Right;
				imageSpacing = 15;
				break;
			}
			switch (ImageAlign)
			{
			case ContentAlignment.TopLeft:
			case ContentAlignment.TopCenter:
			case ContentAlignment.TopRight:
				imageBounds.Y = base.Padding.Top;
				break;
			case ContentAlignment.BottomLeft:
			case ContentAlignment.BottomCenter:
			case ContentAlignment.BottomRight:
				imageBounds.Y = base.Height - base.Padding.Bottom - ButtonImage.Height;
				break;
			}
		}
		// Single-line path: the caption is measured unwrapped and centered in the whole control,
		// then shifted beside a left or right image.
		if (string.IsNullOrEmpty(subText))
		{
			textSize = TextRenderer.MeasureText(Text, base.Font);
			textBounds = new Rectangle((base.Width - textSize.Width) / 2, (base.Height - textSize.Height) / 2, textSize.Width, textSize.Height);
			if (ButtonImage != null)
			{
				switch (ImageAlign)
				{
				case ContentAlignment.TopLeft:
				case ContentAlignment.MiddleLeft:
				case ContentAlignment.BottomLeft:
					// Centers the caption in the space right of the image. With width 200, padding
					// 12, image 16, spacing 15 and a 60-pixel caption: 43 + (200 - 43 - 12 - 60) /
					// 2 = 43 + 42 = 85.
					textBounds.X = base.Padding.Left + imageBounds.Width + imageSpacing + (base.Width - base.Padding.Left - imageBounds.Width - imageSpacing - base.Padding.Right - textSize.Width) / 2;
					break;
				case ContentAlignment.BottomRight:
				case ContentAlignment.MiddleRight:
				case ContentAlignment.TopRight:
					// Centers the caption in the space left of the image; with the same numbers as
					// the left case, X = 12 + 42 = 54.
					textBounds.X = base.Padding.Left + (base.Width - base.Padding.Left - imageBounds.Width - imageSpacing - base.Padding.Right - textSize.Width) / 2;
					break;
				}
			}
			// Fits the width to padding, image, spacing and caption. For example, 12 + 16 + 15 +
			// 60 + 12 = 115. The width is written only when it differs, which stops the resize
			// this causes from looping through OnResize forever.
			if (textSize.Width != 0 && autoSize && Dock == DockStyle.None && base.Width != base.Padding.Left + imageBounds.Width + imageSpacing + textSize.Width + base.Padding.Right)
			{
				base.Width = base.Padding.Left + imageBounds.Width + imageSpacing + textSize.Width + base.Padding.Right;
			}
			return;
		}
		// Two-line path: both strings are word-wrapped to the width beside the image, measured
		// with a height limit of 256.
		Size proposedSize = new Size(base.Width - base.Padding.Left - imageBounds.Width - imageSpacing - base.Padding.Right, 256);
		textSize = TextRenderer.MeasureText(Text, base.Font, proposedSize, TextFormatFlags.TextBoxControl | TextFormatFlags.WordBreak);
		subTextSize = TextRenderer.MeasureText(subText, subTextFont, proposedSize, TextFormatFlags.TextBoxControl | TextFormatFlags.WordBreak);
		// Example: 15 + caption 15 + spacing 5 + sub text 30 + 15 = 80.
		contentHeight = base.Padding.Top + textSize.Height + lineSpacing + subTextSize.Height + base.Padding.Bottom;
		if (autoSize && Dock != DockStyle.Fill && base.Height != contentHeight)
		{
			// Changing the height raises a resize, whose OnResize reruns this method at the new
			// height. The bounds are therefore left to that pass.
			base.Height = contentHeight;
			return;
		}
		// (Height - contentHeight) / 2 centers the block vertically. With Height 100 and
		// contentHeight 80, the caption Y is 15 + 10 = 25 and the sub text Y is 15 + 15 + 5 + 10 =
		// 45.
		textBounds = new Rectangle(base.Padding.Left + imageBounds.Width + imageSpacing, base.Padding.Top + (base.Height - contentHeight) / 2, textSize.Width, textSize.Height);
		subTextBounds = new Rectangle(base.Padding.Left + imageBounds.Width + imageSpacing, base.Padding.Top + textSize.Height + lineSpacing + (base.Height - contentHeight) / 2, subTextSize.Width, subTextSize.Height);
		if (ButtonImage != null)
		{
			switch (ImageAlign)
			{
			case ContentAlignment.TopRight:
			case ContentAlignment.MiddleRight:
			case ContentAlignment.BottomRight:
				// With a right image, both lines start at the left padding.
				textBounds.X = base.Padding.Left;
				subTextBounds.X = base.Padding.Left;
				break;
			}
		}
		// Middle alignments keep the centered positions above. Top alignments drop the offset, and
		// bottom alignments use the full slack: with the numbers above, the caption Y is 15 + 20 =
		// 35.
		switch (TextAlign)
		{
		case ContentAlignment.TopLeft:
		case ContentAlignment.TopCenter:
		case ContentAlignment.TopRight:
			textBounds.Y = base.Padding.Top;
			subTextBounds.Y = base.Padding.Top + textSize.Height + lineSpacing;
			break;
		case ContentAlignment.BottomLeft:
		case ContentAlignment.BottomCenter:
		case ContentAlignment.BottomRight:
			textBounds.Y = base.Padding.Top + (base.Height - contentHeight);
			subTextBounds.Y = base.Padding.Top + textSize.Height + lineSpacing + (base.Height - contentHeight);
			break;
		}
	}

	protected override void InitLayout()
	{
		// Runs the layout that the setters skipped while the control had no parent.
		UpdateLayout();
		base.InitLayout();
	}

	protected override void OnResize(EventArgs e)
	{
		UpdateLayout();
		Invalidate();
		base.OnResize(e);
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		ButtonRenderer.DrawParentBackground(e.Graphics, ClientRectangle, this);
		Color textColor = ForeColor;
		Color backColor = fillColor;
		Color lineColor = borderColor;
		// Hover swaps in the hot fill and border. Pressed keeps the normal border and lightens the
		// text.
		if (buttonState == PushButtonState.Hot)
		{
			backColor = hotFillColor;
			lineColor = hotBorderColor;
		}
		else if (buttonState == PushButtonState.Pressed)
		{
			lineColor = borderColor;
			backColor = pressedFillColor;
			textColor = ControlPaint.Light(ForeColor);
		}
		// Disabled, dimmed or grayscale overrides the fill with a lightened normal fill and fully
		// lightens the text. The border color still follows the hover or pressed state.
		if (!Enabled || dimmed || grayscaleImage)
		{
			backColor = ControlPaint.Light(fillColor);
			textColor = ControlPaint.Light(ForeColor, 1f);
		}
		DrawRoundedRectangle(e.Graphics, ClientRectangle, backColor, lineColor, borderRadius);
		if (ButtonImage != null)
		{
			// A dimmed image is composed with the theme name, and a grayscale image becomes a
			// disabled copy. Either new image is disposed right after drawing, while ButtonImage
			// itself is never disposed here.
			Image paintImage = dimmed ? ImageHelpers.ComposeBadgedImage(ButtonImage, true, ThemeName) : (grayscaleImage ? ToolStripRenderer.CreateDisabledImage(ButtonImage) : ButtonImage);
			e.Graphics.DrawImage(paintImage, imageBounds.Location);
			if (paintImage != ButtonImage)
			{
				paintImage.Dispose();
			}
		}
		if (string.IsNullOrEmpty(subText))
		{
			if (!string.IsNullOrEmpty(Text))
			{
				using (SolidBrush solidBrush = new SolidBrush(textColor))
				{
					TextRenderer.DrawText(e.Graphics, Text, base.Font, textBounds, textColor);
				}
			}
		}
		else
		{
			if (!string.IsNullOrEmpty(Text))
			{
				using (SolidBrush solidBrush2 = new SolidBrush(textColor))
				{
					TextRenderer.DrawText(e.Graphics, Text, base.Font, textBounds, textColor, TextFormatFlags.TextBoxControl | TextFormatFlags.WordBreak);
				}
			}
			using (SolidBrush solidBrush3 = new SolidBrush(subTextColor))
			{
				TextRenderer.DrawText(e.Graphics, subText, subTextFont, subTextBounds, subTextColor, TextFormatFlags.TextBoxControl | TextFormatFlags.WordBreak);
			}
		}
		// The dotted focus rectangle is drawn only for a focused control that is a tab stop.
		if (!base.TabStop || !base.Focused)
		{
			return;
		}
		// The focus rectangle is inset by half the radius, rounded up. For example, radius 3 gives
		// inset 2, so the rectangle starts at (2, 2) and is Width - 5 wide.
		int inset = (int)Math.Ceiling((float)borderRadius / 2f);
		Rectangle rect = new Rectangle(inset, inset, base.Width - inset * 2 - 1, base.Height - inset * 2 - 1);
		// Alpha 85 makes the focus line a faint version of ForeColor.
		using (Pen focusPen = new Pen(Color.FromArgb(85, ForeColor.R, ForeColor.G, ForeColor.B)))
		{
			focusPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
			e.Graphics.DrawRectangle(focusPen, rect);
		}
	}

	/// <summary>
	/// Builds the shape from (0, 0) using only the rectangle's size, so rect is expected to start
	/// at the origin, as ClientRectangle does. Each corner is an arc of diameter 2 × radius. The -1
	/// offsets keep the right and bottom edges on the last pixel inside the control. For example,
	/// radius 3 puts the top-right arc at x = Width - 7.
	/// </summary>
	private void DrawRoundedRectangle(Graphics graphics, Rectangle rect, Color backColor, Color lineColor, int radius)
	{
		RectangleF rectangleF = rect;
		int num = radius * 2;
		using (System.Drawing.Drawing2D.GraphicsPath graphicsPath = new System.Drawing.Drawing2D.GraphicsPath())
		{
			using (SolidBrush brush = new SolidBrush(backColor))
			{
				using (Region region = new Region(rectangleF))
				{
					graphicsPath.AddArc(0, 0, num, num, 180f, 90f);
					graphicsPath.AddLine(radius, 0f, rectangleF.Width - (float)radius - 1f, 0f);
					graphicsPath.AddArc(rectangleF.Width - (float)num - 1f, 0f, num, num, 270f, 90f);
					graphicsPath.AddLine(rectangleF.Width - 1f, radius, rectangleF.Width - 1f, rectangleF.Height - (float)radius - 1f);
					graphicsPath.AddArc(rectangleF.Width - (float)num - 1f, rectangleF.Height - (float)num - 1f, num, num, 0f, 90f);
					graphicsPath.AddLine((float)radius - 1f, rectangleF.Height - 1f, rectangleF.Width - (float)radius - 1f, rectangleF.Height - 1f);
					graphicsPath.AddArc(0f, rectangleF.Height - (float)num - 1f, num, num, 90f, 90f);
					graphicsPath.AddLine(0f, radius, 0f, rectangleF.Height - (float)radius - 1f);
					// Intersecting with the rectangle's region clips the fill to the control's
					// area.
					region.Intersect(graphicsPath);
					graphics.FillRegion(brush, region);
				}
			}
		}
		// The outline is stroked along the same arcs and edges, separately from the fill, so the
		// border is drawn over it.
		using (Pen pen = new Pen(lineColor))
		{
			graphics.DrawArc(pen, 0, 0, num, num, 180, 90);
			graphics.DrawLine(pen, radius, 0f, rectangleF.Width - (float)radius - 1f, 0f);
			graphics.DrawArc(pen, rectangleF.Width - (float)num - 1f, 0f, num, num, 270f, 90f);
			graphics.DrawLine(pen, rectangleF.Width - 1f, radius, rectangleF.Width - 1f, rectangleF.Height - (float)radius - 1f);
			graphics.DrawArc(pen, rectangleF.Width - (float)num - 1f, rectangleF.Height - (float)num - 1f, num, num, 0f, 90f);
			graphics.DrawLine(pen, (float)radius - 1f, rectangleF.Height - 1f, rectangleF.Width - (float)radius - 1f, rectangleF.Height - 1f);
			graphics.DrawArc(pen, 0f, rectangleF.Height - (float)num - 1f, num, num, 90f, 90f);
			graphics.DrawLine(pen, 0f, radius, 0f, rectangleF.Height - (float)radius - 1f);
		}
	}

	protected override void OnMouseEnter(EventArgs e)
	{
		buttonState = PushButtonState.Hot;
		Invalidate();
		base.OnMouseEnter(e);
	}

	protected override void OnMouseLeave(EventArgs e)
	{
		buttonState = PushButtonState.Normal;
		Invalidate();
		base.OnMouseLeave(e);
	}

	protected override void OnMouseDown(MouseEventArgs e)
	{
		buttonState = PushButtonState.Pressed;
		Invalidate();
		base.OnMouseDown(e);
	}

	protected override void OnMouseUp(MouseEventArgs e)
	{
		// Releasing the button returns to the normal state even while the pointer is still over
		// it; hover comes back only on the next mouse enter.
		buttonState = PushButtonState.Normal;
		Invalidate();
		base.OnMouseUp(e);
	}

	/// <summary>
	/// The dialogs' OK handlers refuse a wrong input by setting Abort, which their FormClosing
	/// cancels. Mono closes a modal form as soon as the button sets its result, before those
	/// handlers run, so they run first here and the button's result is set only when none refused.
	/// </summary>
	protected override void OnClick(EventArgs e)
	{
		Form form = FindForm();
		DialogResult result = DialogResult;
		// Non-modal forms and buttons without a dialog result take the ordinary click path.
		if (form == null || !form.Modal || result == DialogResult.None)
		{
			base.OnClick(e);
			return;
		}
		bool refused = false;
		// Once any FormClosing raised during the click handlers is cancelled, refused stays true.
		FormClosingEventHandler watch = (sender, closing) => refused |= closing.Cancel;
		form.FormClosing += watch;
		// Clearing the button's result stops the base click from setting the form's result while
		// the handlers run.
		DialogResult = DialogResult.None;
		try
		{
			base.OnClick(e);
		}
		finally
		{
			// Restored in finally so the button keeps its configured result even if a handler
			// throws.
			DialogResult = result;
			form.FormClosing -= watch;
		}
		// The result is applied only if no closing was cancelled, the form still exists, and no
		// handler set a result of its own.
		if (!refused && !form.IsDisposed && form.DialogResult == DialogResult.None)
		{
			form.DialogResult = result;
		}
	}

	protected override void OnEnabledChanged(EventArgs e)
	{
		// Repaints so the disabled colors take effect at once.
		Invalidate();
		base.OnEnabledChanged(e);
	}

	protected override void OnGotFocus(EventArgs e)
	{
		Invalidate();
		base.OnGotFocus(e);
	}
}
