/*
 * Shows a borderless, semi-transparent progress dialog and mirrors the same progress on the
 * Windows taskbar. Progress arrives in two ways: callers push counts through SetProgress, and the
 * WBE object on the BLManager instance raises OnStatusUpdated, which queues UpdateFromStatus to
 * read WBE.Status as a percent. Both paths switch between an indeterminate marquee and a
 * determinate bar. Both also share taskbarState, so the taskbar hears about each state change only
 * once. CreateParams records whether desktop composition is on, and WndProc reads that flag to
 * extend the frame. OnDismiss is the only place that removes the status subscription and resets
 * the taskbar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Taskbar;
using NorroTor.BL.Core;

public sealed class ProgressForm : Form
{
	[DllImport("dwmapi.dll", EntryPoint = "DwmExtendFrameIntoClientArea")]
	public static extern int ExtendFrameIntoClientArea(IntPtr hwnd, ref ProgressForm.DwmMargins margins);

	[DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute")]
	public static extern int SetWindowAttribute(IntPtr hwnd, int attribute, ref int value, int size);

	[DllImport("dwmapi.dll", EntryPoint = "DwmIsCompositionEnabled")]
	public static extern int IsCompositionEnabled(ref int enabled);

	/// <summary>
	/// The taskbar cache starts at NoProgress. The status subscription made here is removed only in
	/// OnDismiss, so closing the form any other way leaves the handler attached.
	/// </summary>
	public ProgressForm()
	{
		this.InitializeComponent();
		this.taskbarState = TaskbarProgressBarState.NoProgress;
		ControlLocalizer.LocalizeControls(this.Controls, "Dialog.Progress.");
		BLManager.GetInstance().WBE.OnStatusUpdated += new EventHandler(this.OnStatusUpdated);
	}

	/// <summary>
	/// Runs when the window handle is created. It refreshes compositionEnabled each time, so
	/// WndProc sees the state as of the latest handle, and it adds an extra class style bit only
	/// when composition is off.
	/// </summary>
	protected override CreateParams CreateParams
	{
		get
		{
			this.compositionEnabled = this.CheckCompositionEnabled();
			CreateParams createParams = base.CreateParams;
			if (!this.compositionEnabled)
			{
				createParams.ClassStyle |= 131072;
			}
			return createParams;
		}
	}

	/// <summary>
	/// Returns true only when the DWM call writes 1. The call's return code is ignored, so a failed
	/// call leaves num at 0 and the method reports false.
	/// </summary>
	private bool CheckCompositionEnabled()
	{
		int num = 0;
		ProgressForm.IsCompositionEnabled(ref num);
		return num == 1;
	}

	/// <summary>
	/// Only for message 133, and only while composition was on at handle creation, this sets DWM
	/// attribute 2 to the value 2. It then extends the frame one pixel into the bottom edge before
	/// the default handling runs.
	/// </summary>
	protected override void WndProc(ref Message m)
	{
		if (m.Msg == 133 && this.compositionEnabled)
		{
			int num = 2;
			ProgressForm.SetWindowAttribute(base.Handle, 2, ref num, 4);
			ProgressForm.DwmMargins margins = new ProgressForm.DwmMargins
			{
				Bottom = 1,
				Left = 0,
				Right = 0,
				Top = 0
			};
			ProgressForm.ExtendFrameIntoClientArea(base.Handle, ref margins);
		}
		base.WndProc(ref m);
	}

	public void SetMessage(string value)
	{
		this.messageLabel.Text = value;
	}

	/// <summary>
	/// d is the done count and p the total. When d is 0 or equals p, the marquee is shown.
	/// Otherwise the bar goes determinate with Maximum p and a truncated percentage: for d = 25 and
	/// p = 200, 25/200*100 = 12.5, shown as "12%". Taskbar errors are swallowed, so a missing
	/// taskbar never breaks the dialog.
	/// </summary>
	public void SetProgress(int d, int p)
	{
		if (d == 0 || d == p)
		{
			if (!this.progressBar.Indeterminate)
			{
				this.percentageLabel.Text = string.Empty;
				this.progressBar.Indeterminate = true;
			}
			try
			{
				// The cached taskbarState keeps the state call from repeating on every marquee
				// update.
				if (TaskbarManager.IsPlatformSupported && this.taskbarState != TaskbarProgressBarState.Indeterminate)
				{
					TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Indeterminate);
					this.taskbarState = TaskbarProgressBarState.Indeterminate;
				}
			}
			catch
			{
			}
		}
		else
		{
			if (this.progressBar.Indeterminate)
			{
				this.progressBar.Indeterminate = false;
			}
			if (this.progressBar.Maximum != p)
			{
				this.progressBar.Maximum = p;
			}
			if (this.progressBar.Value != d)
			{
				this.percentageLabel.Text = ((int)((double)d / (double)p * 100.0)).ToString() + "%";
				this.progressBar.Value = d;
			}
			try
			{
				if (TaskbarManager.IsPlatformSupported)
				{
					if (this.taskbarState != TaskbarProgressBarState.Normal)
					{
						TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Normal);
						this.taskbarState = TaskbarProgressBarState.Normal;
					}
					TaskbarManager.Instance.SetProgressValue(d, p);
				}
			}
			catch
			{
			}
		}
	}

	/// <summary>
	/// Unsubscribes first, so no further status callbacks queue work on a form that is about to be
	/// disposed. It then resets the taskbar to NoProgress if any other state was shown.
	/// </summary>
	public void OnDismiss(object sender, EventArgs e)
	{
		BLManager.GetInstance().WBE.OnStatusUpdated -= new EventHandler(this.OnStatusUpdated);
		try
		{
			if (TaskbarManager.IsPlatformSupported && this.taskbarState != TaskbarProgressBarState.NoProgress)
			{
				TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.NoProgress);
				this.taskbarState = TaskbarProgressBarState.NoProgress;
			}
		}
		catch
		{
		}
		base.Close();
		base.Dispose();
	}

	/// <summary>
	/// Does no UI work itself; it hands UpdateFromStatus to ImageHelpers.InvokeAsync with the
	/// progress bar as the target.
	/// </summary>
	private void OnStatusUpdated(object sender, EventArgs e)
	{
		ImageHelpers.InvokeAsync(this.progressBar, new Action(this.UpdateFromStatus));
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the fixed 404 by 130 layout, with the progress bar starting hidden and indeterminate.
	/// The Paint handler draws a one-pixel gray outline at Width - 1 and Height - 1 so the outline
	/// stays inside the client area.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new global::System.ComponentModel.Container();
		this.iconPictureBox = new global::System.Windows.Forms.PictureBox();
		this.percentageLabel = new UnderlineLabel(this.components);
		this.progressBar = new MarqueeProgressBar();
		this.messageLabel = new UnderlineLabel(this.components);
		((global::System.ComponentModel.ISupportInitialize)this.iconPictureBox).BeginInit();
		base.SuspendLayout();
		this.iconPictureBox.Image = ImageResources.GetBitmap058();
		this.iconPictureBox.Location = new global::System.Drawing.Point(20, 20);
		this.iconPictureBox.Name = "Icon";
		this.iconPictureBox.Size = new global::System.Drawing.Size(90, 90);
		this.iconPictureBox.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.CenterImage;
		this.iconPictureBox.TabIndex = 6;
		this.iconPictureBox.TabStop = false;
		this.percentageLabel.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.percentageLabel.Location = new global::System.Drawing.Point(46, 56);
		this.percentageLabel.Name = "Percentage";
		this.percentageLabel.Size = new global::System.Drawing.Size(41, 17);
		this.percentageLabel.TabIndex = 5;
		this.percentageLabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
		this.progressBar.Indeterminate = true;
		this.progressBar.Location = new global::System.Drawing.Point(121, 80);
		this.progressBar.Name = "ProgressBar";
		this.progressBar.Size = new global::System.Drawing.Size(259, 15);
		this.progressBar.TabIndex = 7;
		this.progressBar.Value = 0;
		this.progressBar.Visible = false;
		this.messageLabel.AutoEllipsis = true;
		this.messageLabel.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.messageLabel.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
		this.messageLabel.Location = new global::System.Drawing.Point(118, 20);
		this.messageLabel.Name = "Message";
		this.messageLabel.Size = new global::System.Drawing.Size(262, 54);
		this.messageLabel.TabIndex = 3;
		this.messageLabel.Text = "Message";
		this.messageLabel.TextAlign = global::System.Drawing.ContentAlignment.BottomLeft;
		this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = global::System.Drawing.Color.White;
		base.ClientSize = new global::System.Drawing.Size(404, 130);
		base.ControlBox = false;
		base.Controls.Add(this.percentageLabel);
		base.Controls.Add(this.iconPictureBox);
		base.Controls.Add(this.progressBar);
		base.Controls.Add(this.messageLabel);
		this.Cursor = global::System.Windows.Forms.Cursors.WaitCursor;
		base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "ApplyProgressFrame";
		this.Opacity = 0.93;
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.SizeGripStyle = global::System.Windows.Forms.SizeGripStyle.Hide;
		base.StartPosition = global::System.Windows.Forms.FormStartPosition.Manual;
		this.Paint += new global::System.Windows.Forms.PaintEventHandler(delegate(object sender, global::System.Windows.Forms.PaintEventArgs e)
		{
			e.Graphics.DrawRectangle(new Pen(Color.FromArgb(167, 167, 167)), new Rectangle(0, 0, base.ClientSize.Width - 1, base.ClientSize.Height - 1));
		});
		((global::System.ComponentModel.ISupportInitialize)this.iconPictureBox).EndInit();
		base.ResumeLayout(false);
	}

	/// <summary>
	/// Treats WBE.Status as a percent. A value of 0 or 100, or a message equal to the translated
	/// Running text, shows the marquee. Any other value, such as 40, shows "40%" and sets the
	/// taskbar to 40 of 100. Label and bar writes are queued through InvokeAsync on
	/// percentageLabel.
	/// </summary>
	private void UpdateFromStatus()
	{
		int progress = BLManager.GetInstance().WBE.Status;
		if (progress == 0 || progress == 100 || this.messageLabel.Text.Equals(ControlLocalizer.Translate("Dialog.Progress.Running.")))
		{
			if (!this.progressBar.Indeterminate)
			{
				ImageHelpers.InvokeAsync(this.percentageLabel, new Action(this.ClearPercentage));
				this.progressBar.Indeterminate = true;
			}
			try
			{
				if (TaskbarManager.IsPlatformSupported && this.taskbarState != TaskbarProgressBarState.Indeterminate)
				{
					TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Indeterminate);
					this.taskbarState = TaskbarProgressBarState.Indeterminate;
					return;
				}
			}
			catch
			{
			}
		}
		else
		{
			if (this.progressBar.Indeterminate)
			{
				this.progressBar.Indeterminate = false;
			}
			if (this.progressBar.Value != progress)
			{
				ImageHelpers.InvokeAsync(this.percentageLabel, new Action(delegate()
				{
					this.percentageLabel.Text = progress.ToString() + "%";
					this.progressBar.Value = progress;
				}));
			}
			try
			{
				if (TaskbarManager.IsPlatformSupported)
				{
					if (this.taskbarState != TaskbarProgressBarState.Normal)
					{
						TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Normal);
						this.taskbarState = TaskbarProgressBarState.Normal;
					}
					TaskbarManager.Instance.SetProgressValue(progress, 100);
				}
			}
			catch
			{
			}
		}
	}

	private void ClearPercentage()
	{
		this.percentageLabel.Text = string.Empty;
	}

	/// <summary>
	/// Written by CreateParams and read by WndProc; it stays false until the handle is first
	/// created.
	/// </summary>
	private bool compositionEnabled;

	/// <summary>
	/// Holds the last state sent to the taskbar. SetProgress, UpdateFromStatus and OnDismiss all
	/// share it to skip repeated calls.
	/// </summary>
	private TaskbarProgressBarState taskbarState;

	private global::System.ComponentModel.IContainer components;

	private UnderlineLabel messageLabel;

	private UnderlineLabel percentageLabel;

	private global::System.Windows.Forms.PictureBox iconPictureBox;

	private MarqueeProgressBar progressBar;

	private delegate void StatusHandler(object sender, EventArgs e);

	/// <summary>
	/// Passed by reference to the native call, so the fields stay in Left, Right, Top, Bottom order
	/// to match the native margins layout.
	/// </summary>
	public struct DwmMargins
	{
		public int Left;

		public int Right;

		public int Top;

		public int Bottom;
	}
}
