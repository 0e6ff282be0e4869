/*
 * A borderless, slightly transparent wait dialog that centres itself on the owner's form, shows a
 * message, and reports progress on its own bar and, where supported, on the Windows taskbar.
 * ShowAfterDelay and CloseDialog share the destroyTaskbarProgress flag under a one-slot semaphore.
 * The flag is set when the delay starts, and whichever side reaches it first clears it. A
 * CloseDialog call that comes before the delay elapses therefore keeps the dialog from ever
 * appearing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using Microsoft.WindowsAPICodePack.Taskbar;

public sealed class ProgressDialog : Form
{
    readonly Semaphore semaphore = new Semaphore(1, 1);
    bool destroyTaskbarProgress;
    bool isDwmSupported;
    IContainer components = null;
    UnderlineLabel mensajeLbl;
    UnderlineLabel avisos;
    PictureBox pictureBox;
    MarqueeProgressBar progressBar;
 
    public struct WindowMargins
    {
        public int Left;
        public int Right;
        public int Top;
        public int Bottom;
    }

    [DllImport("dwmapi.dll")]
    public static extern int DwmExtendFrameIntoClientArea(IntPtr hWnd, ref WindowMargins pMarInset);
    [DllImport("dwmapi.dll")]
    public static extern int DwmSetWindowAttribute(IntPtr hWnd, int attr, ref int attrValue, int attrSize);
    [DllImport("dwmapi.dll")]
    public static extern int DwmIsCompositionEnabled(ref int pfEnabled);

    public ProgressDialog(Control owner)
    {
        InitializeComponent();
        ControlLocalizer.LocalizeControls(Controls, nameof(Controls));
        Control parent = owner;
        // Climbs to the first enclosing Form, or to the top-most ancestor if there is none; a null
        // owner throws here. With parent Left 100, Width 800 and a dialog Width of 404, x = 100 +
        // 198 = 298.
        while (!(parent is Form) && parent.Parent != null)
            parent = parent.Parent;
        Location = new Point(parent.Left + (parent.Width - Width) / 2, parent.Top + (parent.Height - Height) / 2);
    }

    protected override CreateParams CreateParams
    {
        get
        {
            // Runs when the handle is created and caches the DWM state that WndProc reads; the
            // class drop shadow is added only when composition is off.
            isDwmSupported = IsDwmSupported();
            CreateParams param = base.CreateParams;
            const int CS_DROPSHADOW = 0x20000;
            if (!isDwmSupported)
                param.ClassStyle |= CS_DROPSHADOW;
            return param;
        }
    }

    private bool IsDwmSupported()
    {
        int dwmSupported = 0;
        // The return code is ignored; if the call fails, the value stays 0 and composition counts
        // as off.
        DwmIsCompositionEnabled(ref dwmSupported);
        return dwmSupported == 1;
    }

    protected override void WndProc(ref Message m)
    {
        const int WM_NCPAINT = 0x85;
        if (m.Msg == WM_NCPAINT)
        {
            if (isDwmSupported)
            {
                // With composition on, every non-client paint enables non-client rendering and
                // extends the frame one pixel into the bottom of the client area; the message
                // still goes to base afterwards.
                int attrValue = 0x2; /*DWMNCRP_ENABLED*/
                DwmSetWindowAttribute(this.Handle, /*DWMWA_NCRENDERING_POLICY*/ 0x2, ref attrValue, 4);

                WindowMargins margins = new WindowMargins()
                {
                    Bottom = 1,
                    Left = 0,
                    Right = 0,
                    Top = 0
                };
                DwmExtendFrameIntoClientArea(this.Handle, ref margins);
            }
        }
        base.WndProc(ref m);
    }

    public void SetMessage(string msg)
    {
        // Line breaks become spaces so a multi-line message flows within the ellipsized label.
        ImageHelpers.InvokeSafely(mensajeLbl, () => mensajeLbl.Text = msg.Replace("\r\n", " "));
    }

    public void ReportProgress(int fileCount)
    {
        ReportProgress(fileCount, 100);
    }

    public void ReportProgress(int fileCount, int maxProgress)
    {
        UiSynchronized(progressBar, () =>
        {
            // The first report switches the bar from marquee to determinate and reveals it, since
            // it starts hidden.
            if (progressBar.Indeterminate)
                progressBar.Indeterminate = false;

            if (!progressBar.Visible)
                progressBar.Visible = true;

            // Maximum is set before Value so that a value outside the old range fits the new one.
            if (progressBar.Maximum != maxProgress)
                progressBar.Maximum = maxProgress;

            if (progressBar.Value != fileCount)
            {
                // Truncates to a whole percent: 37 of 120 is 30.83 and shows 30%. The label
                // changes only when the value does.
                avisos.Text = ((int)(((double)fileCount / (double)maxProgress) * 100)).ToString() + "%";
                progressBar.Value = fileCount;
            }

            try
            {
                if (TaskbarManager.IsPlatformSupported)
                {
                    TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Normal);
                    TaskbarManager.Instance.SetProgressValue(fileCount, maxProgress);
                }
            }
            catch { }
        });
    }
    #region ACTIVITY INDICATOR

    public void ShowAfterDelay(int waitingMs, Control sender)
    {
        Action show = () =>
        {
            if (IsDisposed)
                return;

            Show(sender);
        };

        // Arms the flag before the timer starts, so a CloseDialog arriving during the wait can
        // find it and clear it.
        semaphore.WaitOne();
        destroyTaskbarProgress = true;
        semaphore.Release();

        Task.Factory.StartNew(async () =>
        {
            try
            {
                // The started task has no synchronization context, so this resumes on a pool
                // thread and the show has to be marshalled through sender.
                await Task.Delay(waitingMs).ConfigureAwait(continueOnCapturedContext: true);

                semaphore.WaitOne();
                try
                {
                    // Shows only if CloseDialog has not cleared the flag; clearing it afterwards
                    // tells a later CloseDialog that the dialog is up.
                    if (destroyTaskbarProgress)
                        UiSynchronized(sender, show);
                    destroyTaskbarProgress = false;
                }
                finally
                {
                    semaphore.Release();
                }
            }
            catch (Exception e)
            {
                NorroTor.Core.Helpers.Log.Add("UNEXPECTED ERROR AT -> FormAlert.AfterLoading() - ActivityIndicatorStart", NorroTor.Core.Helpers.Log.LogLevel.Critical);
                NorroTor.Core.Helpers.Log.Add(e);
            }
        });
    }

    public void ResetProgress()
    {
        UiSynchronized(progressBar, () =>
        {
            if (!progressBar.Indeterminate)
            {
                avisos.Text = string.Empty;
                progressBar.Indeterminate = true;
            }

            try
            {
                if (TaskbarManager.IsPlatformSupported)
                    TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Indeterminate);
            } catch { }
        });
    }

    public void CloseDialog()
    {
        semaphore.WaitOne();
        try
        {
            // A still-pending delayed show is cancelled here, and the method returns without
            // closing or disposing the form.
            if (destroyTaskbarProgress)
            {
                destroyTaskbarProgress = false;
                return;
            }
        }
        finally
        {
            semaphore.Release();
        }
        try
        {
            if (TaskbarManager.IsPlatformSupported)
                TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.NoProgress);
        }
        catch { }
        Close();
        base.Dispose();
    }
    #endregion

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The progress bar starts hidden and indeterminate until ReportProgress. The manual start
    /// position keeps the constructor's centred Location. The Paint handler draws a one-pixel grey
    /// frame because the form has no border.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        pictureBox = new PictureBox();
        progressBar = new MarqueeProgressBar();
        avisos = new UnderlineLabel(components);
        mensajeLbl = new UnderlineLabel(components);
        ((ISupportInitialize)pictureBox).BeginInit();
        SuspendLayout();
        // 
        // pictureBox
        // 
        pictureBox.Image = ImageResources.GetBitmap058();
        pictureBox.Location = new Point(20, 20);
        pictureBox.Name = "pictureBox";
        pictureBox.Size = new Size(90, 90);
        pictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
        pictureBox.TabIndex = 8;
        pictureBox.TabStop = false;
        // 
        // progressBar
        // 
        progressBar.Indeterminate = true;
        progressBar.Location = new Point(121, 80);
        progressBar.Name = "progressBar";
        progressBar.Size = new Size(259, 15);
        progressBar.TabIndex = 9;
        progressBar.Value = 0;
        progressBar.Visible = false;
        // 
        // avisos
        // 
        avisos.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        avisos.Location = new Point(46, 56);
        avisos.Name = "avisos";
        avisos.Size = new Size(41, 17);
        avisos.TabIndex = 7;
        avisos.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // mensajeLbl
        // 
        mensajeLbl.AutoEllipsis = true;
        mensajeLbl.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        mensajeLbl.ForeColor = Color.FromArgb(64, 64, 64);
        mensajeLbl.Location = new Point(118, 20);
        mensajeLbl.Name = "mensajeLbl";
        mensajeLbl.Size = new Size(261, 54);
        mensajeLbl.TabIndex = 3;
        mensajeLbl.Text = "mensajeLbl";
        mensajeLbl.TextAlign = ContentAlignment.BottomLeft;
        // 
        // FormAlert
        // 
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.White;
        ClientSize = new Size(404, 130);
        ControlBox = false;
        Controls.Add(progressBar);
        Controls.Add(avisos);
        Controls.Add(pictureBox);
        Controls.Add(mensajeLbl);
        Cursor = Cursors.WaitCursor;
        FormBorderStyle = FormBorderStyle.None;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "FormAlert";
        Opacity = 0.93;
        ShowIcon = false;
        ShowInTaskbar = false;
        SizeGripStyle = SizeGripStyle.Hide;
        StartPosition = FormStartPosition.Manual;
        Paint += (sender, e) => e.Graphics.DrawRectangle(new Pen(Color.FromArgb(167, 167, 167)), new Rectangle(0, 0, ClientSize.Width - 1, ClientSize.Height - 1));
        ((ISupportInitialize)pictureBox).EndInit();
        ResumeLayout(false);
    }

    void UiSynchronized(Control control, Action work)
    {
        ImageHelpers.InvokeAsync(control, work);
    }
}
