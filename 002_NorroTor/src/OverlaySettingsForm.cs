/*
 * A dialog that edits a background overlay object given by the caller, with a live browser
 * preview. The caller must call SetOverlay before the form loads, because Load reads every value
 * from that object to fill the inputs. Each change to an input builds a fresh overlay model from
 * the inputs and reloads the preview HTML from that model's CSS and markup. Only OK writes the
 * input values back into the caller's object, so Cancel leaves it unchanged. GetOverlay returns
 * that same object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using NorroTor.BL.Core;
using NorroTor.BL.Project.SectionFormats.Backgrounds;

public sealed class OverlaySettingsForm : Form
{
    /// <summary>
    /// True while Load fills the inputs, so the change handlers they fire don't render a
    /// half-filled preview.
    /// </summary>
    private bool isFirstLoad;
    /// <summary>
    /// Stops a refresh from starting again while a preview reload is still running.
    /// </summary>
    private bool processing;

    private NorroTor.Browser.BrowserControl browser;
    /// <summary>
    /// The caller's object. It is changed in place, and only by ButtonOk_Click.
    /// </summary>
    private SectionFormatBackgroundOverlay currentBackground;

    private IContainer components;
    private Panel panelMain;
    private SeparatorLabel separatorPreview;
    private Panel panelPreview;
    private TableLayoutPanel tableLayoutSettings;
    private UnderlineLabel labelTitle;
    private SeparatorLabel separatorColor;
    private DynamicFieldControl colorInputPickerColor;
    private DynamicFieldControl colorInputOpacity;
    private ActionLabel checkCheckColorTransition;
    private DynamicFieldControl colorInputColorTransition0;
    private DynamicFieldControl colorInputColorTransition1;
    private RoundedButton buttonOk;
    private RoundedButton buttonCancel;

    public OverlaySettingsForm()
    {
        InitializeComponent();
        ControlLocalizer.LocalizeControls(this.Controls, "View.Dlgs.Project.FormBackground");
    }
    /// <summary>
    /// Returns the instance passed to SetOverlay, edited only if OK was clicked.
    /// </summary>
    public SectionFormatBackgroundOverlay GetOverlay()
    {
        return this.currentBackground;
    }
    public void SetOverlay(SectionFormatBackgroundOverlay overlay)
    {
        this.currentBackground = overlay;
    }

    #region designer event
    private void PanelMain_Paint(object sender, PaintEventArgs e)
    {
        ImageHelpers.DrawBorder(e.Graphics, this.panelMain);
    }
    private void OverlaySettingsForm_Load(object sender, EventArgs e)
    {
        ImageHelpers.SetWindowBorderColor(this.Handle, 16382457);
        this.isFirstLoad = true;
        this.panelPreview.Controls.Add(this.createBrowserInstance());
        this.colorInputPickerColor.FillColor = this.currentBackground.Color;
        this.colorInputOpacity.NumericValue = (decimal)this.currentBackground.Opacity;
        this.checkCheckColorTransition.Checked = this.currentBackground.ColorTransition;
        // The two transition colour inputs are enabled only while the transition box is checked.
        this.colorInputColorTransition0.Enabled = this.colorInputColorTransition1.Enabled = this.checkCheckColorTransition.Checked;
        this.colorInputColorTransition0.FillColor = this.currentBackground.IntermediateColor;
        this.colorInputColorTransition1.FillColor = this.currentBackground.EndColor;
        this.isFirstLoad = false;
        // One refresh once every input holds its value.
        formBackgroundOverlayRefreshPreview(sender, e);
    }
    #endregion


    #region internal methods
    /// <summary>
    /// Создает экземпляр <see cref="NorroTor.Browser.BrowserControl"/> для предварительного просмотра наложения.
    /// </summary>
    /// <returns>Возвращает экземпляр.</returns>
    private NorroTor.Browser.BrowserControl createBrowserInstance()
    {
        this.browser = new NorroTor.Browser.BrowserControl
        {
            Name = "browserPreview",
            Dock = DockStyle.Fill,
        };
        // The preview is rendered again when the browser reports it is ready, so a page is shown
        // even if the refresh from Load came too early.
        this.browser.BrowserReady += new EventHandler(this.formBackgroundOverlayRefreshPreview);
        BrowserControlExtensions.InitializeWithSpinner(this.browser, "View.Dlgs.Project.FormBackground", false, false, null);
        // The context menu works only in debug mode, and only when browser debugging is not
        // hidden.
        this.browser.CtxMenu.Disable = !BLManager.GetInstance().DebugConfiguration.DebugMode || BLManager.GetInstance().DebugConfiguration.HideBrowserDebug;

        return this.browser;
    }
    private void CheckColorTransition_Click(object sender, EventArgs e)
    {
        // Applies the same enable rule as Load, then redraws the preview for the new state.
        this.colorInputColorTransition0.Enabled = this.colorInputColorTransition1.Enabled = this.checkCheckColorTransition.Checked;

        this.formBackgroundOverlayRefreshPreview(sender, e);
    }
    /// <summary>
    /// Обновление предварительного просмотра.
    /// </summary>
    private void formBackgroundOverlayRefreshPreview(object sender, EventArgs e)
    {
        if (!this.isFirstLoad && !this.processing)
        {
            this.processing = true;
            // The model is built from the inputs, not from currentBackground, so the preview shows
            // unsaved edits and the caller's object stays untouched.
            var model = new SectionFormatBackgroundOverlay
            {
                Color = this.colorInputPickerColor.FillColor,
                Opacity = (int)this.colorInputOpacity.NumericValue,
                ColorTransition = this.checkCheckColorTransition.Checked,
                IntermediateColor = this.colorInputColorTransition0.FillColor,
                EndColor = this.colorInputColorTransition1.FillColor,
            };

            // The head holds the overlay's CSS. The body draws a checkerboard and centres a div
            // that carries the model's attributes around a sample label.
            this.browser.LoadHTML(
                "<!DOCTYPE html><html dir='ltr'><head>" +
                model.GetCSS(0) +
                "<style type='text/css'>" +
                "html, body { height: 100%; width: 100%; margin: 0; padding: 0; box-sizing: border-box; }" +
                "body { padding: 0.5rem; background: #aaa; background-image: url('data:image/png;base64," + getCheckerImage() + "'); background-size: 32px 32px; display: flex; justify-content: center; align-items: center; }" +
                "</style>" +
                "</head><body>" +
                "<div class='overlay'" + model.GetHTML(0) + "><span style='background: #fff; color: #000; padding: 4px 8px; border-radius: 2px; box-shadow: 2px 2px 5px rgba(0, 0, 0, 0.25);'>Overlay effect</span></div>" +
                "</body></html>"
            );

            this.processing = false;
        }
    }
    /// <summary>
    /// Получение картинки "шахматки" в кодировке "base64"
    /// </summary>
    /// <returns>Возвращает строку с закодированной картинкой.</returns>
    private string getCheckerImage()
    {
        try
        {
            // The checkerboard image is read from views/images under the application's startup
            // folder.
            return Convert.ToBase64String(System.IO.File.ReadAllBytes(System.Windows.Forms.Application.StartupPath + "/views/images/Temp.png"));
        }
        catch
        {
            // On any read failure the data URL is empty, and the body falls back to its plain #aaa
            // colour.
            return string.Empty;
        }
    }
    private void ButtonOk_Click(object sender, EventArgs e)
    {
        // The button's DialogResult closes the form after this handler copies every input into the
        // caller's object.
        this.currentBackground.Color = this.colorInputPickerColor.FillColor;
        this.currentBackground.Opacity = (int)this.colorInputOpacity.NumericValue;
        this.currentBackground.ColorTransition = this.checkCheckColorTransition.Checked;
        this.currentBackground.IntermediateColor = this.colorInputColorTransition0.FillColor;
        this.currentBackground.EndColor = this.colorInputColorTransition1.FillColor;
    }
    #endregion

    protected override void Dispose(bool disposing)
    {
        // Releases the components container, which owns the title label.
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout. The colour, opacity and transition inputs send their changes to the
    /// preview refresh, and the transition box sends its clicks to CheckColorTransition_Click.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        var resources = new ComponentResourceManager(typeof(OverlaySettingsForm));
        string fontFamily = StringResolver.GetString(1998642436);
        this.panelMain = new Panel();
        this.tableLayoutSettings = new TableLayoutPanel();
        this.colorInputColorTransition1 = new DynamicFieldControl();
        this.colorInputColorTransition0 = new DynamicFieldControl();
        this.checkCheckColorTransition = new ActionLabel();
        this.colorInputOpacity = new DynamicFieldControl();
        this.colorInputPickerColor = new DynamicFieldControl();
        this.labelTitle = new UnderlineLabel(this.components);
        this.separatorColor = new SeparatorLabel();
        this.panelPreview = new Panel();
        this.separatorPreview = new SeparatorLabel();
        this.buttonOk = new RoundedButton();
        this.buttonCancel = new RoundedButton();
        this.panelMain.SuspendLayout();
        this.tableLayoutSettings.SuspendLayout();
        this.SuspendLayout();
        // 
        // panelMain
        // 
        this.panelMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.panelMain.BackColor = Color.White;
        this.panelMain.Controls.Add(this.tableLayoutSettings);
        this.panelMain.Controls.Add(this.panelPreview);
        this.panelMain.Controls.Add(this.separatorPreview);
        this.panelMain.Location = new Point(13, 4);
        this.panelMain.Margin = new Padding(4, 4, 4, 8);
        this.panelMain.Name = StringResolver.GetString(1998638208);
        this.panelMain.Size = new Size(789, 502);
        this.panelMain.TabIndex = 4;
        this.panelMain.Paint += new PaintEventHandler(this.PanelMain_Paint);
        // 
        // tableLayoutSettings
        // 
        this.tableLayoutSettings.ColumnCount = 1;
        this.tableLayoutSettings.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        this.tableLayoutSettings.Controls.Add(this.colorInputColorTransition1, 0, 6);
        this.tableLayoutSettings.Controls.Add(this.colorInputColorTransition0, 0, 5);
        this.tableLayoutSettings.Controls.Add(this.checkCheckColorTransition, 0, 4);
        this.tableLayoutSettings.Controls.Add(this.colorInputOpacity, 0, 3);
        this.tableLayoutSettings.Controls.Add(this.colorInputPickerColor, 0, 2);
        this.tableLayoutSettings.Controls.Add(this.labelTitle, 0, 0);
        this.tableLayoutSettings.Controls.Add(this.separatorColor, 0, 1);
        this.tableLayoutSettings.Location = new Point(20, 20);
        this.tableLayoutSettings.Margin = new Padding(20, 20, 30, 20);
        this.tableLayoutSettings.Name = StringResolver.GetString(1999193045);
        this.tableLayoutSettings.RowCount = 7;
        this.tableLayoutSettings.RowStyles.Add(new RowStyle());
        this.tableLayoutSettings.RowStyles.Add(new RowStyle());
        this.tableLayoutSettings.RowStyles.Add(new RowStyle());
        this.tableLayoutSettings.RowStyles.Add(new RowStyle());
        this.tableLayoutSettings.RowStyles.Add(new RowStyle());
        this.tableLayoutSettings.RowStyles.Add(new RowStyle());
        this.tableLayoutSettings.RowStyles.Add(new RowStyle());
        this.tableLayoutSettings.Size = new Size(436, 453);
        this.tableLayoutSettings.TabIndex = 7;
        // 
        // colorInputColorTransition1
        // 
        this.colorInputColorTransition1.AutoValidate = AutoValidate.Disable;
        this.colorInputColorTransition1.DefaultWidth = 180;
        this.colorInputColorTransition1.FontLabelText = null;
        this.colorInputColorTransition1.Enabled = false;
        this.colorInputColorTransition1.Font = new Font(fontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.colorInputColorTransition1.InputKind = DynamicFieldControl.EditorKind.ColorPicker;
        this.colorInputColorTransition1.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999193069));
        this.colorInputColorTransition1.Location = new Point(0, 220);
        this.colorInputColorTransition1.Margin = new Padding(0, 6, 0, 0);
        this.colorInputColorTransition1.Name = StringResolver.GetString(1999192972);
        this.colorInputColorTransition1.Size = new Size(250, 30);
        this.colorInputColorTransition1.TabIndex = 46;
        this.colorInputColorTransition1.Text = StringResolver.GetString(1999233430);
        this.colorInputColorTransition1.BoldButton = null;
        this.colorInputColorTransition1.ItalicButton = null;
        this.colorInputColorTransition1.AddClickListener(new EventHandler(this.formBackgroundOverlayRefreshPreview));
        // 
        // colorInputColorTransition0
        // 
        this.colorInputColorTransition0.AutoValidate = AutoValidate.Disable;
        this.colorInputColorTransition0.DefaultWidth = 180;
        this.colorInputColorTransition0.FontLabelText = null;
        this.colorInputColorTransition0.Enabled = false;
        this.colorInputColorTransition0.Font = new Font(fontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.colorInputColorTransition0.InputKind = DynamicFieldControl.EditorKind.ColorPicker;
        this.colorInputColorTransition0.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999192997));
        this.colorInputColorTransition0.Location = new Point(0, 184);
        this.colorInputColorTransition0.Margin = new Padding(0, 6, 0, 0);
        this.colorInputColorTransition0.Name = StringResolver.GetString(1999192653);
        this.colorInputColorTransition0.Size = new Size(250, 30);
        this.colorInputColorTransition0.TabIndex = 45;
        this.colorInputColorTransition0.Text = StringResolver.GetString(1999192691);
        this.colorInputColorTransition0.BoldButton = null;
        this.colorInputColorTransition0.ItalicButton = null;
        this.colorInputColorTransition0.AddClickListener(new EventHandler(this.formBackgroundOverlayRefreshPreview));
        // 
        // checkCheckColorTransition
        // 
        this.checkCheckColorTransition.SetScaleMode(AutoScaleMode.Inherit);
        this.checkCheckColorTransition.AutoSize = true;
        this.checkCheckColorTransition.BackgroundImageLayout = ImageLayout.None;
        this.checkCheckColorTransition.TextFont = new Font(fontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.checkCheckColorTransition.ImeMode = ImeMode.NoControl;
        this.checkCheckColorTransition.Location = new Point(3, 154);
        this.checkCheckColorTransition.OuterMargin = new Padding(3, 20, 3, 3);
        this.checkCheckColorTransition.Name = StringResolver.GetString(1999192590);
        this.checkCheckColorTransition.ContentPadding = new Padding(22, 1, 6, 0);
        this.checkCheckColorTransition.Size = new Size(209, 21);
        this.checkCheckColorTransition.TabIndex = 44;
        this.checkCheckColorTransition.Text = StringResolver.GetString(1999192590);
        this.checkCheckColorTransition.AddClickListener(new EventHandler(this.CheckColorTransition_Click));
        // 
        // colorInputOpacity
        // 
        this.colorInputOpacity.AutoValidate = AutoValidate.Disable;
        this.colorInputOpacity.DefaultWidth = 120;
        this.colorInputOpacity.FontLabelText = null;
        this.colorInputOpacity.Font = new Font(fontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.colorInputOpacity.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.colorInputOpacity.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999192622));
        this.colorInputOpacity.Location = new Point(0, 104);
        this.colorInputOpacity.Margin = new Padding(0, 6, 0, 0);
        this.colorInputOpacity.MaximumValue = 100m;
        this.colorInputOpacity.Name = StringResolver.GetString(1999192776);
        this.colorInputOpacity.Size = new Size(190, 30);
        this.colorInputOpacity.TabIndex = 43;
        this.colorInputOpacity.Text = StringResolver.GetString(1999233932);
        this.colorInputOpacity.BoldButton = null;
        this.colorInputOpacity.ItalicButton = null;
        this.colorInputOpacity.AddClickListener(new EventHandler(this.formBackgroundOverlayRefreshPreview));
        // 
        // colorInputPickerColor
        // 
        this.colorInputPickerColor.AutoValidate = AutoValidate.Disable;
        this.colorInputPickerColor.DefaultWidth = 120;
        this.colorInputPickerColor.FontLabelText = null;
        this.colorInputPickerColor.Font = new Font(fontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.colorInputPickerColor.InputKind = DynamicFieldControl.EditorKind.ColorPicker;
        this.colorInputPickerColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998966565));
        this.colorInputPickerColor.Location = new Point(0, 68);
        this.colorInputPickerColor.Name = StringResolver.GetString(1998966721);
        this.colorInputPickerColor.Size = new Size(190, 30);
        this.colorInputPickerColor.TabIndex = 12;
        this.colorInputPickerColor.Text = StringResolver.GetString(1998662920);
        this.colorInputPickerColor.BoldButton = null;
        this.colorInputPickerColor.ItalicButton = null;
        this.colorInputPickerColor.AddClickListener(new EventHandler(this.formBackgroundOverlayRefreshPreview));
        // 
        // labelTitle
        // 
        this.labelTitle.AutoSize = true;
        this.labelTitle.Dock = DockStyle.Fill;
        this.labelTitle.Font = new Font(fontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.labelTitle.ImeMode = ImeMode.NoControl;
        this.labelTitle.Location = new Point(0, 0);
        this.labelTitle.Margin = new Padding(0);
        this.labelTitle.Name = StringResolver.GetString(1998642262);
        this.labelTitle.Size = new Size(436, 20);
        this.labelTitle.TabIndex = 5;
        this.labelTitle.Text = StringResolver.GetString(1998642262);
        // 
        // separatorColor
        // 
        this.separatorColor.Dock = DockStyle.Fill;
        this.separatorColor.TextColor = Color.FromArgb(68, 68, 68);
        this.separatorColor.ImeMode = ImeMode.NoControl;
        this.separatorColor.Location = new Point(0, 40);
        this.separatorColor.LineMargin = new Padding(0, 20, 0, 0);
        this.separatorColor.Name = StringResolver.GetString(1998690757);
        this.separatorColor.Size = new Size(436, 20);
        this.separatorColor.TabIndex = 6;
        this.separatorColor.Text = StringResolver.GetString(1998690757);
        this.separatorColor.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // panelPreview
        // 
        this.panelPreview.Location = new Point(489, 56);
        this.panelPreview.Name = StringResolver.GetString(1999057138);
        this.panelPreview.Size = new Size(280, 330);
        this.panelPreview.TabIndex = 4;
        // 
        // separatorPreview
        // 
        this.separatorPreview.TextColor = Color.FromArgb(68, 68, 68);
        this.separatorPreview.ImeMode = ImeMode.NoControl;
        this.separatorPreview.Location = new Point(486, 20);
        this.separatorPreview.LineMargin = new Padding(0, 10, 20, 0);
        this.separatorPreview.Name = StringResolver.GetString(1998689765);
        this.separatorPreview.Size = new Size(283, 20);
        this.separatorPreview.TabIndex = 3;
        this.separatorPreview.Text = StringResolver.GetString(1998689765);
        this.separatorPreview.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // buttonOk
        // 
        this.buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.buttonOk.BackColor = Color.White;
        this.buttonOk.DialogResult = DialogResult.OK;
        this.buttonOk.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        this.buttonOk.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        this.buttonOk.FlatStyle = FlatStyle.Flat;
        this.buttonOk.Font = new Font(fontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.buttonOk.ButtonImage = null;
        this.buttonOk.ImeMode = ImeMode.NoControl;
        this.buttonOk.Dimmed = false;
        this.buttonOk.Location = new Point(534, 518);
        this.buttonOk.Margin = new Padding(4);
        this.buttonOk.Name = StringResolver.GetString(1998642455);
        this.buttonOk.Size = new Size(130, 30);
        this.buttonOk.TabIndex = 9;
        this.buttonOk.Text = StringResolver.GetString(1998642455);
        this.buttonOk.UseVisualStyleBackColor = false;
        this.buttonOk.Click += new EventHandler(this.ButtonOk_Click);
        // 
        // buttonCancel
        // 
        this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.buttonCancel.BackColor = Color.White;
        this.buttonCancel.DialogResult = DialogResult.Cancel;
        this.buttonCancel.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        this.buttonCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        this.buttonCancel.FlatStyle = FlatStyle.Flat;
        this.buttonCancel.Font = new Font(fontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.buttonCancel.ButtonImage = null;
        this.buttonCancel.ImeMode = ImeMode.NoControl;
        this.buttonCancel.Dimmed = false;
        this.buttonCancel.Location = new Point(672, 518);
        this.buttonCancel.Margin = new Padding(4);
        this.buttonCancel.Name = StringResolver.GetString(1998642467);
        this.buttonCancel.Size = new Size(130, 30);
        this.buttonCancel.TabIndex = 10;
        this.buttonCancel.Text = StringResolver.GetString(1998642467);
        this.buttonCancel.UseVisualStyleBackColor = false;
        // 
        // OverlaySettingsForm
        // 
        this.AcceptButton = this.buttonOk;
        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = Color.FromArgb(249, 249, 249);
        this.CancelButton = this.buttonCancel;
        this.ClientSize = new Size(815, 561);
        this.Controls.Add(this.buttonOk);
        this.Controls.Add(this.buttonCancel);
        this.Controls.Add(this.panelMain);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.GetString(1999192800);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringResolver.GetString(1998643055);
        this.Load += new EventHandler(this.OverlaySettingsForm_Load);
        this.panelMain.ResumeLayout(false);
        this.tableLayoutSettings.ResumeLayout(false);
        this.tableLayoutSettings.PerformLayout();
        this.ResumeLayout(false);
    }
}
