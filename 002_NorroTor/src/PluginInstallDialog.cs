/*
 * Shows a modal dialog that describes one remote plugin app and lets the user install it. The
 * constructor fetches the app's remote descriptor, and the Load handler fills the labels, price
 * texts and preview from it, or closes with Cancel when none was found. The install button's
 * handler, wired in InitializeComponent, disables the form, opens a progress dialog and starts the
 * install with OnRequestExecFinished as its completion callback. That callback moves to the UI
 * thread, re-enables the form, closes the progress dialog and sets the dialog result: Cancel on an
 * exception, OK otherwise.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Project.Common.PluginApps.Descriptors;

public sealed class PluginInstallDialog : Form
{
	#region Fields
	private PluginAppsLibrary pluginAppsLibrary;
	private AppDescriptor appDescriptor;
	/// <summary>
	/// Created by the install button handler and closed by OnRequestExecFinished; it stays null
	/// until an install starts.
	/// </summary>
	private ProgressDialog loadingBarForm = null;
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Panel panelAppInfo;
	private RoundedButton buttonCancel;
	private System.Windows.Forms.PictureBox previewImage;
	private UnderlineLabel label2;
	private SeparatorLabel borderLabel4;
	private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
	private RoundedButton buttonAddCatCredit;
	private UnderlineLabel label1;
	private UnderlineLabel label3;
	private SeparatorLabel linkCancel;
	private System.Windows.Forms.Label iconImage;
	private RoundedPanel panelSpin;
	private System.Windows.Forms.TableLayoutPanel tableSpin;
	private System.Windows.Forms.Label adjustIconLabel1;
	private UnderlineLabel linkPriceValue;
	#endregion

	#region Constructors
	public PluginInstallDialog(string appId)
	{
		InitializeComponent();

        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1999332276));
        linkCancel.Text = ControlLocalizer.Translate("REM_736");

		this.pluginAppsLibrary = BLManager.GetInstance().PluginApps;
		// May be null; OnFormLoad checks for that and cancels, so the constructor does not.
		this.appDescriptor = this.pluginAppsLibrary.GetRemoteAppDescriptor(appId);
	}
	#endregion

	#region Events

	private void OnFormLoad(object sender, EventArgs e)
	{
        // Closing during Load ends the dialog with Cancel before it is shown.
        if (this.appDescriptor == null)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
            return;
        }

        // A price above zero selects the paid texts for both the price line and the button; zero
        // or less selects the free texts.
        linkPriceValue.Text = (this.appDescriptor.Price > 0) ? ControlLocalizer.Translate("REM_732") : ControlLocalizer.Translate("REM_733");
        buttonAddCatCredit.Text = (this.appDescriptor.Price > 0) ? ControlLocalizer.Translate("REM_731") : ControlLocalizer.Translate("MAIN_142");

        label2.Text = this.appDescriptor.NameForLabels;
        if (BLManager.GetInstance().DebugConfiguration.DebugMode == true)
        {
            label2.Text += " [" + this.appDescriptor.RemoteVersion.ToString() + "]";
        }
		label3.Text = this.appDescriptor.Description;
        label1.Text = string.Format(ControlLocalizer.Translate("REM_730", "GetPrice", false), this.appDescriptor.Price);
        // Puts the price label 12 px below the description, whose height depends on its auto-sized
        // text.
        label1.Top = label3.Top + label3.Height + 12;
        iconImage.Image = (this.appDescriptor.Icon != null) ? Image.FromStream(this.appDescriptor.Icon) : null;
        // An animation is preferred over a still image.
        Stream streamImage = this.appDescriptor.PreviewAnimation ?? this.appDescriptor.PreviewImage;
		Image image = null;
		if (streamImage != null)
		{
			try
			{
				image = Image.FromStream(streamImage);
			}
			catch
			{
				//No hacemos nada
			}
		}
        // Fallback when there is no stream or it could not be decoded: an image generated to the
        // picture box size.
        if (image == null)
        {
            image = PluginAppListView.CreateIconImage(this.appDescriptor, previewImage.Width, previewImage.Height);
        }
        previewImage.Image = image;
        previewImage.SizeMode = PictureBoxSizeMode.Zoom;
        // Fits the panel to the auto-sized table plus its padding, e.g. 68 + 4 + 4 = 76.
        panelSpin.Height = tableSpin.Height + panelSpin.Padding.Top + panelSpin.Padding.Bottom;
        // Right-aligns the link inside the info panel, keeping its right line margin: 637 - 103 -
        // 20 = 514.
        linkCancel.Left = panelAppInfo.Width - linkCancel.Width - linkCancel.LineMargin.Right;
    }

    private void OnLinkCancelClick(object sender, EventArgs e)
    {
        UrlLauncher.OpenUrlWithUtm("https://billing.example/billing.php?action=addfunds");
    }

    /// <summary>
    /// Completion callback for the install, which may run off the UI thread.
    /// </summary>
    private void OnRequestExecFinished(string appId, bool error, byte[] result, Exception ex)
	{
		if (this.InvokeRequired == true)
		{
			// Re-posts the same call with the same arguments to the UI thread and returns, so the
			// body below runs only there.
			Action miInit = new Action(delegate { this.OnRequestExecFinished(appId, error, result, ex); });
			ImageHelpers.InvokeSafely(this, miInit);
			return;
		}

		// Undoes the Enabled = false set by the install button handler.
		this.Enabled = true;

		if (this.loadingBarForm != null)
		{
			this.loadingBarForm.CloseDialog();
		}

		if (ex != null)
		{
			ImageHelpers.HandleException(ex, this);
            this.DialogResult = DialogResult.Cancel;
			this.Close();
			return;
		}

		// When error is true, the develop-mode prompt is skipped but the dialog still closes with
		// OK.
		if ((error == false) && (ex == null))
		{
			AppDescriptor localRemoteApp = this.pluginAppsLibrary.GetAppDescriptor(appId);
			string appPath = this.pluginAppsLibrary.GetAppPath(appId);
            string exceptionInfo = string.Format(ControlLocalizer.Translate("REM_728", "InstallFinalizedWithDevelopMode", false), localRemoteApp?.NameForLabels, appPath);
			// Only apps in develop mode get the prompt; choosing OK opens the app's folder.
			if ((localRemoteApp != null) && (localRemoteApp.DevelopMode == true) && (ImageHelpers.ShowMessage(exceptionInfo, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK))
			{
				//Mostramos la carpeta de la aplicación
				ImageHelpers.OpenLink(appPath, false);
			}
		}

		this.DialogResult = DialogResult.OK;
		this.Close();
	}
	#endregion

	#region Members

	#region IDisposable
	protected override void Dispose(bool disposing)
	{
		// With disposing false, only the base cleanup runs.
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	#endregion

	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PluginInstallDialog));
        panelAppInfo = new System.Windows.Forms.Panel();
        panelSpin = new RoundedPanel();
        tableSpin = new System.Windows.Forms.TableLayoutPanel();
        adjustIconLabel1 = new System.Windows.Forms.Label();
        linkPriceValue = new UnderlineLabel(components);
        iconImage = new System.Windows.Forms.Label();
        linkCancel = new SeparatorLabel();
        tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        label1 = new UnderlineLabel(components);
        label3 = new UnderlineLabel(components);
        label2 = new UnderlineLabel(components);
        borderLabel4 = new SeparatorLabel();
        previewImage = new System.Windows.Forms.PictureBox();
        buttonAddCatCredit = new RoundedButton();
        buttonCancel = new RoundedButton();
        panelAppInfo.SuspendLayout();
        panelSpin.SuspendLayout();
        tableSpin.SuspendLayout();
        tableLayoutPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)previewImage).BeginInit();
        SuspendLayout();
        // 
        // panelAppInfo
        // 
        panelAppInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        panelAppInfo.BackColor = System.Drawing.Color.White;
        panelAppInfo.Controls.Add(panelSpin);
        panelAppInfo.Controls.Add(iconImage);
        panelAppInfo.Controls.Add(linkCancel);
        panelAppInfo.Controls.Add(tableLayoutPanel1);
        panelAppInfo.Controls.Add(label2);
        panelAppInfo.Controls.Add(borderLabel4);
        panelAppInfo.Controls.Add(previewImage);
        panelAppInfo.Location = new System.Drawing.Point(13, 4);
        panelAppInfo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 8);
        panelAppInfo.Name = "panelAppInfo";
        panelAppInfo.Size = new System.Drawing.Size(637, 402);
        panelAppInfo.TabIndex = 0;
        panelAppInfo.Paint += new System.Windows.Forms.PaintEventHandler((object sender, System.Windows.Forms.PaintEventArgs e) => ImageHelpers.DrawBorder(e.Graphics, panelAppInfo));
        // 
        // panelSpin
        // 
        panelSpin.Controls.Add(tableSpin);
        panelSpin.Location = new System.Drawing.Point(20, 20);
        panelSpin.Margin = new System.Windows.Forms.Padding(20);
        panelSpin.Name = StringResolver.GetString(1999194562);
        panelSpin.Padding = new System.Windows.Forms.Padding(4);
        panelSpin.Size = new System.Drawing.Size(597, 76);
        panelSpin.TabIndex = 185;
        // 
        // tableSpin
        // 
        tableSpin.AutoSize = true;
        tableSpin.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        tableSpin.BackColor = System.Drawing.Color.Transparent;
        tableSpin.ColumnCount = 2;
        tableSpin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tableSpin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        tableSpin.Controls.Add(adjustIconLabel1, 0, 0);
        tableSpin.Controls.Add(linkPriceValue, 1, 0);
        tableSpin.Dock = System.Windows.Forms.DockStyle.Top;
        tableSpin.Location = new System.Drawing.Point(4, 4);
        tableSpin.Name = "tableSpin";
        tableSpin.RowCount = 1;
        tableSpin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        tableSpin.Size = new System.Drawing.Size(589, 68);
        tableSpin.TabIndex = 19;
        // 
        // adjustIconLabel1
        // 
        adjustIconLabel1.Anchor = System.Windows.Forms.AnchorStyles.None;
        adjustIconLabel1.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
        adjustIconLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
        adjustIconLabel1.Image = (System.Drawing.Image)ImageResources.GetBitmap194();
        adjustIconLabel1.Location = new System.Drawing.Point(10, 10);
        adjustIconLabel1.Margin = new System.Windows.Forms.Padding(10);
        adjustIconLabel1.Name = "adjustIconLabel1";
        adjustIconLabel1.Size = new System.Drawing.Size(48, 48);
        adjustIconLabel1.TabIndex = 18;
        // 
        // linkPriceValue
        // 
        linkPriceValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
        linkPriceValue.AutoSize = true;
        linkPriceValue.BackColor = System.Drawing.Color.Transparent;
        linkPriceValue.Cursor = System.Windows.Forms.Cursors.Hand;
        linkPriceValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
        linkPriceValue.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
        linkPriceValue.Location = new System.Drawing.Point(78, 25);
        linkPriceValue.Margin = new System.Windows.Forms.Padding(10);
        linkPriceValue.Name = "linkPriceValue";
        linkPriceValue.Size = new System.Drawing.Size(44, 17);
        linkPriceValue.TabIndex = 17;
        linkPriceValue.Text = "needLinks";
        // 
        // iconImage
        // 
        iconImage.Location = new System.Drawing.Point(585, 119);
        iconImage.Name = "iconImage";
        iconImage.Size = new System.Drawing.Size(32, 32);
        iconImage.TabIndex = 184;
        // 
        // linkCancel
        // 
        linkCancel.AutoSize = true;
        linkCancel.BackgroundImage = (System.Drawing.Image)resources.GetObject("linkCancel.BackgroundImage");
        linkCancel.Cursor = System.Windows.Forms.Cursors.Hand;
        linkCancel.LineDashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
        linkCancel.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
        linkCancel.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        linkCancel.UnderlineOnHover = true;
        linkCancel.Location = new System.Drawing.Point(514, 365);
        linkCancel.LineMargin = new System.Windows.Forms.Padding(20);
        linkCancel.Name = "linkCancel";
        linkCancel.LinePadding = new System.Windows.Forms.Padding(20, 0, 0, 0);
        linkCancel.Size = new System.Drawing.Size(103, 17);
        linkCancel.TabIndex = 183;
        linkCancel.Text = "linkCancel";
        linkCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        linkCancel.Click += new System.EventHandler(OnLinkCancelClick);
        // 
        // tableLayoutPanel1
        // 
        tableLayoutPanel1.BackColor = System.Drawing.Color.White;
        tableLayoutPanel1.ColumnCount = 1;
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        tableLayoutPanel1.Controls.Add(label1, 0, 1);
        tableLayoutPanel1.Controls.Add(label3, 0, 0);
        tableLayoutPanel1.Location = new System.Drawing.Point(338, 171);
        tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(20);
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        tableLayoutPanel1.RowCount = 3;
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.Size = new System.Drawing.Size(279, 172);
        tableLayoutPanel1.TabIndex = 182;
        // 
        // label1
        // 
        label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        label1.ForeColor = System.Drawing.Color.FromArgb(57, 129, 202);
        label1.Location = new System.Drawing.Point(3, 35);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(273, 17);
        label1.TabIndex = 59;
        label1.Text = "label1";
        label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label3
        // 
        label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        label3.AutoSize = true;
        label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
        label3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
        label3.Location = new System.Drawing.Point(0, 6);
        label3.Margin = new System.Windows.Forms.Padding(0, 6, 0, 12);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(279, 17);
        label3.TabIndex = 12;
        label3.Text = "label3";
        label3.UseMnemonic = false;
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
        label2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
        label2.Location = new System.Drawing.Point(333, 126);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(120, 25);
        label2.TabIndex = 180;
        label2.Text = "Nombre app";
        label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // borderLabel4
        // 
        borderLabel4.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        borderLabel4.Location = new System.Drawing.Point(338, 113);
        borderLabel4.Name = "borderLabel4";
        borderLabel4.Size = new System.Drawing.Size(279, 13);
        borderLabel4.TabIndex = 181;
        borderLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // previewImage
        // 
        previewImage.Location = new System.Drawing.Point(20, 119);
        previewImage.Name = "previewImage";
        previewImage.Size = new System.Drawing.Size(280, 224);
        previewImage.TabIndex = 38;
        previewImage.TabStop = false;
        // 
        // buttonAddCatCredit
        // 
        buttonAddCatCredit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        buttonAddCatCredit.BackColor = System.Drawing.Color.FromArgb(15, 189, 105);
        buttonAddCatCredit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(141, 198, 63);
        buttonAddCatCredit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        buttonAddCatCredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        buttonAddCatCredit.ForeColor = System.Drawing.Color.White;
        buttonAddCatCredit.ButtonImage = null;
        buttonAddCatCredit.FillColor = System.Drawing.Color.FromArgb(15, 189, 105);
        buttonAddCatCredit.HotFillColor = System.Drawing.Color.FromArgb(10, 138, 76);
        buttonAddCatCredit.PressedFillColor = System.Drawing.Color.FromArgb(18, 227, 126);
        buttonAddCatCredit.BorderColor = System.Drawing.Color.FromArgb(15, 189, 105);
        buttonAddCatCredit.HotBorderColor = System.Drawing.Color.FromArgb(15, 189, 105);
        buttonAddCatCredit.Dimmed = false;
        buttonAddCatCredit.Location = new System.Drawing.Point(377, 418);
        buttonAddCatCredit.Margin = new System.Windows.Forms.Padding(4);
        buttonAddCatCredit.Name = "buttonAddCatCredit";
        buttonAddCatCredit.Size = new System.Drawing.Size(135, 30);
        buttonAddCatCredit.TabIndex = 7;
        buttonAddCatCredit.Text = "buttonAddCatCredit";
        buttonAddCatCredit.UseVisualStyleBackColor = false;
        buttonAddCatCredit.Click += new System.EventHandler((object sender, System.EventArgs e) =>
        {
            try
            {
                this.Enabled = false;

                this.loadingBarForm = new ProgressDialog(this);

                if (ImageHelpers.InstallPluginApp(this.appDescriptor, this, this.loadingBarForm, this.FindForm(),
                        this.OnRequestExecFinished, null) == false)
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
            catch (Exception)
            {
                this.Enabled = true;
            }
        }
);
        // 
        // buttonCancel
        // 
        buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        buttonCancel.BackColor = System.Drawing.Color.White;
        buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        buttonCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        buttonCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        buttonCancel.ButtonImage = null;
        buttonCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        buttonCancel.Dimmed = false;
        buttonCancel.Location = new System.Drawing.Point(520, 418);
        buttonCancel.Margin = new System.Windows.Forms.Padding(4);
        buttonCancel.Name = "buttonCancel";
        buttonCancel.Size = new System.Drawing.Size(130, 30);
        buttonCancel.TabIndex = 8;
        buttonCancel.Text = "buttonCancel";
        buttonCancel.UseVisualStyleBackColor = false;
        // 
        // PluginInstallDialog
        // 
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
        CancelButton = buttonCancel;
        ClientSize = new System.Drawing.Size(663, 461);
        Controls.Add(buttonAddCatCredit);
        Controls.Add(buttonCancel);
        Controls.Add(panelAppInfo);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "SuscriptionForm";
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = "MainCategory";
        Load += new System.EventHandler(OnFormLoad);
        panelAppInfo.ResumeLayout(false);
        panelAppInfo.PerformLayout();
        panelSpin.ResumeLayout(false);
        panelSpin.PerformLayout();
        tableSpin.ResumeLayout(false);
        tableSpin.PerformLayout();
        tableLayoutPanel1.ResumeLayout(false);
        tableLayoutPanel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)previewImage).EndInit();
        ResumeLayout(false);
    }
    #endregion

    #endregion
}
