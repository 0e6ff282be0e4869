/*
 * Modal dialog that edits the parallax settings of a SectionFormat object the caller hands in with
 * SetSectionFormat before showing it. On Load the object's values fill the radio labels and the
 * numeric field. Each option change then swaps the preview image. Clicking OK writes the choices
 * back into that same object, which GetSectionFormat returns. Cancel skips btOK_Click, so the
 * object stays unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Text;
using System.Windows.Forms;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project;
using NorroTor.BL.Project.SectionFormats;

public sealed class SectionFormatDialog : Form
{
	/// <summary>
	/// Set while frm_Load fills the controls, so that UpdateImagePreview does nothing until every
	/// value is in place.
	/// </summary>
	private bool settingLayout;
	/// <summary>
	/// Must be set before the form loads, because frm_Load and btOK_Click dereference it without a
	/// null check.
	/// </summary>
	private SectionFormat formatter;

	private IContainer components;
	private Panel panPreview;
	private SeparatorLabel sepPreview;
	private TableLayoutPanel tlpOptions;
	private UnderlineLabel lbTitle;
	private SeparatorLabel sepOptions;
	private RadioLabel rdDisableParallax;
	private UnderlineLabel lbVParallax;
	private RadioLabel rdVParallax;
	private UnderlineLabel lbHParallax;
	private RadioLabel rdHParallax;
	private UnderlineLabel lbRParallax;
	private RadioLabel rdRParallax;
	private UnderlineLabel lbDisableParallax;
	private UnderlineLabel lbEffectSize;
	private DynamicFieldControl udEffectSize;
	private PictureBox picPreview;
	private RoundedButton btOK;
	private RoundedButton btCancel;

	public SectionFormatDialog()
	{
		InitializeComponent();
		ControlLocalizer.LocalizeControls(this.Controls, "Dlg.Section.Parallax");
	}

	public SectionFormat GetSectionFormat()
	{
		return this.formatter;
	}

	public void SetSectionFormat(SectionFormat value)
	{
		this.formatter = value;
	}

	private void panPreview_Paint(object sender, PaintEventArgs e)
	{
		ImageHelpers.DrawBorder(e.Graphics, panPreview);
	}

	private void frm_Load(object sender, EventArgs e)
	{
		ImageHelpers.SetWindowBorderColor(this.Handle, 16382457);

		this.settingLayout = true;

		// The horizontal and vertical options can't be picked by the user, but the checks below
		// still select them when the stored format uses them.
		this.rdHParallax.Enabled = false;
		this.rdVParallax.Enabled = false;

		if (!this.formatter.Parallax)
			this.rdDisableParallax.Checked = true;
		else if (this.formatter.ParallaxEffect == SectionFormatParallaxDirection.Radial)
			this.rdRParallax.Checked = true;
		else if (this.formatter.ParallaxEffect == SectionFormatParallaxDirection.Horizontal)
			this.rdHParallax.Checked = true;
		else if (this.formatter.ParallaxEffect == SectionFormatParallaxDirection.Vertical)
			this.rdVParallax.Checked = true;

		this.udEffectSize.NumericValue = this.formatter.ParallaxZoom;

		this.settingLayout = false;

		UpdateImagePreview();
	}

	private void rdParallax_CheckedChanged(object sender, EventArgs e)
	{
		// The size field is enabled only for radial or horizontal parallax, and is disabled for no
		// parallax and for vertical.
		this.udEffectSize.Enabled = this.lbEffectSize.Enabled = (this.rdRParallax.Checked || this.rdHParallax.Checked); 
		UpdateImagePreview();
	}

	private void UpdateImagePreview()
	{
		if (this.settingLayout)
			return;

		// If no option is checked, the path ends at the folder, so FromFile fails and the catch
		// below clears the preview.
		string imgPath = Application.StartupPath + @"\IcoMoon\64X64\";
		if (this.rdDisableParallax.Checked)
			imgPath += @"BlockNoParallax2.png";
		else if (this.rdRParallax.Checked)
			imgPath += @"BlockRadialParallax2.png";
		else if (this.rdHParallax.Checked)
			imgPath += @"BlockHParallax2.png";
		else if (this.rdVParallax.Checked)
			imgPath += @"BlockVParallax2.png";

		try
		{
			this.picPreview.Image = Image.FromFile(imgPath);
		}
		catch
		{
			this.picPreview.Image = null;
		}
	}

	private void btOK_Click(object sender, EventArgs e)
	{
		// When "disable" is chosen, ParallaxEffect keeps its previous value and only Parallax
		// turns false.
		this.formatter.Parallax = this.rdDisableParallax.Checked ? false : true;

		if (this.rdRParallax.Checked)
			this.formatter.ParallaxEffect = SectionFormatParallaxDirection.Radial;
		else if (this.rdHParallax.Checked)
			this.formatter.ParallaxEffect = SectionFormatParallaxDirection.Horizontal;
		else if (this.rdVParallax.Checked)
			this.formatter.ParallaxEffect = SectionFormatParallaxDirection.Vertical;

		// Zoom is stored even when the size field is disabled.
		this.formatter.ParallaxZoom = (int)this.udEffectSize.NumericValue;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
			this.components.Dispose();
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(SectionFormatDialog));
		this.panPreview = new Panel();
		this.picPreview = new PictureBox();
		this.tlpOptions = new TableLayoutPanel();
		this.lbEffectSize = new UnderlineLabel(this.components);
		this.udEffectSize = new DynamicFieldControl();
		this.lbVParallax = new UnderlineLabel(this.components);
		this.rdVParallax = new RadioLabel();
		this.lbHParallax = new UnderlineLabel(this.components);
		this.rdHParallax = new RadioLabel();
		this.lbRParallax = new UnderlineLabel(this.components);
		this.rdRParallax = new RadioLabel();
		this.lbDisableParallax = new UnderlineLabel(this.components);
		this.lbTitle = new UnderlineLabel(this.components);
		this.sepOptions = new SeparatorLabel();
		this.rdDisableParallax = new RadioLabel();
		this.sepPreview = new SeparatorLabel();
		this.btOK = new RoundedButton();
		this.btCancel = new RoundedButton();
		this.panPreview.SuspendLayout();
		((ISupportInitialize)(this.picPreview)).BeginInit();
		this.tlpOptions.SuspendLayout();
		this.SuspendLayout();
		// 
		// panPreview
		// 
		this.panPreview.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.panPreview.BackColor = Color.White;
		this.panPreview.Controls.Add(this.picPreview);
		this.panPreview.Controls.Add(this.tlpOptions);
		this.panPreview.Controls.Add(this.sepPreview);
		this.panPreview.Location = new Point(13, 4);
		this.panPreview.Margin = new Padding(4, 4, 4, 8);
		this.panPreview.Name = StringResolver.GetString(1998638208);
		this.panPreview.Size = new Size(789, 502);
		this.panPreview.TabIndex = 4;
		this.panPreview.Paint += new PaintEventHandler(this.panPreview_Paint);
		// 
		// picPreview
		// 
		this.picPreview.Location = new Point(489, 56);
		this.picPreview.Name = StringResolver.GetString(1998689748);
		this.picPreview.Size = new Size(280, 330);
		this.picPreview.TabIndex = 8;
		this.picPreview.TabStop = false;
		// 
		// tlpOptions
		// 
		this.tlpOptions.ColumnCount = 1;
		this.tlpOptions.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
		this.tlpOptions.Controls.Add(this.lbEffectSize, 0, 11);
		this.tlpOptions.Controls.Add(this.udEffectSize, 0, 10);
		this.tlpOptions.Controls.Add(this.lbVParallax, 0, 9);
		this.tlpOptions.Controls.Add(this.rdVParallax, 0, 8);
		this.tlpOptions.Controls.Add(this.lbHParallax, 0, 7);
		this.tlpOptions.Controls.Add(this.rdHParallax, 0, 6);
		this.tlpOptions.Controls.Add(this.lbRParallax, 0, 5);
		this.tlpOptions.Controls.Add(this.rdRParallax, 0, 4);
		this.tlpOptions.Controls.Add(this.lbDisableParallax, 0, 3);
		this.tlpOptions.Controls.Add(this.lbTitle, 0, 0);
		this.tlpOptions.Controls.Add(this.sepOptions, 0, 1);
		this.tlpOptions.Controls.Add(this.rdDisableParallax, 0, 2);
		this.tlpOptions.Location = new Point(20, 20);
		this.tlpOptions.Margin = new Padding(20, 20, 30, 20);
		this.tlpOptions.Name = StringResolver.GetString(1999193045);
		this.tlpOptions.RowCount = 12;
		this.tlpOptions.RowStyles.Add(new RowStyle());
		this.tlpOptions.RowStyles.Add(new RowStyle());
		this.tlpOptions.RowStyles.Add(new RowStyle());
		this.tlpOptions.RowStyles.Add(new RowStyle());
		this.tlpOptions.RowStyles.Add(new RowStyle());
		this.tlpOptions.RowStyles.Add(new RowStyle());
		this.tlpOptions.RowStyles.Add(new RowStyle());
		this.tlpOptions.RowStyles.Add(new RowStyle());
		this.tlpOptions.RowStyles.Add(new RowStyle());
		this.tlpOptions.RowStyles.Add(new RowStyle());
		this.tlpOptions.RowStyles.Add(new RowStyle());
		this.tlpOptions.RowStyles.Add(new RowStyle());
		this.tlpOptions.Size = new Size(436, 453);
		this.tlpOptions.TabIndex = 7;
		// 
		// lbEffectSize
		// 
		this.lbEffectSize.AutoEllipsis = true;
		this.lbEffectSize.AutoSize = true;
		this.lbEffectSize.Dock = DockStyle.Fill;
		this.lbEffectSize.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.lbEffectSize.ForeColor = Color.FromArgb(64, 64, 64);
		this.lbEffectSize.ImeMode = ImeMode.NoControl;
		this.lbEffectSize.Location = new Point(2, 332);
		this.lbEffectSize.Margin = new Padding(2, 6, 3, 3);
		this.lbEffectSize.Name = StringResolver.GetString(1999313563);
		this.lbEffectSize.Size = new Size(431, 118);
		this.lbEffectSize.TabIndex = 51;
		this.lbEffectSize.Text = StringResolver.GetString(1999313563);
		// 
		// udEffectSize
		// 
		this.udEffectSize.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.udEffectSize.AutoValidate = AutoValidate.Disable;
		this.udEffectSize.IsHidden = true;
		this.udEffectSize.DefaultWidth = 120;
		this.udEffectSize.FontLabelText = null;
		this.udEffectSize.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.udEffectSize.InputKind = DynamicFieldControl.EditorKind.Numeric;
		this.udEffectSize.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999313582));
		this.udEffectSize.Location = new Point(2, 296);
		this.udEffectSize.Margin = new Padding(2, 20, 0, 0);
		this.udEffectSize.Name = StringResolver.GetString(1999313218);
		this.udEffectSize.Size = new Size(141, 30);
		this.udEffectSize.TabIndex = 50;
		this.udEffectSize.Text = StringResolver.GetString(1999216478);
		this.udEffectSize.BoldButton = null;
		this.udEffectSize.ItalicButton = null;
		// 
		// lbVParallax
		// 
		this.lbVParallax.AutoEllipsis = true;
		this.lbVParallax.AutoSize = true;
		this.lbVParallax.Dock = DockStyle.Fill;
		this.lbVParallax.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.lbVParallax.ForeColor = Color.FromArgb(64, 64, 64);
		this.lbVParallax.ImeMode = ImeMode.NoControl;
		this.lbVParallax.Location = new Point(25, 256);
		this.lbVParallax.Margin = new Padding(25, 4, 3, 3);
		this.lbVParallax.Name = StringResolver.GetString(1999313228);
		this.lbVParallax.Size = new Size(408, 17);
		this.lbVParallax.TabIndex = 43;
		this.lbVParallax.Text = StringResolver.GetString(1999313228);
		// 
		// rdVParallax
		// 
		this.rdVParallax.SetAutoScaleMode(AutoScaleMode.None);
		this.rdVParallax.AutoSize = true;
		this.rdVParallax.BackgroundImageLayout = ImageLayout.None;
		this.rdVParallax.Location = new Point(3, 232);
		this.rdVParallax.OuterMargin = new Padding(3, 10, 3, 0);
		this.rdVParallax.Name = StringResolver.GetString(1999313247);
		this.rdVParallax.Size = new Size(87, 20);
		this.rdVParallax.TabIndex = 42;
		this.rdVParallax.Text = StringResolver.GetString(1999313247);
		this.rdVParallax.AddClickListener(new EventHandler(this.rdParallax_CheckedChanged));
		// 
		// lbHParallax
		// 
		this.lbHParallax.AutoEllipsis = true;
		this.lbHParallax.AutoSize = true;
		this.lbHParallax.Dock = DockStyle.Fill;
		this.lbHParallax.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.lbHParallax.ForeColor = Color.FromArgb(64, 64, 64);
		this.lbHParallax.ImeMode = ImeMode.NoControl;
		this.lbHParallax.Location = new Point(25, 202);
		this.lbHParallax.Margin = new Padding(25, 4, 3, 3);
		this.lbHParallax.Name = StringResolver.GetString(1999313262);
		this.lbHParallax.Size = new Size(408, 17);
		this.lbHParallax.TabIndex = 41;
		this.lbHParallax.Text = StringResolver.GetString(1999313262);
		// 
		// rdHParallax
		// 
		this.rdHParallax.SetAutoScaleMode(AutoScaleMode.None);
		this.rdHParallax.AutoSize = true;
		this.rdHParallax.BackgroundImageLayout = ImageLayout.None;
		this.rdHParallax.Location = new Point(3, 178);
		this.rdHParallax.OuterMargin = new Padding(3, 10, 3, 0);
		this.rdHParallax.Name = StringResolver.GetString(1999313279);
		this.rdHParallax.Size = new Size(98, 20);
		this.rdHParallax.TabIndex = 40;
		this.rdHParallax.Text = StringResolver.GetString(1999313279);
		this.rdHParallax.AddClickListener(new EventHandler(this.rdParallax_CheckedChanged));
		// 
		// lbRParallax
		// 
		this.lbRParallax.AutoEllipsis = true;
		this.lbRParallax.AutoSize = true;
		this.lbRParallax.Dock = DockStyle.Fill;
		this.lbRParallax.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.lbRParallax.ForeColor = Color.FromArgb(64, 64, 64);
		this.lbRParallax.ImeMode = ImeMode.NoControl;
		this.lbRParallax.Location = new Point(25, 148);
		this.lbRParallax.Margin = new Padding(25, 4, 3, 3);
		this.lbRParallax.Name = StringResolver.GetString(1999313164);
		this.lbRParallax.Size = new Size(408, 17);
		this.lbRParallax.TabIndex = 39;
		this.lbRParallax.Text = StringResolver.GetString(1999313164);
		// 
		// rdRParallax
		// 
		this.rdRParallax.SetAutoScaleMode(AutoScaleMode.None);
		this.rdRParallax.AutoSize = true;
		this.rdRParallax.BackgroundImageLayout = ImageLayout.None;
		this.rdRParallax.Location = new Point(3, 124);
		this.rdRParallax.OuterMargin = new Padding(3, 10, 3, 0);
		this.rdRParallax.Name = StringResolver.GetString(1999313180);
		this.rdRParallax.Size = new Size(102, 20);
		this.rdRParallax.TabIndex = 38;
		this.rdRParallax.Text = StringResolver.GetString(1999313180);
		this.rdRParallax.AddClickListener(new EventHandler(this.rdParallax_CheckedChanged));
		// 
		// lbDisableParallax
		// 
		this.lbDisableParallax.AutoEllipsis = true;
		this.lbDisableParallax.AutoSize = true;
		this.lbDisableParallax.Dock = DockStyle.Fill;
		this.lbDisableParallax.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.lbDisableParallax.ForeColor = Color.FromArgb(64, 64, 64);
		this.lbDisableParallax.ImeMode = ImeMode.NoControl;
		this.lbDisableParallax.Location = new Point(25, 94);
		this.lbDisableParallax.Margin = new Padding(25, 4, 3, 3);
		this.lbDisableParallax.Name = StringResolver.GetString(1999313196);
		this.lbDisableParallax.Size = new Size(408, 17);
		this.lbDisableParallax.TabIndex = 37;
		this.lbDisableParallax.Text = StringResolver.GetString(1999313196);
		// 
		// lbTitle
		// 
		this.lbTitle.AutoSize = true;
		this.lbTitle.Dock = DockStyle.Fill;
		this.lbTitle.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.lbTitle.ImeMode = ImeMode.NoControl;
		this.lbTitle.Location = new Point(0, 0);
		this.lbTitle.Margin = new Padding(0);
		this.lbTitle.Name = StringResolver.GetString(1998642262);
		this.lbTitle.Size = new Size(436, 20);
		this.lbTitle.TabIndex = 5;
		this.lbTitle.Text = StringResolver.GetString(1998642262);
		// 
		// sepOptions
		// 
		this.sepOptions.Dock = DockStyle.Fill;
		this.sepOptions.TextColor = Color.FromArgb(68, 68, 68);
		this.sepOptions.ImeMode = ImeMode.NoControl;
		this.sepOptions.Location = new Point(0, 40);
		this.sepOptions.LineMargin = new Padding(0, 20, 0, 0);
		this.sepOptions.Name = StringResolver.GetString(1998690757);
		this.sepOptions.Size = new Size(436, 20);
		this.sepOptions.TabIndex = 6;
		this.sepOptions.Text = StringResolver.GetString(1998690757);
		this.sepOptions.TextAlign = ContentAlignment.MiddleLeft;
		// 
		// rdDisableParallax
		// 
		this.rdDisableParallax.SetAutoScaleMode(AutoScaleMode.None);
		this.rdDisableParallax.AutoSize = true;
		this.rdDisableParallax.BackgroundImageLayout = ImageLayout.None;
		this.rdDisableParallax.Location = new Point(3, 70);
		this.rdDisableParallax.OuterMargin = new Padding(3, 10, 3, 0);
		this.rdDisableParallax.Name = StringResolver.GetString(1999313214);
		this.rdDisableParallax.Size = new Size(88, 20);
		this.rdDisableParallax.TabIndex = 7;
		this.rdDisableParallax.Text = StringResolver.GetString(1999313214);
		this.rdDisableParallax.AddClickListener(new EventHandler(this.rdParallax_CheckedChanged));
		// 
		// sepPreview
		// 
		this.sepPreview.TextColor = Color.FromArgb(68, 68, 68);
		this.sepPreview.ImeMode = ImeMode.NoControl;
		this.sepPreview.Location = new Point(486, 20);
		this.sepPreview.LineMargin = new Padding(0, 10, 20, 0);
		this.sepPreview.Name = StringResolver.GetString(1998689765);
		this.sepPreview.Size = new Size(283, 20);
		this.sepPreview.TabIndex = 3;
		this.sepPreview.Text = StringResolver.GetString(1998689765);
		this.sepPreview.TextAlign = ContentAlignment.MiddleLeft;
		// 
		// btOK
		// 
		this.btOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.btOK.BackColor = Color.White;
		this.btOK.DialogResult = DialogResult.OK;
		this.btOK.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		this.btOK.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		this.btOK.FlatStyle = FlatStyle.Flat;
		this.btOK.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.btOK.ButtonImage = null;
		this.btOK.ImeMode = ImeMode.NoControl;
		this.btOK.Dimmed = false;
		this.btOK.Location = new Point(534, 518);
		this.btOK.Margin = new Padding(4);
		this.btOK.Name = StringResolver.GetString(1998642455);
		this.btOK.Size = new Size(130, 30);
		this.btOK.TabIndex = 9;
		this.btOK.Text = StringResolver.GetString(1998642455);
		this.btOK.UseVisualStyleBackColor = false;
		this.btOK.Click += new EventHandler(this.btOK_Click);
		// 
		// btCancel
		// 
		this.btCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.btCancel.BackColor = Color.White;
		this.btCancel.DialogResult = DialogResult.Cancel;
		this.btCancel.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		this.btCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		this.btCancel.FlatStyle = FlatStyle.Flat;
		this.btCancel.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.btCancel.ButtonImage = null;
		this.btCancel.ImeMode = ImeMode.NoControl;
		this.btCancel.Dimmed = false;
		this.btCancel.Location = new Point(672, 518);
		this.btCancel.Margin = new Padding(4);
		this.btCancel.Name = StringResolver.GetString(1998642467);
		this.btCancel.Size = new Size(130, 30);
		this.btCancel.TabIndex = 10;
		this.btCancel.Text = StringResolver.GetString(1998642467);
		this.btCancel.UseVisualStyleBackColor = false;
		// 
		// SectionFormatDialog
		// 
		this.AcceptButton = this.btOK;
		this.AutoScaleMode = AutoScaleMode.None;
		this.BackColor = Color.FromArgb(249, 249, 249);
		this.CancelButton = this.btCancel;
		this.ClientSize = new Size(815, 561);
		this.Controls.Add(this.btOK);
		this.Controls.Add(this.btCancel);
		this.Controls.Add(this.panPreview);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringResolver.GetString(1999313352);
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringResolver.GetString(1998643055);
		this.Load += new EventHandler(this.frm_Load);
		this.panPreview.ResumeLayout(false);
		((ISupportInitialize)(this.picPreview)).EndInit();
		this.tlpOptions.ResumeLayout(false);
		this.tlpOptions.PerformLayout();
		this.ResumeLayout(false);
	}
}
