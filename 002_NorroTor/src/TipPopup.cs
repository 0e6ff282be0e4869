/*
 * Shows a borderless pop-up that advertises an edition and points an arrow at a given screen
 * point. The constructor fills in one of two layouts: an expanded one with a title and up to five
 * feature lines, or a compact one with a message and a buy link. It then places the form next to
 * the anchor point and picks which of the two arrows to show. Both buy controls open a web page
 * through Buy_Click. The close label, Escape and losing focus all close the form, and closedByUser
 * keeps Deactivate from calling Close a second time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using NorroTor.BL.Core;
using NorroTor.BL.Project;
using Helpers = NorroTor.BL.Project.Helpers;

public sealed class TipPopup : Form
{
	/// <summary>
	/// Set by the close label and the Escape handler before they call Close, so TipPopup_Deactivate
	/// does not call Close again.
	/// </summary>
	private bool closedByUser;

	/// <summary>
	/// Holds the UnderlineLabels built with it, and is disposed in Dispose.
	/// </summary>
	private IContainer components;

	private Label bottomArrowLabel;

	/// <summary>
	/// Its image is also the source for bottomArrowLabel, which gets a vertically mirrored copy in
	/// the constructor.
	/// </summary>
	private Label topArrowLabel;

	private UnderlineLabel titleLabel;

	private TableLayoutPanel editionsTable;

	private UnderlineLabel lastEditionLabel;

	private UnderlineLabel targetEditionLabel;

	private UnderlineLabel firstEditionLabel;

	private Label editionImageLabel;

	private Label headerIconLabel;

	private TableLayoutPanel featuresTable;

	private SeparatorLabel buyButton;

	private UnderlineLabel featureBullet3;

	private UnderlineLabel featureText1;

	private UnderlineLabel featureBullet2;

	private UnderlineLabel featureBullet1;

	private UnderlineLabel featureText2;

	private UnderlineLabel featureText3;

	private Panel expandedPanel;

	private UnderlineLabel headerBackgroundLabel;

	private UnderlineLabel compactMessageLabel;

	private Label compactImageLabel;

	private TableLayoutPanel compactTable;

	private UnderlineLabel compactBuyLink;

	private UnderlineLabel closeLabel;

	private FlowLayoutPanel compactFlowPanel;

	private UnderlineLabel featureBullet4;

	private UnderlineLabel featureText4;

	private UnderlineLabel featureBullet5;

	private UnderlineLabel featureText5;

	/// <summary>
	/// Win32 window animation, called from the Load handler with a 100 ms duration.
	/// </summary>
	[DllImport("user32", EntryPoint = "AnimateWindow")]
	private static extern bool AnimateWindow(IntPtr handle, int time, int flags);

	public TipPopup(bool expanded, Point anchorPoint, string edition = null)
	{
		InitializeComponent();
		ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1998711304));
		// The image is cloned before flipping so that RotateFlip does not mirror the top arrow as
		// well.
		bottomArrowLabel.Image = (Image)topArrowLabel.Image.Clone();
		bottomArrowLabel.Image.RotateFlip(RotateFlipType.Rotate180FlipX);
		Size size = Size;
		// The height can never drop below the arrows plus the compact table, which is 13 + 93 + 13
		// = 119 with the designer sizes.
		MinimumSize = new Size(size.Width, topArrowLabel.Height + compactTable.Height + bottomArrowLabel.Height);
		size = Size;
		MaximumSize = new Size(size.Width, 500);
		if (string.IsNullOrEmpty(edition))
		{
			edition = StringResolver.GetString(1998635582);
		}
		// The edition string picks the picture, which both layouts share.
		Image editionImage = (edition == StringResolver.GetString(1998635716)) ? ImageResources.GetBitmap479() : ImageResources.GetBitmap478();
		editionImageLabel.Image = editionImage;
		compactImageLabel.Image = editionImage;
		if (expanded)
		{
			titleLabel.BringToFront();
			closeLabel.BringToFront();
			expandedPanel.MinimumSize = new Size(expandedPanel.Width, expandedPanel.Height);
			expandedPanel.MaximumSize = new Size(expandedPanel.Width, 500);
			expandedPanel.AutoSize = true;
			featuresTable.MinimumSize = new Size(featuresTable.Width, featuresTable.Height);
			featuresTable.MaximumSize = new Size(featuresTable.Width, 400);
			featuresTable.AutoSize = true;
			// Each feature line's resource key is built as prefix + edition + suffix, so each
			// edition can have its own list; a bullet is hidden when its translated text comes
			// back empty.
			featureText1.Text = ControlLocalizer.Translate(StringResolver.GetString(1998711304) + edition + StringResolver.GetString(1998711338));
			featureBullet1.Visible = !string.IsNullOrEmpty(featureText1.Text);
			featureText2.Text = ControlLocalizer.Translate(StringResolver.GetString(1998711304) + edition + StringResolver.GetString(1998711352));
			featureBullet2.Visible = !string.IsNullOrEmpty(featureText2.Text);
			featureText3.Text = ControlLocalizer.Translate(StringResolver.GetString(1998711304) + edition + StringResolver.GetString(1998711502));
			featureBullet3.Visible = !string.IsNullOrEmpty(featureText3.Text);
			featureText4.Text = ControlLocalizer.Translate(StringResolver.GetString(1998711304) + edition + StringResolver.GetString(1998711516));
			featureBullet4.Visible = !string.IsNullOrEmpty(featureText4.Text);
			featureText5.Text = ControlLocalizer.Translate(StringResolver.GetString(1998711304) + edition + StringResolver.GetString(1998711538));
			featureBullet5.Visible = !string.IsNullOrEmpty(featureText5.Text);
			titleLabel.Text = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998711424)), edition);
			targetEditionLabel.Text = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998711467)), edition);
			buyButton.Text = ControlLocalizer.Translate(StringResolver.GetString(1998711121)) + StringResolver.GetString(1998711167) + edition;
		}
		else
		{
			compactMessageLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998711058));
			compactBuyLink.Text = ControlLocalizer.Translate(StringResolver.GetString(1998711121)) + StringResolver.GetString(1998711167) + edition + StringResolver.GetString(1998711100);
			// The compact layout shrinks the client height to exactly the arrows plus
			// compactTable, so the expanded panel's space is dropped.
			expandedPanel.Visible = false;
			compactTable.Visible = true;
			size = ClientSize;
			ClientSize = new Size(size.Width, topArrowLabel.Height + compactTable.Height + bottomArrowLabel.Height);
		}
		Rectangle bounds = Screen.GetBounds(anchorPoint);
		Helpers.HandlePosition position = Helpers.HandlePosition.TopLeft;
		int offsetX = 0;
		int offsetY = 0;
		size = Size;
		// The tests compare with the screen's right and bottom edges.
		if (anchorPoint.X + size.Width > bounds.Right)
		{
			size = Size;
			// By default the form moves left by 56 + Width/2 of the arrow (56 + 12 = 68 for a 25
			// px arrow), which puts the arrow's tip at the anchor. Near the right edge the form
			// instead ends 68 px past the anchor, for example -592 + 68 = -524, and the arrow
			// moves to the right side.
			offsetX = -size.Width + (56 + topArrowLabel.Width / 2);
			position = FlipHorizontal(position);
		}
		else
		{
			offsetX = -(56 + topArrowLabel.Width / 2);
		}
		size = Size;
		// The extra 100 px keeps a margin below; when it does not fit, the form goes above the
		// anchor, 32 px higher than its own height.
		if (anchorPoint.Y + size.Height + 100 > bounds.Bottom)
		{
			size = Size;
			offsetY = -size.Height - 32;
			position = FlipVertical(position);
		}
		anchorPoint.Offset(offsetX, offsetY);
		// Flips are applied horizontally first, then vertically, so TopLeft can become TopRight,
		// BottomLeft or BottomRight, and PlaceArrow shows the matching arrow.
		PlaceArrow(position);
		Location = anchorPoint;
	}

	private void CloseLabel_Click(object sender, EventArgs e)
	{
		closedByUser = true;
		Close();
	}

	private void TipPopup_Deactivate(object sender, EventArgs e)
	{
		if (!closedByUser)
		{
			Close();
		}
	}

	/// <summary>
	/// Only the left positions change; any other value is returned as it is.
	/// </summary>
	private Helpers.HandlePosition FlipHorizontal(Helpers.HandlePosition position)
	{
		switch (position)
		{
		case Helpers.HandlePosition.TopLeft:
			return Helpers.HandlePosition.TopRight;
		case Helpers.HandlePosition.BottomLeft:
			return Helpers.HandlePosition.BottomRight;
		default:
			return position;
		}
	}

	/// <summary>
	/// Only the top positions change; any other value is returned as it is.
	/// </summary>
	private Helpers.HandlePosition FlipVertical(Helpers.HandlePosition position)
	{
		switch (position)
		{
		case Helpers.HandlePosition.TopLeft:
			return Helpers.HandlePosition.BottomLeft;
		case Helpers.HandlePosition.TopRight:
			return Helpers.HandlePosition.BottomRight;
		default:
			return position;
		}
	}

	/// <summary>
	/// Each arrow sits 56 px in from the left or right client edge; the arrow that is not chosen
	/// stays hidden, as the designer set it.
	/// </summary>
	private void PlaceArrow(Helpers.HandlePosition position)
	{
		switch (position)
		{
		case Helpers.HandlePosition.TopLeft:
			topArrowLabel.Visible = true;
			topArrowLabel.Left = 56;
			break;
		case Helpers.HandlePosition.TopRight:
			topArrowLabel.Visible = true;
			topArrowLabel.Left = ClientSize.Width - 56 - topArrowLabel.Width;
			break;
		case Helpers.HandlePosition.BottomLeft:
			bottomArrowLabel.Visible = true;
			bottomArrowLabel.Left = 56;
			break;
		case Helpers.HandlePosition.BottomRight:
			bottomArrowLabel.Visible = true;
			bottomArrowLabel.Left = ClientSize.Width - 56 - topArrowLabel.Width;
			break;
		}
	}

	private void Buy_Click(object sender, EventArgs e)
	{
		// With no referrer a fixed page is opened; otherwise the referrer is appended to a second
		// base address.
		string referrer = BLManager.InstallationConfiguration.Referrer;
		if (string.IsNullOrEmpty(referrer))
		{
			UrlLauncher.OpenUrlWithUtm(StringResolver.GetString(1998711236));
		}
		else
		{
			UrlLauncher.OpenUrlWithUtm(StringResolver.GetString(1998711283) + referrer);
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

	/// <summary>
	/// Builds both layouts at once. The form's Fuchsia background is also its TransparencyKey, so
	/// only the visible panel and the arrows show. The Paint handler outlines whichever panel is
	/// visible in the header colour, and Load runs the window animation.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(TipPopup));
		expandedPanel = new Panel();
		featuresTable = new TableLayoutPanel();
		buyButton = new SeparatorLabel();
		featureBullet3 = new UnderlineLabel(components);
		featureText1 = new UnderlineLabel(components);
		featureBullet2 = new UnderlineLabel(components);
		featureBullet1 = new UnderlineLabel(components);
		featureText2 = new UnderlineLabel(components);
		featureText3 = new UnderlineLabel(components);
		featureBullet4 = new UnderlineLabel(components);
		featureText4 = new UnderlineLabel(components);
		featureBullet5 = new UnderlineLabel(components);
		featureText5 = new UnderlineLabel(components);
		editionImageLabel = new Label();
		headerIconLabel = new Label();
		editionsTable = new TableLayoutPanel();
		lastEditionLabel = new UnderlineLabel(components);
		firstEditionLabel = new UnderlineLabel(components);
		targetEditionLabel = new UnderlineLabel(components);
		closeLabel = new UnderlineLabel(components);
		titleLabel = new UnderlineLabel(components);
		headerBackgroundLabel = new UnderlineLabel(components);
		bottomArrowLabel = new Label();
		topArrowLabel = new Label();
		compactImageLabel = new Label();
		compactTable = new TableLayoutPanel();
		compactFlowPanel = new FlowLayoutPanel();
		compactMessageLabel = new UnderlineLabel(components);
		compactBuyLink = new UnderlineLabel(components);
		expandedPanel.SuspendLayout();
		featuresTable.SuspendLayout();
		editionsTable.SuspendLayout();
		compactTable.SuspendLayout();
		compactFlowPanel.SuspendLayout();
		SuspendLayout();
		expandedPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		expandedPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		expandedPanel.BackColor = Color.GhostWhite;
		expandedPanel.Controls.Add(featuresTable);
		expandedPanel.Controls.Add(editionImageLabel);
		expandedPanel.Controls.Add(headerIconLabel);
		expandedPanel.Controls.Add(editionsTable);
		expandedPanel.Controls.Add(closeLabel);
		expandedPanel.Controls.Add(titleLabel);
		expandedPanel.Controls.Add(headerBackgroundLabel);
		expandedPanel.Location = new Point(1, 13);
		expandedPanel.Margin = new Padding(0, 13, 0, 13);
		expandedPanel.Name = StringResolver.GetString(1998711189);
		expandedPanel.Size = new Size(590, 308);
		expandedPanel.TabIndex = 15;
		featuresTable.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		featuresTable.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		featuresTable.ColumnCount = 2;
		featuresTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		featuresTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		featuresTable.Controls.Add(buyButton, 1, 5);
		featuresTable.Controls.Add(featureBullet3, 0, 2);
		featuresTable.Controls.Add(featureText1, 1, 0);
		featuresTable.Controls.Add(featureBullet2, 0, 1);
		featuresTable.Controls.Add(featureBullet1, 0, 0);
		featuresTable.Controls.Add(featureText2, 1, 1);
		featuresTable.Controls.Add(featureText3, 1, 2);
		featuresTable.Controls.Add(featureBullet4, 0, 3);
		featuresTable.Controls.Add(featureText4, 1, 3);
		featuresTable.Controls.Add(featureBullet5, 0, 4);
		featuresTable.Controls.Add(featureText5, 1, 4);
		featuresTable.Location = new Point(138, 134);
		featuresTable.Margin = new Padding(0, 0, 20, 20);
		featuresTable.Name = StringResolver.GetString(1998711218);
		featuresTable.RowCount = 6;
		featuresTable.RowStyles.Add(new RowStyle());
		featuresTable.RowStyles.Add(new RowStyle());
		featuresTable.RowStyles.Add(new RowStyle());
		featuresTable.RowStyles.Add(new RowStyle());
		featuresTable.RowStyles.Add(new RowStyle());
		featuresTable.RowStyles.Add(new RowStyle());
		featuresTable.Size = new Size(430, 181);
		featuresTable.TabIndex = 13;
		buyButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		buyButton.AutoSize = true;
		buyButton.BackColor = Color.FromArgb(220, 79, 88);
		buyButton.BackgroundImageLayout = ImageLayout.Tile;
		buyButton.Cursor = Cursors.Hand;
		buyButton.LineDashStyle = DashStyle.Custom;
		buyButton.TextFont = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		buyButton.TextColor = Color.White;
		buyButton.Location = new Point(307, 120);
		buyButton.LineMargin = new Padding(0, 16, 0, 0);
		buyButton.MaximumSize = new Size(0, 32);
		buyButton.MinimumSize = new Size(120, 32);
		buyButton.Name = StringResolver.GetString(1998710850);
		buyButton.LinePadding = new Padding(15, 6, 15, 0);
		buyButton.Size = new Size(123, 32);
		buyButton.TabIndex = 6;
		buyButton.Text = StringResolver.GetString(1998710850);
		buyButton.TextAlign = ContentAlignment.TopCenter;
		buyButton.Click += Buy_Click;
		featureBullet3.BackgroundImage = ImageResources.GetBitmap042();
		featureBullet3.BackgroundImageLayout = ImageLayout.Center;
		featureBullet3.Font = new Font(StringResolver.GetString(1998642436), 9f);
		featureBullet3.ImageAlign = ContentAlignment.TopCenter;
		featureBullet3.Location = new Point(3, 58);
		featureBullet3.Margin = new Padding(3, 6, 3, 0);
		featureBullet3.Name = StringResolver.GetString(1998710866);
		featureBullet3.Size = new Size(14, 16);
		featureBullet3.TabIndex = 4;
		featureText1.AutoSize = true;
		featureText1.Dock = DockStyle.Fill;
		featureText1.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		featureText1.Location = new Point(23, 0);
		featureText1.Name = StringResolver.GetString(1998710876);
		featureText1.Padding = new Padding(0, 3, 3, 3);
		featureText1.Size = new Size(404, 26);
		featureText1.TabIndex = 1;
		featureText1.Text = StringResolver.GetString(1998710876);
		featureBullet2.BackgroundImage = ImageResources.GetBitmap042();
		featureBullet2.BackgroundImageLayout = ImageLayout.Center;
		featureBullet2.Font = new Font(StringResolver.GetString(1998642436), 9f);
		featureBullet2.ImageAlign = ContentAlignment.TopCenter;
		featureBullet2.Location = new Point(3, 32);
		featureBullet2.Margin = new Padding(3, 6, 3, 0);
		featureBullet2.Name = StringResolver.GetString(1998710893);
		featureBullet2.Size = new Size(14, 16);
		featureBullet2.TabIndex = 2;
		featureBullet1.BackgroundImage = ImageResources.GetBitmap042();
		featureBullet1.BackgroundImageLayout = ImageLayout.Center;
		featureBullet1.Font = new Font(StringResolver.GetString(1998642436), 9f);
		featureBullet1.Location = new Point(3, 6);
		featureBullet1.Margin = new Padding(3, 6, 3, 0);
		featureBullet1.Name = StringResolver.GetString(1998710911);
		featureBullet1.Size = new Size(14, 16);
		featureBullet1.TabIndex = 0;
		featureText2.AutoSize = true;
		featureText2.Dock = DockStyle.Fill;
		featureText2.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		featureText2.Location = new Point(23, 26);
		featureText2.Name = StringResolver.GetString(1998710793);
		featureText2.Padding = new Padding(0, 3, 3, 3);
		featureText2.Size = new Size(404, 26);
		featureText2.TabIndex = 3;
		featureText2.Text = StringResolver.GetString(1998710793);
		featureText3.AutoSize = true;
		featureText3.Dock = DockStyle.Fill;
		featureText3.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		featureText3.Location = new Point(23, 52);
		featureText3.Name = StringResolver.GetString(1998710814);
		featureText3.Padding = new Padding(0, 3, 3, 3);
		featureText3.Size = new Size(404, 26);
		featureText3.TabIndex = 5;
		featureText3.Text = StringResolver.GetString(1998710814);
		featureBullet4.BackgroundImage = ImageResources.GetBitmap042();
		featureBullet4.BackgroundImageLayout = ImageLayout.Center;
		featureBullet4.Font = new Font(StringResolver.GetString(1998642436), 9f);
		featureBullet4.ImageAlign = ContentAlignment.TopCenter;
		featureBullet4.Location = new Point(3, 84);
		featureBullet4.Margin = new Padding(3, 6, 3, 0);
		featureBullet4.Name = StringResolver.GetString(1998710831);
		featureBullet4.Size = new Size(14, 16);
		featureBullet4.TabIndex = 7;
		featureText4.AutoSize = true;
		featureText4.Dock = DockStyle.Fill;
		featureText4.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		featureText4.Location = new Point(23, 78);
		featureText4.Name = StringResolver.GetString(1998710841);
		featureText4.Padding = new Padding(0, 3, 3, 3);
		featureText4.Size = new Size(404, 26);
		featureText4.TabIndex = 8;
		featureText4.Text = StringResolver.GetString(1998710841);
		featureBullet5.BackgroundImage = ImageResources.GetBitmap042();
		featureBullet5.BackgroundImageLayout = ImageLayout.Center;
		featureBullet5.Font = new Font(StringResolver.GetString(1998642436), 9f);
		featureBullet5.ImageAlign = ContentAlignment.TopCenter;
		featureBullet5.Location = new Point(3, 110);
		featureBullet5.Margin = new Padding(3, 6, 3, 0);
		featureBullet5.Name = StringResolver.GetString(1998710990);
		featureBullet5.Size = new Size(14, 16);
		featureBullet5.TabIndex = 7;
		featureText5.AutoSize = true;
		featureText5.Dock = DockStyle.Fill;
		featureText5.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		featureText5.Location = new Point(23, 104);
		featureText5.Name = StringResolver.GetString(1998711000);
		featureText5.Padding = new Padding(0, 3, 3, 3);
		featureText5.Size = new Size(404, 26);
		featureText5.TabIndex = 8;
		featureText5.Text = StringResolver.GetString(1998711000);
		editionImageLabel.Image = ImageResources.GetBitmap478();
		editionImageLabel.Location = new Point(19, 141);
		editionImageLabel.Name = StringResolver.GetString(1998711017);
		editionImageLabel.Size = new Size(103, 108);
		editionImageLabel.TabIndex = 12;
		headerIconLabel.BackColor = Color.FromArgb(51, 146, 178);
		headerIconLabel.Image = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998711038));
		headerIconLabel.Location = new Point(19, 0);
		headerIconLabel.Name = StringResolver.GetString(1998710934);
		headerIconLabel.Size = new Size(48, 83);
		headerIconLabel.TabIndex = 11;
		editionsTable.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		editionsTable.AutoSize = true;
		editionsTable.ColumnCount = 3;
		editionsTable.ColumnStyles.Add(new ColumnStyle());
		editionsTable.ColumnStyles.Add(new ColumnStyle());
		editionsTable.ColumnStyles.Add(new ColumnStyle());
		editionsTable.Controls.Add(lastEditionLabel, 2, 0);
		editionsTable.Controls.Add(firstEditionLabel, 0, 0);
		editionsTable.Controls.Add(targetEditionLabel, 1, 0);
		editionsTable.Location = new Point(22, 99);
		editionsTable.Name = StringResolver.GetString(1998710948);
		editionsTable.RowCount = 1;
		editionsTable.RowStyles.Add(new RowStyle());
		editionsTable.Size = new Size(546, 25);
		editionsTable.TabIndex = 9;
		lastEditionLabel.AutoSize = true;
		lastEditionLabel.CausesValidation = false;
		lastEditionLabel.Font = new Font(StringResolver.GetString(1998642436), 12.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lastEditionLabel.Location = new Point(197, 0);
		lastEditionLabel.Margin = new Padding(0);
		lastEditionLabel.Name = StringResolver.GetString(1998710965);
		lastEditionLabel.Size = new Size(94, 23);
		lastEditionLabel.TabIndex = 2;
		lastEditionLabel.Text = StringResolver.GetString(1998710965);
		firstEditionLabel.AutoSize = true;
		firstEditionLabel.CausesValidation = false;
		firstEditionLabel.Font = new Font(StringResolver.GetString(1998642436), 12.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		firstEditionLabel.Location = new Point(0, 0);
		firstEditionLabel.Margin = new Padding(0);
		firstEditionLabel.Name = StringResolver.GetString(1998710603);
		firstEditionLabel.Size = new Size(94, 23);
		firstEditionLabel.TabIndex = 0;
		firstEditionLabel.Text = StringResolver.GetString(1998710603);
		targetEditionLabel.AutoSize = true;
		targetEditionLabel.CausesValidation = false;
		targetEditionLabel.Font = new Font(StringResolver.GetString(1998642436), 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		targetEditionLabel.Location = new Point(94, 0);
		targetEditionLabel.Margin = new Padding(0);
		targetEditionLabel.Name = StringResolver.GetString(1998710617);
		targetEditionLabel.Size = new Size(103, 23);
		targetEditionLabel.TabIndex = 1;
		targetEditionLabel.Text = StringResolver.GetString(1998710617);
		closeLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		closeLabel.BackColor = Color.FromArgb(51, 146, 178);
		closeLabel.Cursor = Cursors.Hand;
		closeLabel.Font = new Font(StringResolver.GetString(1998642436), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		closeLabel.ForeColor = Color.White;
		closeLabel.Image = ImageResources.GetBitmap102();
		closeLabel.Location = new Point(570, 7);
		closeLabel.Name = StringResolver.GetString(1998711614);
		closeLabel.Size = new Size(15, 15);
		closeLabel.TabIndex = 6;
		closeLabel.TextAlign = ContentAlignment.MiddleCenter;
		closeLabel.Click += CloseLabel_Click;
		titleLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		titleLabel.BackColor = Color.FromArgb(51, 146, 178);
		titleLabel.CausesValidation = false;
		titleLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		titleLabel.ForeColor = Color.White;
		titleLabel.ImageAlign = ContentAlignment.MiddleLeft;
		titleLabel.Location = new Point(86, 0);
		titleLabel.Name = StringResolver.GetString(1998710639);
		titleLabel.Size = new Size(484, 83);
		titleLabel.TabIndex = 8;
		titleLabel.Text = StringResolver.GetString(1998710639);
		titleLabel.TextAlign = ContentAlignment.MiddleLeft;
		headerBackgroundLabel.BackColor = Color.FromArgb(51, 146, 178);
		headerBackgroundLabel.CausesValidation = false;
		headerBackgroundLabel.Dock = DockStyle.Top;
		headerBackgroundLabel.Font = new Font(StringResolver.GetString(1998642436), 9f);
		headerBackgroundLabel.Location = new Point(0, 0);
		headerBackgroundLabel.Name = StringResolver.GetString(1998710654);
		headerBackgroundLabel.Size = new Size(590, 83);
		headerBackgroundLabel.TabIndex = 14;
		bottomArrowLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		bottomArrowLabel.Font = new Font(StringResolver.GetString(1998642436), 9f);
		bottomArrowLabel.Location = new Point(30, 321);
		bottomArrowLabel.Margin = new Padding(0);
		bottomArrowLabel.Name = StringResolver.GetString(1998710543);
		bottomArrowLabel.Size = new Size(25, 13);
		bottomArrowLabel.TabIndex = 3;
		bottomArrowLabel.Visible = false;
		topArrowLabel.Font = new Font(StringResolver.GetString(1998642436), 9f);
		topArrowLabel.Image = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998710561));
		topArrowLabel.Location = new Point(30, 0);
		topArrowLabel.Margin = new Padding(0);
		topArrowLabel.Name = StringResolver.GetString(1998710590);
		topArrowLabel.Size = new Size(25, 13);
		topArrowLabel.TabIndex = 1;
		topArrowLabel.Visible = false;
		compactImageLabel.Anchor = AnchorStyles.Left;
		compactImageLabel.ImageAlign = ContentAlignment.TopCenter;
		compactImageLabel.Location = new Point(20, 16);
		compactImageLabel.Margin = new Padding(20, 0, 3, 0);
		compactImageLabel.Name = StringResolver.GetString(1998710733);
		compactImageLabel.Size = new Size(71, 61);
		compactImageLabel.TabIndex = 13;
		compactTable.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		compactTable.BackColor = Color.GhostWhite;
		compactTable.ColumnCount = 2;
		compactTable.ColumnStyles.Add(new ColumnStyle());
		compactTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		compactTable.Controls.Add(compactFlowPanel, 1, 0);
		compactTable.Controls.Add(compactImageLabel, 0, 0);
		compactTable.Location = new Point(1, 13);
		compactTable.Margin = new Padding(0, 13, 0, 13);
		compactTable.Name = StringResolver.GetString(1998710759);
		compactTable.RowCount = 1;
		compactTable.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
		compactTable.Size = new Size(590, 93);
		compactTable.TabIndex = 16;
		compactTable.Visible = false;
		compactFlowPanel.Anchor = AnchorStyles.Left;
		compactFlowPanel.AutoSize = true;
		compactFlowPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		compactFlowPanel.Controls.Add(compactMessageLabel);
		compactFlowPanel.Controls.Add(compactBuyLink);
		compactFlowPanel.Location = new Point(94, 33);
		compactFlowPanel.Margin = new Padding(0);
		compactFlowPanel.Name = StringResolver.GetString(1998710777);
		compactFlowPanel.Size = new Size(279, 26);
		compactFlowPanel.TabIndex = 15;
		compactMessageLabel.AutoSize = true;
		compactMessageLabel.BackColor = Color.GhostWhite;
		compactMessageLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		compactMessageLabel.Location = new Point(15, 0);
		compactMessageLabel.Margin = new Padding(15, 0, 20, 0);
		compactMessageLabel.Name = StringResolver.GetString(1998710675);
		compactMessageLabel.Padding = new Padding(0, 3, 3, 3);
		compactMessageLabel.Size = new Size(122, 26);
		compactMessageLabel.TabIndex = 14;
		compactMessageLabel.Text = StringResolver.GetString(1998710675);
		compactMessageLabel.TextAlign = ContentAlignment.BottomLeft;
		compactBuyLink.AutoSize = true;
		compactBuyLink.Cursor = Cursors.Hand;
		compactFlowPanel.SetFlowBreak(compactBuyLink, true);
		compactBuyLink.Font = new Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		compactBuyLink.UnderlineOnHover = true;
		compactBuyLink.Location = new Point(172, 0);
		compactBuyLink.Margin = new Padding(15, 0, 20, 0);
		compactBuyLink.Name = StringResolver.GetString(1998710693);
		compactBuyLink.Padding = new Padding(0, 3, 3, 3);
		compactBuyLink.Size = new Size(87, 26);
		compactBuyLink.TabIndex = 15;
		compactBuyLink.Text = StringResolver.GetString(1998710693);
		compactBuyLink.Click += Buy_Click;
		AutoScaleMode = AutoScaleMode.None;
		AutoSize = true;
		AutoSizeMode = AutoSizeMode.GrowAndShrink;
		BackColor = Color.Fuchsia;
		ClientSize = new Size(592, 360);
		Controls.Add(bottomArrowLabel);
		Controls.Add(topArrowLabel);
		Controls.Add(expandedPanel);
		Controls.Add(compactTable);
		FormBorderStyle = FormBorderStyle.None;
		Name = StringResolver.GetString(1998710709);
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.Manual;
		Text = StringResolver.GetString(1998710709);
		TransparencyKey = Color.Fuchsia;
		Deactivate += TipPopup_Deactivate;
		Load += delegate
		{
			AnimateWindow(Handle, 100, 393220);
		};
		Paint += delegate(object sender, PaintEventArgs e)
		{
			Control framed = expandedPanel.Visible ? (Control)expandedPanel : compactTable;
			e.Graphics.DrawRectangle(new Pen(titleLabel.BackColor), new Rectangle(framed.Left - 1, framed.Top - 1, framed.Width + 1, framed.Height + 1));
		};
		KeyDown += delegate(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				closedByUser = true;
				Close();
			}
		};
		expandedPanel.ResumeLayout(false);
		expandedPanel.PerformLayout();
		featuresTable.ResumeLayout(false);
		featuresTable.PerformLayout();
		editionsTable.ResumeLayout(false);
		editionsTable.PerformLayout();
		compactTable.ResumeLayout(false);
		compactTable.PerformLayout();
		compactFlowPanel.ResumeLayout(false);
		compactFlowPanel.PerformLayout();
		ResumeLayout(false);
	}
}
