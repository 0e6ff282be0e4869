/*
 * Shows a modal cart dialog that hosts a web page in an embedded browser, then buys and downloads
 * the media the user picked there. On load the form checks connectivity, creates the browser once
 * and registers a CartScriptBridge under the name onlineMediaCart, so the page can fetch its init
 * JSON and toggle the confirm button. When confirm is clicked, the form reads the cart back from
 * the page as JSON. Purchases and downloads then run in pages of five while a ProgressDialog
 * tracks them, and the resulting key-to-path map is exposed through GetMediaPaths. Window size and
 * cart state are written to the global settings for the next opening.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using Newtonsoft.Json;

using NorroTor.BL.Core;
using NorroTor.BL.Core.Helpers;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Core.Settings;
using NorroTor.Browser;
using NorroTor.Core.Helpers;
using NorroTor.Core.Helpers.OnlineMedia;
using NorroTor.Core.Helpers.OnlineMedia.Cart;

using AuthenticationException = NorroTor.Core.Helpers.API.Exceptions.AuthenticationException;
#endregion

public sealed class OnlineMediaCartForm : Form
{
    /// <summary>
    /// Builds the controls before applying the stored or derived size, and starts with an empty
    /// result map so GetMediaPaths returns a usable map even if the dialog is cancelled.
    /// </summary>
    public OnlineMediaCartForm(IEnumerable<OnlineMediaKey> file)
    {
        InitializeComponents();
        Size = InitialFormSize;
        listOfIdsToFileNames = file;
        downloadedResources = new Dictionary<OnlineMediaKey, string>();

        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1999330406));
        this.Text = ControlLocalizer.Translate(StringResolver.GetString(1999332068));
    }

    #region BrowserControl
    /// <summary>
    /// Hooked to the form's own Paint event, so the rectangle is drawn in form coordinates one
    /// pixel outside panel1, giving the panel a light grey border over the cleared background.
    /// </summary>
    private void panel1_Paint(object sender, PaintEventArgs e)
    {
        e.Graphics.Clear(BackColor);
        using (var p = new Pen(Color.FromArgb(229, 229, 229)))
        {
            e.Graphics.DrawRectangle(p,
                new Rectangle(
                    panel1.Left - 1,
                    panel1.Top - 1,
                    panel1.Width + 1,
                    panel1.Height + 1));
        }
    }

    private void BrowserWindow_Onload(object sender, EventArgs e)
    {
        ImageHelpers.SetWindowBorderColor(Handle, 16382457);
        // Without a connection the form is hidden and given a Cancel result, which ends the modal
        // dialog, and only then is the warning shown.
        if (!Helper.ConnectionAvailable(5000))
        {
            Opacity = 0;
            DialogResult = DialogResult.Cancel;
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999330713)),
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        // The browser is created only on the first pass and docked to fill panel1.
        if (browser == null)
        {
            browser = new BrowserControl(ProductVersionProvider.BrowserUserAgentExtension, string.Empty, null);
            browser.Name = "OnlineMediaCartBrowser";

            panel1.Controls.Add(browser);
            browser.Dock = DockStyle.Fill;
        }

        // Returning here keeps an already initialized browser from getting its event handlers
        // attached a second time.
        if (browser.IsInitialized) return;

        // Both handlers are attached before initialization begins, so the bridge registration and
        // any load error during startup are not missed.
        browser.BeforeInitialize += HandleOnBeforeInitialize;
        browser.LoadError += HandleBrowserLoadError;
        BrowserControlExtensions.InitializeWithSpinner(browser, blManager.DebugConfiguration.GetWebUIUrl() + "WebUI/OnlineMedia/Cart/index.html", false, false, null);
        // The page's context menu stays off unless debug mode is on and browser debugging is not
        // hidden.
        browser.CtxMenu.Disable = !blManager.DebugConfiguration.DebugMode || blManager.DebugConfiguration.HideBrowserDebug;

    }

    /// <summary>
    /// The page reaches Init and SetConfirmButton through this name, and HandleButtonApplyClick
    /// uses the same name when it evaluates window.onlineMediaCart.getCart().
    /// </summary>
    private void HandleOnBeforeInitialize(object sender, EventArgs eventArgs)
    {
        browser.RegisterJsObject("onlineMediaCart", new CartScriptBridge(this), false);
    }

    /// <summary>
    /// Serves the page's Init call by combining the lowercased UI language, the selected media
    /// keys, the cart state saved by the last successful purchase and the licence key into one JSON
    /// string.
    /// </summary>
    public string BuildCartInitJson()
    {
        var language = ControlLocalizer.Translate(StringResolver.GetString(1998650132)).ToLowerInvariant();
        var apiKey = UserData.GetLicenceKey(null);

        var init = new OnlineMediaCartInit(language, listOfIdsToFileNames, blManager.GlobalSettings.OnlineMediaCartState, apiKey);

        return init.ToJson();
    }

    /// <summary>
    /// Called from the page through the bridge. The active flag alone decides whether the button is
    /// enabled, while showProcess only picks which localized caption is shown.
    /// </summary>
    public void SetConfirmButtonState(bool active, bool showProcess)
    {
        ImageHelpers.InvokeSafely(buttonOk, () =>
        {
            buttonOk.Enabled = active;
            if (showProcess)
            {
                buttonOk.Text = ControlLocalizer.Translate(StringResolver.GetString(1999331857), StringResolver.GetString(1998640191), false);
            }
            else
            {
                buttonOk.Text = ControlLocalizer.Translate(StringResolver.GetString(1999331889), StringResolver.GetString(1998642217), false);
            }
        });
    }

    /// <summary>
    /// Addresses with the checked prefix are not treated as failures: they go to OpenUrl on a
    /// separate thread and the dialog stays open. Any other load error closes the form and shows
    /// the error text.
    /// </summary>
    void HandleBrowserLoadError(object sender, WebBrowserLoadErrorEventArgs e)
    {
        if (e.Url.OriginalString.StartsWith(StringResolver.GetString(1998593581)))
        {
            var t = new Thread(OpenUrl);
            t.Start(e);
            return;
        }

        ImageHelpers.InvokeSafely(this, () => Close());
        ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999193409)) + Environment.NewLine + Environment.NewLine + "Error: " + e.ErrorText +
                                 StringResolver.GetString(1998640563), MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

    /// <summary>
    /// Launches the address with its first five characters removed, and swallows any exception from
    /// the launch so the thread ends quietly.
    /// </summary>
    private void OpenUrl(object url)
    {
        try
        {
            UrlLauncher.StartProcess(((WebBrowserNavigatingEventArgs) url).Url.OriginalString.Substring(5), null);
        }
        catch
        {
        }
    }
    #endregion
    private BrowserControl browser;
    private ProgressDialog blProgressAlert;
    private RoundedButton buttonOk;
    /// <summary>
    /// Key-to-path map returned by GetMediaPaths. It is replaced with an empty map when a purchase
    /// starts and again when one fails, so a failed run leaves no partial entries.
    /// </summary>
    private Dictionary<OnlineMediaKey, string> downloadedResources;
    private IContainer components;
    private Panel panel1;
    private RoundedButton buttonCancel;
    private BLManager blManager = BLManager.GetInstance();
    private GeneralSettings blGeneralSettings = BLManager.GetInstance().GlobalSettings;
    /// <summary>
    /// Replaced by the constructor argument and sent to the page as part of the init JSON.
    /// </summary>
    private IEnumerable<OnlineMediaKey> listOfIdsToFileNames = new List<OnlineMediaKey>();
    public Dictionary<OnlineMediaKey, string> GetMediaPaths()
    {
        return downloadedResources;
    }

    private void SetDownloadedResources(Dictionary<OnlineMediaKey, string> value)
    {
        downloadedResources = value;
    }
    /// <summary>
    /// Uses the saved window size when both dimensions are non-zero. Otherwise it takes the main
    /// form's size less 96 pixels each way; for example, 1280 by 800 gives 1184 by 704.
    /// </summary>
    private Size InitialFormSize
    {
        get
        {
            var result = blGeneralSettings.OnlineMediaCartWindowSize;
            if (result == Size.Empty || result.Width == 0 || result.Height == 0)
            {
                int minSpace = 96;
                var mainForm = MainForm.GetCurrentInstance();

                int width = mainForm.Width - minSpace;
                int height = mainForm.Height - minSpace;
                result = new Size(width, height);
            }

            return result;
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
    /// Builds the panel and two buttons. buttonOk is the AcceptButton and its click starts the
    /// purchase, while buttonCancel ends the dialog only through its Cancel result.
    /// </summary>
    private void InitializeComponents()
    {
        panel1 = new Panel();
        buttonOk = new RoundedButton();
        buttonCancel = new RoundedButton();
        SuspendLayout();
        // 
        // panel1
        // 
        panel1.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom)
                     | AnchorStyles.Left)
                    | AnchorStyles.Right;
        panel1.BackColor = Color.White;
        panel1.Location = new Point(13, 4);
        panel1.Margin = new Padding(4, 4, 4, 8);
        panel1.Name = "panel1";
        panel1.Size = new Size(748, 428);
        panel1.TabIndex = 3;
        // 
        // buttonOk
        // 
        buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        buttonOk.BackColor = Color.White;
        buttonOk.DialogResult = DialogResult.OK;
        buttonOk.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        buttonOk.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        buttonOk.FlatStyle = FlatStyle.Flat;
        buttonOk.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point,
            ((byte) (0)));
        buttonOk.ButtonImage = null;
        buttonOk.ImeMode = ImeMode.NoControl;
        buttonOk.Dimmed = false;
        buttonOk.Location = new Point(493, 444);
        buttonOk.Margin = new Padding(4);
        buttonOk.Name = "buttonOk";
        buttonOk.Size = new Size(130, 30);
        buttonOk.TabIndex = 15;
        buttonOk.Text = "buttonOk";
        buttonOk.UseVisualStyleBackColor = false;
        buttonOk.Click += new EventHandler(HandleButtonApplyClick);
        // 
        // buttonCancel
        // 
        buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        buttonCancel.BackColor = Color.White;
        buttonCancel.DialogResult = DialogResult.Cancel;
        buttonCancel.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        buttonCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        buttonCancel.FlatStyle = FlatStyle.Flat;
        buttonCancel.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point,
            ((byte) (0)));
        buttonCancel.ButtonImage = null;
        buttonCancel.ImeMode = ImeMode.NoControl;
        buttonCancel.Dimmed = false;
        buttonCancel.Location = new Point(631, 444);
        buttonCancel.Margin = new Padding(4);
        buttonCancel.Name = "buttonCancel";
        buttonCancel.Size = new Size(130, 30);
        buttonCancel.TabIndex = 16;
        buttonCancel.Text = "buttonCancel";
        buttonCancel.UseVisualStyleBackColor = false;
        // 
        // OnlineMediaDownloaderBrowser
        // 
        AcceptButton = buttonOk;
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.FromArgb(249, 249, 249);
        CancelButton = buttonCancel;
        ClientSize = new Size(774, 487);
        Controls.Add(buttonOk);
        Controls.Add(buttonCancel);
        Controls.Add(panel1);
        MinimizeBox = false;
        MinimumSize = new Size(790, 525);
        Name = "OnlineMediaDownloaderBrowser";
        ShowIcon = false;
        ShowInTaskbar = false;
        SizeGripStyle = SizeGripStyle.Show;
        StartPosition = FormStartPosition.CenterParent;
        // Replaced by the localized title set in the constructor.
        Text = "Media Cart";
        FormClosing += new FormClosingEventHandler(this.HandleFormClosing);
        Load += new EventHandler(BrowserWindow_Onload);
        Paint += new PaintEventHandler(this.panel1_Paint);
        ResumeLayout(false);
    }

    /// <summary>
    /// Saves the current size so InitialFormSize restores it on the next opening, then disposes the
    /// browser, ignoring any error from that.
    /// </summary>
    private void HandleFormClosing(object sender, FormClosingEventArgs e)
    {
        blGeneralSettings.OnlineMediaCartWindowSize = Size;
        if (browser != null)
        {
            try
            {
                browser.Dispose();
            }
            catch
            {
            }
        }
    }

    /// <summary>
    /// Runs the purchase on a task and pumps the message loop every 10 ms while waiting, so the UI
    /// keeps responding. An AuthenticationException goes to ImageHelpers.HandleException and the
    /// purchase is tried again. The loop ends only when Buy returns a non-null collection or
    /// another exception escapes.
    /// </summary>
    private IReadOnlyCollection<OnlineMedia> BuyMedia(OnlineMediaCartResult cart)
    {
        IReadOnlyCollection<OnlineMedia> boughtMedia = null;
        while (boughtMedia == null)
        {
            try
            {
                var task = new Task(() =>
                {
                    boughtMedia = OnlineMediaAPI.Buy(cart.Buy, cart.Coupon);
                });
                task.Start();
                try
                {
                    while (!task.Wait(10))
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                catch (AggregateException ex)
                {
                    // Rethrows the first inner exception so the API's own exception types, such as
                    // the AuthenticationException caught below, reach their handlers instead of
                    // the task wrapper.
                    throw ex.Flatten().InnerException;
                }
            }
            catch (AuthenticationException ex)
            {
                ImageHelpers.HandleException(ex, this);
            }
        }

        return boughtMedia;
    }

    private void HandleButtonApplyClick(object sender, EventArgs e)
    {
        // Re-enters on the UI thread if raised from another thread, since the method touches the
        // form, the browser and the dialog result.
        if (InvokeRequired)
        {
            ImageHelpers.InvokeAsync(this, () => HandleButtonApplyClick(sender, e));
            return;
        }

        try
        {
            // The form is hidden while the work runs. The page is asked for its cart with a 10
            // second limit, and the call blocks until the JSON arrives.
            Opacity = 0;
            string data = browser.EvaluateScript("window.onlineMediaCart.getCart()", string.Empty, TimeSpan.FromSeconds(10)).GetAwaiter().GetResult() as string;
            var result = JsonConvert.DeserializeObject<OnlineMediaCartResult>(data);
            SetDownloadedResources(new Dictionary<OnlineMediaKey, string>());

            // Each bought item counts twice, once for the purchase and once for the download, and
            // each download-only key counts once. With 7 to buy and 3 to download, nT is 17: the
            // first page of 5 moves nI to 5 then 10, the second page of 2 moves it to 12 then 14,
            // and the download page of 3 moves it to 17.
            int nT = 2 * result.Buy.Count + result.Download.Count;
            int nI = 0;
            ImageHelpers.InvokeSafely(this, delegate
            {
                blProgressAlert = new ProgressDialog(this);
                blProgressAlert.SetMessage(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1999332048)), ControlLocalizer.Translate(StringResolver.GetString(1999332068))));
                blProgressAlert.ReportProgress(nI, nT);
                blProgressAlert.Show(this);
            });
            // Purchases go in pages of five; each page is bought and its media downloaded before
            // the next page starts.
            for (int i = 0; i < result.Buy.Count; i += 5)
            {
                var pagedResult = new OnlineMediaCartResult() { Coupon = result.Coupon };
                for (int j = i; j < result.Buy.Count && j < i + 5; j++)
                {
                    pagedResult.Buy.Add(result.Buy[j]);
                }

                var downloadResults = BuyMedia(pagedResult);
                nI += pagedResult.Buy.Count;
                blProgressAlert.ReportProgress(nI, nT);

                // Passing nI as the offset lets the downloader's progress events move the bar on
                // from this page's purchase step.
                var newDownloadResultsTask = DownloadMedias(downloadResults, new List<OnlineMediaKey>(), nI, nT);
                try
                {
                    while (!newDownloadResultsTask.Wait(10))
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                catch (AggregateException ex)
                {
                    throw ex.Flatten().InnerException;
                }

                // Dictionary.Add throws on a key already present, which lands in the catch block
                // below and aborts the whole cart.
                foreach (var i2 in newDownloadResultsTask.Result)
                {
                    GetMediaPaths().Add(i2.Key, i2.Value);
                }

                nI += pagedResult.Buy.Count;
                blProgressAlert.ReportProgress(nI, nT);
            }
            // Keys that only need downloading follow in pages of five, with no purchase step.
            for (int i = 0; i < result.Download.Count; i += 5)
            {
                List<OnlineMediaKey> pagedResults = new List<OnlineMediaKey>();
                for (int j = i; j < result.Download.Count && j < i + 5; j++)
                {
                    pagedResults.Add(result.Download[j]);
                }

                var newDownloadResultsTask = DownloadMedias(new List<OnlineMedia>(), pagedResults, nI, nT);
                try
                {
                    while (!newDownloadResultsTask.Wait(10))
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                catch (AggregateException ex)
                {
                    throw ex.Flatten().InnerException;
                }

                foreach (var i2 in newDownloadResultsTask.Result)
                {
                    GetMediaPaths().Add(i2.Key, i2.Value);
                }

                nI += pagedResults.Count;
                blProgressAlert.ReportProgress(nI, nT);
            }
            if (blProgressAlert != null)
            {
                ImageHelpers.InvokeSafely(this, delegate
                {
                    blProgressAlert.CloseDialog();
                });
            }

            // Only a fully successful run stores the page's cart state and returns OK;
            // BuildCartInitJson feeds that state back to the page next time.
            blManager.GlobalSettings.OnlineMediaCartState = result.State;
            DialogResult = DialogResult.OK;
        }
        catch (Exception data)
        {
            if (blProgressAlert != null)
            {
                ImageHelpers.InvokeSafely(this, delegate
                {
                    blProgressAlert.CloseDialog();
                });
            }

            SetDownloadedResources(new Dictionary<OnlineMediaKey, string>());
            DialogResult = DialogResult.Abort;
            ImageHelpers.HandleException(data, this);
        }
    }

    /// <summary>
    /// Merges already bought media with media fetched for the keys, then awaits the downloader. The
    /// key lookup runs on a task with the same 10 ms message-pump wait as BuyMedia, and with no
    /// keys only buyMedia is downloaded. Progress events report offset plus the downloader's
    /// current count against total.
    /// </summary>
    private async Task<Dictionary<OnlineMediaKey, string>> DownloadMedias(IReadOnlyCollection<OnlineMedia> buyMedia, List<OnlineMediaKey> keys, int offset, int total)
    {
        var downloader = new OnlineMediaDownloader();

        downloader.DownloadProgress += (s, ev) =>
        {
            blProgressAlert.ReportProgress(offset + ev.CurrentCount, total);
        };
        List<OnlineMedia> list = new List<OnlineMedia>();
        list.AddRange(buyMedia);
        if (keys.Count > 0)
        {
            var task = new Task(() =>
            {
                list.AddRange(OnlineMediaAPI.Download(keys));
            });
            task.Start();
            try
            {
                while (!task.Wait(10))
                {
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            catch (AggregateException ex)
            {
                throw ex.Flatten().InnerException;
            }
        }

        return await downloader.DownloadMedia(list, false, 100000);
    }

    /// <summary>
    /// Object exposed to the page script; each method forwards to the owning form.
    /// </summary>
    private sealed class CartScriptBridge
    {
        private readonly OnlineMediaCartForm cartForm;

        public CartScriptBridge(OnlineMediaCartForm form)
        {
            cartForm = form;
        }

        public string Init()
        {
            return cartForm.BuildCartInitJson();
        }

        public void SetConfirmButton(bool active, bool showProcess)
        {
            cartForm.SetConfirmButtonState(active, showProcess);
        }
    }
}
