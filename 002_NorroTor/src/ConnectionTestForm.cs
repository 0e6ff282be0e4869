/*
 * Shows a borderless modal dialog that runs an FTP connection test and reports its outcome to the
 * caller. The test starts only once the form is shown, and its progress arrives through two
 * callbacks: one for each step and one for completion. Each callback stores results first and then
 * updates the UI on the form's thread. Closing the form decides how the run ends. A close from the
 * completion callback keeps the outcome, and any other close aborts the test and records a cancel
 * message. Callers read the error text, the success flag and the permission results after the
 * dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using NorroTor.BL.Core;
using NorroTor.BL.Core.FileCreation.FTP;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Settings;

public sealed class ConnectionTestForm : Form
{
	public struct WindowMargins
	{
		public int Left;

		public int Right;

		public int Top;

		public int Bottom;
	}

	/// <summary>
	/// Serves as the error text returned by GetErrorMessage. It stays empty on success and holds
	/// the test exception's message or the cancel message otherwise.
	/// </summary>
	private string strError;

	private bool bConnected;

	private PermissionServerTest[] permResult;

	private FTPConnection connection;

	private InfoFTPSettings ftpSettings;

	private InfoAdvDataManagement advDataManagement;

	private string webSiteUrl;

	private bool onlyFileControlTest;

	private bool connectionTestCanceled;

	/// <summary>
	/// Set only by FinalizeConnection, so that CloseFormHandler can tell a normal completion apart
	/// from a user cancel.
	/// </summary>
	private bool cancelCloseEventRecieved;

	/// <summary>
	/// Written in CreateParams before the window exists and read by WndProc for every later
	/// message.
	/// </summary>
	private bool _isDwmCd;

	private RoundedButton btnCancelDialog;

	private Panel pnlStatus;

	private UnderlineLabel lblHeader;

	private UnderlineLabel lblStatus;

	private IContainer components;

	private PictureBox pictureBox1;

	public ConnectionTestForm(InfoFTPSettings iis, InfoAdvDataManagement iadm, string sWebSiteUrl, bool bTestFileControlOnly)
	{
		// State is reset before the settings are stored, so the getters return empty text, false
		// and null if the test never reports anything.
		InitializeComponent();
		ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1999331051));
		SetStatusText(string.Empty);
		InitBConnected(value: false);
		InitPermissionServResult(null);
		ftpSettings = iis;
		advDataManagement = iadm;
		webSiteUrl = sWebSiteUrl;
		onlyFileControlTest = bTestFileControlOnly;
	}

	public string GetErrorMessage()
	{
		return strError;
	}

	private void SetStatusText(string val)
	{
		strError = val;
	}

	public bool GetTestSucceeded()
	{
		return bConnected;
	}

	private void InitBConnected(bool value)
	{
		bConnected = value;
	}

	public PermissionServerTest[] GetPermissionTests()
	{
		return permResult;
	}

	private void InitPermissionServResult(PermissionServerTest[] val)
	{
		permResult = val;
	}

	[DllImport("dwmapi.dll", EntryPoint = "DwmExtendFrameIntoClientArea")]
	public static extern int DwmExtendFrameIntoClientArea(IntPtr hwnd, ref WindowMargins margins);

	[DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute")]
	public static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref int attrvalue, int attrsize);

	[DllImport("dwmapi.dll", EntryPoint = "DwmIsCompositionEnabled")]
	public static extern int DwmIsCompositionEnabled(ref int isOn);

	protected override CreateParams CreateParams
	{
		get
		{
			// Composition is queried again each time a window handle is created, so a recreated
			// handle picks up the current setting.
			_isDwmCd = IsAeroEnabled();
			CreateParams createParams = base.CreateParams;
			if (!_isDwmCd)
			{
				createParams.ClassStyle |= 131072;
			}
			return createParams;
		}
	}

	private bool IsAeroEnabled()
	{
		// If the native call fails, isOn stays 0 and the method reports false.
		int isOn = 0;
		DwmIsCompositionEnabled(ref isOn);
		return isOn == 1;
	}

	protected override void WndProc(ref Message msg)
	{
		// The frame is extended only when composition was on at handle creation; the message
		// always goes on to the base handler.
		if (msg.Msg == 133 && _isDwmCd)
		{
			int attrvalue = 2;
			DwmSetWindowAttribute(base.Handle, 2, ref attrvalue, 4);
			WindowMargins margins = new WindowMargins
			{
				Bottom = 1,
				Left = 0,
				Right = 0,
				Top = 0
			};
			DwmExtendFrameIntoClientArea(base.Handle, ref margins);
		}
		base.WndProc(ref msg);
	}

	private void ConnectionTestForm_Load(object sender, EventArgs e)
	{
		ImageHelpers.SetWindowBorderColor(base.Handle, 16777215);
	}

	/// <summary>
	/// The test starts here, not in the constructor or Load, so the dialog is already visible while
	/// it runs.
	/// </summary>
	private async void ConnectionTestForm_Shown(object sender, EventArgs e)
	{
		connection = new FTPConnection(ImageHelpers.ConfirmAction);
		await connection.TestConnection(ftpSettings, advDataManagement, webSiteUrl, onlyFileControlTest, FtpTestStateChanged, FinalizeConnection);
	}

	private void FtpTestStateChanged(ConnectionTestStep aClass, object anObject)
	{
		// A Timeout step carries a bool that becomes the test result, and it is stored before any
		// UI update.
		if (aClass == ConnectionTestStep._7_Timeout)
		{
			InitBConnected((bool)anObject);
		}
		// A null payload is ignored, so an earlier permission result is kept.
		if (aClass == ConnectionTestStep._8_PermissionResult && anObject != null)
		{
			InitPermissionServResult((PermissionServerTest[])anObject);
		}
		ImageHelpers.InvokeSafely(this, delegate
		{
			// Steps that have no case below leave the header text unchanged.
			switch (aClass)
			{
				case ConnectionTestStep._1_DNSResolving:
					lblHeader.Text = ControlLocalizer.Translate(StringResolver.GetString(1999331081));
					break;
				case ConnectionTestStep._2_Connecting:
					lblHeader.Text = ControlLocalizer.Translate(StringResolver.GetString(1999331129));
					break;
				case ConnectionTestStep._3_LoggingIn:
					lblHeader.Text = ControlLocalizer.Translate(StringResolver.GetString(1999331306));
					break;
				case ConnectionTestStep._4_AnalyzingStructure:
					lblHeader.Text = ControlLocalizer.Translate(StringResolver.GetString(1999331235));
					break;
				case ConnectionTestStep._6_WriteTest:
					lblHeader.Text = ControlLocalizer.Translate(StringResolver.GetString(1999330903));
					break;
				case ConnectionTestStep._7_Timeout:
					lblHeader.Text = ControlLocalizer.Translate(StringResolver.GetString(1999330817));
					break;
				case ConnectionTestStep._8_PermissionResult:
					lblHeader.Text = ControlLocalizer.Translate(StringResolver.GetString(1999330867));
					break;
			}
		});
	}

	private void FinalizeConnection()
	{
		ImageHelpers.InvokeSafely(this, delegate
		{
			// Once the user has canceled, the cancel message is not replaced by the exception
			// text, and the close is still treated as a cancel.
			if (!connectionTestCanceled)
			{
				if (connection.TestException != null)
				{
					SetStatusText(connection.TestException.Message);
				}
				cancelCloseEventRecieved = true;
			}
			Close();
		});
	}

	private void CancelClickRec(object sender, EventArgs e)
	{
		// Closing raises FormClosing, so CloseFormHandler does the aborting.
		Close();
	}

	private void CloseFormHandler(object sender, FormClosingEventArgs e)
	{
		// Any close that does not come from FinalizeConnection counts as a cancel, including the
		// Cancel button and Esc through CancelButton.
		if (!cancelCloseEventRecieved)
		{
			connectionTestCanceled = true;
			connection.AbortTest();
			btnCancelDialog.Enabled = false;
			SetStatusText(StringResolver.GetString(1998669061));
		}
		// The thread-pool limits are reset from the global settings on every close, whether the
		// test was canceled or not.
		ThreadPool.SetMaxThreads(BLManager.GetInstance().GlobalSettings.AsyncWebSiteGenerationEngineMaxThreads, BLManager.GetInstance().GlobalSettings.AsyncWebSiteGenerationEngineMaxThreads);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ConnectionTestForm));
		pnlStatus = new Panel();
		pictureBox1 = new PictureBox();
		lblStatus = new UnderlineLabel(components);
		lblHeader = new UnderlineLabel(components);
		btnCancelDialog = new RoundedButton();
		pnlStatus.SuspendLayout();
		((ISupportInitialize)pictureBox1).BeginInit();
		SuspendLayout();
		pnlStatus.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
		pnlStatus.BackColor = Color.White;
		pnlStatus.Controls.Add(pictureBox1);
		pnlStatus.Controls.Add(lblStatus);
		pnlStatus.Controls.Add(lblHeader);
		pnlStatus.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		pnlStatus.Location = new Point(1, 1);
		pnlStatus.Margin = new Padding(4, 4, 4, 8);
		pnlStatus.Name = "pnlStatus";
		pnlStatus.Size = new Size(462, 92);
		pnlStatus.TabIndex = 0;
		pictureBox1.Image = (Image)componentResourceManager.GetObject("logoFinderInnerImage.Image");
		pictureBox1.Location = new Point(19, 18);
		pictureBox1.Name = "pictureBox1";
		pictureBox1.Size = new Size(48, 48);
		pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
		pictureBox1.TabIndex = 8;
		pictureBox1.TabStop = false;
		lblStatus.AutoSize = true;
		lblStatus.Font = new Font("Segoe UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblStatus.Location = new Point(90, 18);
		lblStatus.Margin = new Padding(20, 0, 3, 0);
		lblStatus.Name = "loggingInLbl";
		lblStatus.Size = new Size(141, 20);
		lblStatus.TabIndex = 1;
		lblStatus.Text = "loggingInLbl";
		lblHeader.AutoSize = true;
		lblHeader.Font = new Font("Segoe UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblHeader.Location = new Point(90, 49);
		lblHeader.Name = "lblHeader";
		lblHeader.Size = new Size(66, 20);
		lblHeader.TabIndex = 2;
		lblHeader.Text = "lblHeader";
		btnCancelDialog.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		btnCancelDialog.BackColor = Color.White;
		btnCancelDialog.DialogResult = DialogResult.Cancel;
		btnCancelDialog.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		btnCancelDialog.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		btnCancelDialog.FlatStyle = FlatStyle.Flat;
		btnCancelDialog.Font = new Font("Segoe UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		btnCancelDialog.ButtonImage = null;
		btnCancelDialog.ImeMode = ImeMode.NoControl;
		btnCancelDialog.Dimmed = false;
		btnCancelDialog.Location = new Point(321, 104);
		btnCancelDialog.Margin = new Padding(4);
		btnCancelDialog.Name = "btnCancelDialog";
		btnCancelDialog.Size = new Size(130, 30);
		btnCancelDialog.TabIndex = 7;
		btnCancelDialog.Text = "btnCancelDialog";
		btnCancelDialog.UseVisualStyleBackColor = false;
		btnCancelDialog.Click += CancelClickRec;
		AutoScaleMode = AutoScaleMode.None;
		BackColor = Color.FromArgb(249, 249, 249);
		CancelButton = btnCancelDialog;
		ClientSize = new Size(464, 147);
		Controls.Add(btnCancelDialog);
		Controls.Add(pnlStatus);
		FormBorderStyle = FormBorderStyle.None;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = "FormLogin";
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		Text = StringResolver.GetString(1998643055);
		FormClosing += CloseFormHandler;
		Load += ConnectionTestForm_Load;
		Shown += ConnectionTestForm_Shown;
		pnlStatus.ResumeLayout(false);
		pnlStatus.PerformLayout();
		((ISupportInitialize)pictureBox1).EndInit();
		ResumeLayout(false);
	}
}
