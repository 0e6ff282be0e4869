/*
 * Hosts an embedded browser control in a resizable window and tracks the current window through
 * static state. The constructor registers the new form as the active instance, then creates, docks
 * and initializes the browser. Loading sets the shown flag. Closing saves the window's bounds,
 * disposes the browser and clears both the flag and the instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorroTor.BaseLocale;
using NorroTor.BL.Core.Providers;
using NorroTor.Browser;

public sealed class BrowserForm : Form {
    /// <summary>
    /// Static, so the flag, saved bounds and instance persist across form instances; location
    /// starts at the origin and size starts empty.
    /// </summary>
    private static bool _show;
    private static Size _size;
    private static Point _location = new Point(0,0);

    private BrowserControl browser;
    private IContainer components;
    private Panel panelBR;

    public BrowserForm() {
        this.InitializeComponent();

        ControlLocalizer.LocalizeControls(this.Controls, "MSSafariAuthWnd");
        this.Text = ControlLocalizer.Translate(LocaleKeys.WIStudio.Authorization);

        _SetInstance(this);

        if (browser == null) {
            browser = new BrowserControl(ProductVersionProvider.BrowserUserAgentExtension, string.Empty, null);
            browser.Name = "MSSafariAuthWnd.Browser";
            browser.DownloadEnabled = true;
            this.panelBR.Controls.Add(this.browser);
            this.browser.TabIndex = 5;
            this.browser.Dock = DockStyle.Fill;
            this.browser.BringToFront();
        }

        // Initialization runs only once per browser, with empty arguments passed for both string
        // parameters.
        if (!this.browser.IsInitialized) {
            string initArgument = string.Empty;
            BrowserControlExtensions.InitializeWithSpinner(this.browser, initArgument, true, true, initArgument);
        }
    }
    public static bool GetIsLoaded() {
        return _show;
    }

    static void _SetVisible(bool value) {
        _show = value;
    }

    public static Point GetSavedLocation() {
        return _location;
    }

    static void _SetLocation(Point value) {
        _location = value;
    }

    public static Size GetSavedSize() {
        return _size;
    }

    static void _SetSize(Size value) {
        _size = value;
    }

    static BrowserForm _instance;
    public static BrowserForm GetActiveInstance() {
        return _instance;
    }

    static void _SetInstance(BrowserForm value) {
        _instance = value;
    }

    void MSSafariAuthWndLoad(object sender, EventArgs e) {
        ImageHelpers.SetWindowBorderColor(this.Handle, 0xFFFFFF);

        _SetVisible(true);
    }

    void MSSafariAuthWndClosed(object sender, FormClosingEventArgs e) {
        // The form is hidden before its bounds are captured, and DoEvents lets pending messages
        // run before the browser is disposed.
        Visible = false;
        _SetLocation(Location);
        _SetSize(Size);
        Application.DoEvents();
        browser.Dispose();
        _SetVisible(false);
        _SetInstance(null);
    }

    public void RequestClose() {
        // Runs the same cleanup as a user close, through a non-cancelled UserClosing event
        // argument.
        MSSafariAuthWndClosed(this, new FormClosingEventArgs(CloseReason.UserClosing, false));
    }

    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    void InitializeComponent() {
        this.panelBR = new System.Windows.Forms.Panel();
        this.SuspendLayout();
        // 
        // panelBR
        // 
        this.panelBR.BackColor = System.Drawing.Color.White;
        this.panelBR.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelBR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F);
        this.panelBR.Location = new System.Drawing.Point(0, 0);
        this.panelBR.Margin = new System.Windows.Forms.Padding(4, 4, 4, 8);
        this.panelBR.Name = "panelBR";
        this.panelBR.Size = new System.Drawing.Size(464, 521);
        this.panelBR.TabIndex = 8;
        this.panelBR.Paint += delegate (object sender, PaintEventArgs e) { ImageHelpers.DrawBorder(e.Graphics, this.panelBR); };
        // 
        // BrowserForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
        this.ClientSize = new System.Drawing.Size(440, 576);
        this.Controls.Add(this.panelBR);
        this.MaximizeBox = false;
        this.MaximumSize = new System.Drawing.Size(576, 1200);
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(440, 440);
        this.Name = "MSSafariAuthWnd";
        this.ShowIcon = false;
        this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Auto;
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Text = "MSSafariAuthWnd";
        this.Load += new System.EventHandler(this.MSSafariAuthWndLoad);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MSSafariAuthWndClosed);
        this.ResumeLayout(false);
    }
}
