/*
 * Shows a dialog that produces a WebFontData, either from a font picker page hosted in a
 * BrowserControl on the first tab or from local font files or CSS text on the second. The caller
 * sets the current data and style, shows the form, and afterwards reads GetFontData and
 * GetFontStyle. OnFormLoad picks the tab: existing offline or online custom data removes the
 * picker tab and fills the fields, and anything else loads the picker page. A BrowserBridge
 * registered before the page loads lets a double click in the page run OnOkClick. OnOkClick builds
 * new data or updates the existing per-style dictionaries, and sets DialogResult to Abort on
 * failure so OnFormClosing keeps the dialog open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Providers;
using NorroTor.Browser;
using NorroTor.Core.Helpers;
using NorroTor.Core.Helpers.Fonts;
using NorroTor.Core.Helpers.Fonts.TTF;
using FontStyle = NorroTor.Core.Helpers.Fonts.FontStyle;
using Font = System.Drawing.Font;

public sealed class FontSettingsForm : Form
{
    /// <summary>
    /// Holds the font being edited on entry and the result after OK. It is replaced by a new object
    /// when the source kind changes, and otherwise updated in place.
    /// </summary>
    private WebFontData fontData;

    /// <summary>
    /// Created in OnFormLoad only when the picker tab is used, so it stays null on the custom-font
    /// paths. It is disposed when the form closes.
    /// </summary>
    private BrowserControl browser;

    /// <summary>
    /// Assigned on the UI thread when a download starts, and closed when the download finishes.
    /// </summary>
    private ProgressDialog progressDialog;

    /// <summary>
    /// Style key used for every per-style dictionary of fontData. The caller sets it, and OnOkClick
    /// replaces it with the style read from a newly chosen TTF file.
    /// </summary>
    private FontStyle fontStyle;

    /// <summary>
    /// When this list is non-empty, it is joined with commas and passed to the picker page as
    /// AllowedFiles.
    /// </summary>
    private List<string> variants;

    private IContainer components;

    private DynamicFieldControl ttfField;

    private ErrorProvider errorProvider;

    private UnderlineLabel infoLabel;

    private DynamicFieldControl woff2Field;

    private DynamicFieldControl svgField;

    private DynamicFieldControl woffField;

    private TabControl tabControl;

    private TabPage onlineFontsTab;

    private TabPage customFontTab;

    private DynamicFieldControl cssField;

    private DynamicFieldControl sourceField;

    private ImageList sourceImageList;

    private RoundedButton okButton;
    private RoundedButton cancelButton;


    public FontSettingsForm()
    {
        InitializeComponent();
        // Localizes the designer controls before the code below adds its own translated dropdown
        // items.
        ControlLocalizer.LocalizeControls(this.Controls, "BEF09E3261FC1BE1E22A3820BEFADF3C1E42C4ADCC790AE53653D94CA35B3516");
        errorProvider.Icon = ImageResources.GetIcon054();
        sourceImageList.Images.Add(ImageResources.GetBitmap487());
        sourceImageList.Images.Add(ImageResources.GetBitmap488());
        // The two items are added in order: index 0 is the file-based source that shows the WOFF,
        // WOFF2 and SVG fields, and index 1 is the CSS source that shows the CSS field.
        sourceField.DropDownItems.Add(ControlLocalizer.Translate("9480E43C31B604304C32470282AC0D42"));
        sourceField.DropDownItems.Add(ControlLocalizer.Translate("885BA9B2E3EF667F8EFF7EC902F6160F"));
        // Starts with an empty list, which leaves AllowedFiles off the picker query.
        SetVariants(new List<string>());
        sourceField.DropDownIndex = 0;
    }

    public WebFontData GetFontData()
    {
        return fontData;
    }

    public void SetFontData(WebFontData data)
    {
        fontData = data;
    }

    public FontStyle GetFontStyle()
    {
        return fontStyle;
    }

    public void SetFontStyle(FontStyle style)
    {
        fontStyle = style;
    }

    public List<string> GetVariants()
    {
        return variants;
    }

    private void SetVariants(List<string> list)
    {
        variants = list;
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        ImageHelpers.SetWindowBorderColor(this.Handle, 16382457);
        if (fontData is OfflineCustomWebFontData)
        {
            // An existing offline font is edited on the custom tab, with the local-file source
            // selected. A style missing from a dictionary leaves its field empty.
            OfflineCustomWebFontData offlineData = (OfflineCustomWebFontData)fontData;
            // The custom tab is selected before tab 0 is removed. After removal TabCount is 1,
            // which makes OnOkClick skip the picker path.
            tabControl.SelectedIndex = 1;
            sourceField.DropDownIndex = 0;
            ttfField.FilePath = fontData.TTFPaths.ContainsKey(GetFontStyle()) ? fontData.TTFPaths[GetFontStyle()] : null;
            woffField.FilePath = offlineData.WOFFPaths.ContainsKey(GetFontStyle()) ? offlineData.WOFFPaths[GetFontStyle()] : null;
            woff2Field.FilePath = offlineData.WOFF2Paths.ContainsKey(GetFontStyle()) ? offlineData.WOFF2Paths[GetFontStyle()] : null;
            svgField.FilePath = offlineData.SVGPaths.ContainsKey(GetFontStyle()) ? offlineData.SVGPaths[GetFontStyle()] : null;
            tabControl.TabPages.RemoveAt(0);
        }
        else if (fontData is OnlineCustomWebFontData)
        {
            OnlineCustomWebFontData onlineData = (OnlineCustomWebFontData)fontData;
            tabControl.SelectedIndex = 1;
            sourceField.DropDownIndex = 1;
            ttfField.FilePath = fontData.TTFPaths.ContainsKey(GetFontStyle()) ? fontData.TTFPaths[GetFontStyle()] : null;
            // A missing CSS entry gives an empty string rather than null.
            cssField.RawText = onlineData.CSS.ContainsKey(GetFontStyle()) ? onlineData.CSS[GetFontStyle()] : string.Empty;
            tabControl.TabPages.RemoveAt(0);
        }
        else
        {
            tabControl.SelectedIndex = 0;
            // Reuses the control if the form is loaded again, so a second browser is not added to
            // the tab.
            if (browser == null)
            {
                browser = new BrowserControl(ProductVersionProvider.BrowserUserAgentExtension, string.Empty, null);
                browser.Name = "6BC343598A59AAD973DA60AA33D24281";
                onlineFontsTab.Controls.Add(browser);
                browser.Margin = new Padding(0);
                browser.Dock = DockStyle.Fill;
            }

            // Handlers and the page load are set up only once, before the browser is initialized.
            if (!browser.IsInitialized)
            {
                string query = "?CallbackFunction=webFontSelectorClosed&CallbackCaller=" + ControlLocalizer.Translate("93B9349E8C8BE54B00AB62414CB3D313").ToLowerInvariant();
                if (GetVariants().Count > 0)
                {
                    query = query + "&AllowedFiles=" + string.Join(",", GetVariants());
                }
                // Hooked before InitializeWithSpinner so the bridge object is registered before
                // the page can run script.
                browser.BeforeInitialize += new EventHandler(OnBrowserBeforeInitialize);
                browser.LoadError += delegate (object loadSender, WebBrowserLoadErrorEventArgs loadArgs)
                {
                    // Closes the form through InvokeSafely, then reports the load error text in a
                    // message box.
                    ImageHelpers.InvokeSafely(this, new Action(CloseForm));
                    ImageHelpers.ShowMessage(ControlLocalizer.Translate("1BE17845B32811241387EA7BE84E37BB") + Environment.NewLine + Environment.NewLine + "6117A76D3DCF082C94B39417B2C1BA92" + loadArgs.ErrorText + "EBD5F06114F449DD7AAFAF5AFC658E9A", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                };
                // The query always starts with a literal, so it is never empty and the separator
                // is always inserted between the page path and the query.
                BrowserControlExtensions.InitializeWithSpinner(browser, BLManager.GetInstance().DebugConfiguration.GetWebUIUrl() + "D51F841B0EBC04DA13A8C81C464825BA" + (!string.IsNullOrEmpty(query) ? "CCD3D7A0EF07882EE4F9B9C712B11C90" + query : string.Empty), false, false, null);
                // Context menus and browser debugging are enabled only in debug mode when browser
                // debug output is not hidden.
                bool showDebug = BLManager.GetInstance().DebugConfiguration.DebugMode && !BLManager.GetInstance().DebugConfiguration.HideBrowserDebug;
                browser.CtxMenu.DisableLinkMenu = !showDebug;
                browser.CtxMenu.DisableImageMenu = !showDebug;
                browser.CtxMenu.DisableBrowserMenu = !showDebug;
                browser.CtxMenu.DisableSelectionMenu = !showDebug;
                browser.CtxMenu.Debug = showDebug;
            }
        }
    }

    private void OnBrowserBeforeInitialize(object sender, EventArgs e)
    {
        // Exposes a BrowserBridge under the given script name so the page can call DoubleClick.
        browser.RegisterJsObject("CE0FE06189BFC052CB50953E5FE3268B", new BrowserBridge(this), false);
    }

    /// <summary>
    /// Called from the page through BrowserBridge. OnOkClick's InvokeRequired check moves the work
    /// to the UI thread when needed.
    /// </summary>
    public void OnBrowserDoubleClick()
    {
        OnOkClick(browser, EventArgs.Empty);
    }

    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        // OnOkClick sets Abort when validation or a download fails; cancelling here keeps the
        // dialog open for another attempt.
        if (DialogResult == DialogResult.Abort)
        {
            e.Cancel = true;
        }
        else
        {
            if (browser != null)
            {
                try
                {
                    // Disposal errors are swallowed so closing the form always completes.
                    browser.Dispose();
                }
                catch { }
            }
        }
    }


    /// <summary>
    /// Target of the JSON returned by the picker page. The constructor defaults mean missing JSON
    /// properties leave empty values rather than nulls.
    /// </summary>
    class FontManifest
    {
        public string Family { get; set; }
        public List<string> Variants { get; set; }
        public Dictionary<string, string> Files { get; set; }

        public FontManifest()
        {
            Family = string.Empty;
            Variants = new List<string>();
            Files = new Dictionary<string, string>();
        }
    }

    /// <summary>
    /// Runs after the OK button has set DialogResult to OK, so any Abort set here overrides it. It
    /// ends with OK only if every check passes.
    /// </summary>
    private void OnOkClick(object sender, EventArgs e)
    {
        if (this.InvokeRequired)
        {
            // Re-posts the whole call to the UI thread and returns, because the browser bridge may
            // call this from another thread.
            ImageHelpers.InvokeAsync(this, delegate ()
            {
                OnOkClick(sender, e);
            });
            return;
        }

        errorProvider.Clear();
        // The picker path runs only when both tabs still exist and the first one is selected.
        if (tabControl.TabCount == 2 && tabControl.SelectedIndex == 0)
        {
            FontManifest manifest = null;
            try
            {
                // Blocks for up to ten seconds on the page's script result. Any failure, including
                // a null or malformed result, is caught and leaves manifest null.
                manifest = JsonConvert.DeserializeObject<FontManifest>((string)browser.EvaluateScript("WebFontSelector.SelectedGoogleFonts", string.Empty, TimeSpan.FromSeconds(10)).GetAwaiter().GetResult());
            }
            catch { }
            if (manifest == null)
            {
                ImageHelpers.ShowMessage(ControlLocalizer.Translate("280AD5CB2EF879A4584C91EF5C1C5B8C"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                DialogResult = DialogResult.Abort;
                return;
            }

            GoogleFonts googleFonts = new GoogleFonts();
            // The three handlers are attached before DownloadTTF starts, so none of the download
            // events are missed.
            googleFonts.DownloadStarted += delegate (object downloadSender, EventArgs downloadArgs)
            {
                ImageHelpers.InvokeSafely(this, delegate ()
                {
                    progressDialog = new ProgressDialog(this);
                    progressDialog.SetMessage(ControlLocalizer.Translate("FA2E7E52AD9FE855F3550B700370CA59"));
                    progressDialog.Show(this);
                });
            };
            googleFonts.DownloadProgress += delegate (object downloadSender, int progress)
            {
                progressDialog.ReportProgress(progress);
            };
            googleFonts.DownloadFinished += delegate (object downloadSender, EventArgs downloadArgs)
            {
                // The dialog exists only if DownloadStarted has already run.
                if (progressDialog != null)
                {
                    ImageHelpers.InvokeSafely(this, delegate ()
                    {
                        progressDialog.CloseDialog();
                    });
                }
            };
            Task<Dictionary<FontStyle, string>> downloadTask = googleFonts.DownloadTTF(manifest.Files);
            // Waits in 50 ms steps and pumps the message loop in between, so UI work queued by the
            // download handlers can run while this thread waits.
            while (!downloadTask.Wait(50))
            {
                System.Windows.Forms.Application.DoEvents();
            }
            // GetResult rethrows the task's own exception if the download faulted.
            Dictionary<FontStyle, string> ttfFiles = downloadTask.GetAwaiter().GetResult();
            if (ttfFiles.Count == 0)
            {
                ImageHelpers.ShowMessage(ControlLocalizer.Translate("3A9743ABC0A2D06CFFF7080161639B89"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                DialogResult = DialogResult.Abort;
                return;
            }
            else if (ttfFiles.Count > 0)
            {
                // Builds the CSS import from the family and the manifest's file keys. The new
                // GoogleWebFontData replaces whatever fontData held before.
                string cssImport = googleFonts.CSSImport(manifest.Family, manifest.Files.Keys.ToList());
                fontData = new GoogleWebFontData(manifest.Family, ttfFiles, cssImport);
            }
        }
        else
        {
            // The TTF file is required for both custom sources. Its field gets the error marker
            // and the focus.
            if (string.IsNullOrEmpty(ttfField.FilePath))
            {
                ImageHelpers.ShowMessage(ControlLocalizer.Translate("E8F30FBB638912E4A94C4776568FD50E"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                errorProvider.SetError(ttfField, ControlLocalizer.Translate("0658717140632C4D4AF7EC85679FDF83"));
                ttfField.Focus();
                DialogResult = DialogResult.Abort;
                return;
            }

            if (sourceField.DropDownIndex == 0)
            {
                // A new offline object is built when there is no data yet or the data is of
                // another kind.
                if (fontData == null || !(fontData is OfflineCustomWebFontData))
                {
                    Dictionary<FontStyle, string> ttfPaths = new Dictionary<FontStyle, string>();
                    Dictionary<FontStyle, string> woffPaths = new Dictionary<FontStyle, string>();
                    Dictionary<FontStyle, string> woff2Paths = new Dictionary<FontStyle, string>();
                    Dictionary<FontStyle, string> svgPaths = new Dictionary<FontStyle, string>();

                    TTF ttf = TTF.ReadFromFile(ttfField.FilePath);
                    // The style read from the TTF file becomes the form's style. Every dictionary
                    // below is keyed by it.
                    SetFontStyle(ttf.Style);
                    // Uses the family name for the installed UI language. For a style other than
                    // Regular, it appends a separator and the style name; for example, a Bold file
                    // gives the family name, the separator, then "Bold".
                    string familyName = ttf.GetFamilyName(CultureInfo.InstalledUICulture.TwoLetterISOLanguageName) + (GetFontStyle() == FontStyle.Regular ? string.Empty : "5D9ABA035DEB37EF8DC0881AB78DC0D3" + GetFontStyle().ToString());

                    // Each dictionary gets at most one entry, and an empty optional field leaves
                    // its dictionary empty.
                    ttfPaths.Add(GetFontStyle(), ttfField.FilePath);
                    if (!string.IsNullOrEmpty(woffField.FilePath))
                    {
                        woffPaths.Add(GetFontStyle(), woffField.FilePath);
                    }
                    if (!string.IsNullOrEmpty(woff2Field.FilePath))
                    {
                        woff2Paths.Add(GetFontStyle(), woff2Field.FilePath);
                    }
                    if (!string.IsNullOrEmpty(svgField.FilePath))
                    {
                        svgPaths.Add(GetFontStyle(), svgField.FilePath);
                    }

                    fontData = new OfflineCustomWebFontData(familyName, ttfPaths, woffPaths, woff2Paths, svgPaths);
                }
                else
                {
                    OfflineCustomWebFontData offlineData = (OfflineCustomWebFontData)fontData;
                    // The TTF is re-read only when the path changed or the current style has no
                    // entry.
                    if (!offlineData.TTFPaths.ContainsKey(GetFontStyle()) || offlineData.TTFPaths[GetFontStyle()] != ttfField.FilePath)
                    {
                        TTF newTtf = TTF.ReadFromFile(ttfField.FilePath);
                        // If the new file has another style, every entry under the old style is
                        // removed and the style set switches. For example, replacing a Regular
                        // file with a Bold one removes the Regular keys and adds Bold.
                        if (newTtf.Style != GetFontStyle())
                        {
                            offlineData.TTFPaths.Remove(GetFontStyle());
                            offlineData.RawTTFs.Remove(GetFontStyle());
                            offlineData.Base64.Remove(GetFontStyle());
                            offlineData.WOFFPaths.Remove(GetFontStyle());
                            offlineData.WOFF2Paths.Remove(GetFontStyle());
                            offlineData.SVGPaths.Remove(GetFontStyle());
                            offlineData.Styles.Remove(GetFontStyle());
                            SetFontStyle(newTtf.Style);
                            offlineData.Styles.Add(GetFontStyle());
                        }
                        offlineData.TTFPaths[GetFontStyle()] = ttfField.FilePath;
                        offlineData.RawTTFs[GetFontStyle()] = newTtf;
                        // Drops the Base64 entry for the style, because it was built from the
                        // earlier file.
                        offlineData.Base64.Remove(GetFontStyle());
                    }
                    // A non-empty field sets the entry for the current style, and an empty field
                    // removes it. The same pattern applies to WOFF2 and SVG below.
                    if (!string.IsNullOrEmpty(woffField.FilePath))
                    {
                        if (offlineData.WOFFPaths.ContainsKey(GetFontStyle()))
                        {
                            offlineData.WOFFPaths[GetFontStyle()] = woffField.FilePath;
                        }
                        else
                        {
                            offlineData.WOFFPaths.Add(GetFontStyle(), woffField.FilePath);
                        }
                    }
                    else
                    {
                        offlineData.WOFFPaths.Remove(GetFontStyle());
                    }
                    if (!string.IsNullOrEmpty(woff2Field.FilePath))
                    {
                        if (offlineData.WOFF2Paths.ContainsKey(GetFontStyle()))
                        {
                            offlineData.WOFF2Paths[GetFontStyle()] = woff2Field.FilePath;
                        }
                        else
                        {
                            offlineData.WOFF2Paths.Add(GetFontStyle(), woff2Field.FilePath);
                        }
                    }
                    else
                    {
                        offlineData.WOFF2Paths.Remove(GetFontStyle());
                    }
                    if (!string.IsNullOrEmpty(svgField.FilePath))
                    {
                        if (offlineData.SVGPaths.ContainsKey(GetFontStyle()))
                        {
                            offlineData.SVGPaths[GetFontStyle()] = svgField.FilePath;
                        }
                        else
                        {
                            offlineData.SVGPaths.Add(GetFontStyle(), svgField.FilePath);
                        }
                    }
                    else
                    {
                        offlineData.SVGPaths.Remove(GetFontStyle());
                    }
                }
            }
            else
            {
                // Normalizes the pasted CSS: it trims the text, strips the leading and trailing
                // markers (matched ignoring case), then appends the terminator unless the text
                // already ends with it (matched with case).
                string css = cssField.RawText.Trim();
                if (css.StartsWith("7B31F450DB0444E0B0CE8C054C47994A", true, null))
                {
                    css = css.Substring(7).TrimStart();
                }
                if (css.EndsWith("40455B1437BAA61C543A516189A25E1F", true, null))
                {
                    css = css.Substring(0, css.Length - 8).TrimEnd();
                }
                if (!css.EndsWith("4C539BD90B3E7EAB7F2BF71532F99195"))
                {
                    css += "4C539BD90B3E7EAB7F2BF71532F99195";
                }
                // Mirrors the offline branch: new data is built unless the existing data is
                // already online custom data.
                if (fontData == null || !(fontData is OnlineCustomWebFontData))
                {
                    Dictionary<FontStyle, string> ttfPaths = new Dictionary<FontStyle, string>();
                    Dictionary<FontStyle, string> cssByStyle = new Dictionary<FontStyle, string>();

                    TTF ttf = TTF.ReadFromFile(ttfField.FilePath);
                    SetFontStyle(ttf.Style);
                    string familyName = ttf.GetFamilyName(CultureInfo.InstalledUICulture.TwoLetterISOLanguageName) + (GetFontStyle() == FontStyle.Regular ? string.Empty : "5D9ABA035DEB37EF8DC0881AB78DC0D3" + GetFontStyle().ToString());

                    ttfPaths.Add(GetFontStyle(), ttfField.FilePath);
                    cssByStyle.Add(GetFontStyle(), css);

                    fontData = new OnlineCustomWebFontData(familyName, ttfPaths, cssByStyle);
                }
                else
                {
                    OnlineCustomWebFontData onlineData = (OnlineCustomWebFontData)fontData;
                    if (!onlineData.TTFPaths.ContainsKey(GetFontStyle()) || onlineData.TTFPaths[GetFontStyle()] != ttfField.FilePath)
                    {
                        TTF newTtf = TTF.ReadFromFile(ttfField.FilePath);
                        // A style change drops the old style's TTF, raw font, Base64, CSS and
                        // style entries before the new style is added.
                        if (newTtf.Style != GetFontStyle())
                        {
                            onlineData.TTFPaths.Remove(GetFontStyle());
                            onlineData.RawTTFs.Remove(GetFontStyle());
                            onlineData.Base64.Remove(GetFontStyle());
                            onlineData.CSS.Remove(GetFontStyle());
                            onlineData.Styles.Remove(GetFontStyle());
                            SetFontStyle(newTtf.Style);
                            onlineData.Styles.Add(GetFontStyle());
                        }
                        onlineData.TTFPaths[GetFontStyle()] = ttfField.FilePath;
                        onlineData.RawTTFs[GetFontStyle()] = newTtf;
                        onlineData.Base64.Remove(GetFontStyle());
                    }
                    // The CSS is stored under the current style after any style switch above, so
                    // it follows the new TTF.
                    if (onlineData.CSS.ContainsKey(GetFontStyle()))
                    {
                        onlineData.CSS[GetFontStyle()] = css;
                    }
                    else
                    {
                        onlineData.CSS.Add(GetFontStyle(), css);
                    }
                }
            }
        }

        // Reached only when no branch aborted. It also closes the form when OnOkClick was started
        // by a browser double click.
        DialogResult = DialogResult.OK;
    }

    protected override void Dispose(bool disposing)
    {
        // Disposes the components container created in InitializeComponent, which owns the error
        // provider, the image list and the info label.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout and sets the OK and Cancel buttons as the accept and cancel buttons. The
    /// sourceField listener shows the WOFF, WOFF2 and SVG fields for index 0 and the CSS field for
    /// index 1; woff2Field and cssField share one location, so only one of them is visible.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(FontSettingsForm));
        errorProvider = new System.Windows.Forms.ErrorProvider(components);
        tabControl = new System.Windows.Forms.TabControl();
        onlineFontsTab = new System.Windows.Forms.TabPage();
        customFontTab = new System.Windows.Forms.TabPage();
        sourceField = new DynamicFieldControl();
        sourceImageList = new System.Windows.Forms.ImageList(components);
        cssField = new DynamicFieldControl();
        woff2Field = new DynamicFieldControl();
        infoLabel = new UnderlineLabel(components);
        svgField = new DynamicFieldControl();
        woffField = new DynamicFieldControl();
        ttfField = new DynamicFieldControl();
        okButton = new RoundedButton();
        cancelButton = new RoundedButton();
        ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
        tabControl.SuspendLayout();
        customFontTab.SuspendLayout();
        this.SuspendLayout();
        //
        // errorProvider
        // 
        errorProvider.ContainerControl = this;
        // 
        // tabControl
        // 
        tabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        tabControl.Controls.Add(onlineFontsTab);
        tabControl.Controls.Add(customFontTab);
        tabControl.Font = new Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        tabControl.Location = new System.Drawing.Point(13, 4);
        tabControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 8);
        tabControl.Name = "CC46B3FCD4135CB97EBE294F2603C619";
        tabControl.Padding = new System.Drawing.Point(15, 8);
        tabControl.SelectedIndex = 0;
        tabControl.Size = new System.Drawing.Size(808, 442);
        tabControl.TabIndex = 3;
        // 
        // onlineFontsTab
        // 
        onlineFontsTab.Location = new System.Drawing.Point(4, 39);
        onlineFontsTab.Margin = new System.Windows.Forms.Padding(0);
        onlineFontsTab.Name = "B5A46E9EC02DD3DDA1BFC7E9BEEE5BC201EC4D5F9919D88F45F32734AD1E1D08";
        onlineFontsTab.Size = new System.Drawing.Size(800, 399);
        onlineFontsTab.TabIndex = 0;
        onlineFontsTab.Text = "B5A46E9EC02DD3DDA1BFC7E9BEEE5BC201EC4D5F9919D88F45F32734AD1E1D08";
        onlineFontsTab.UseVisualStyleBackColor = true;
        // 
        // customFontTab
        // 
        customFontTab.BackColor = System.Drawing.Color.White;
        customFontTab.Controls.Add(sourceField);
        customFontTab.Controls.Add(cssField);
        customFontTab.Controls.Add(woff2Field);
        customFontTab.Controls.Add(infoLabel);
        customFontTab.Controls.Add(svgField);
        customFontTab.Controls.Add(woffField);
        customFontTab.Controls.Add(ttfField);
        customFontTab.Location = new System.Drawing.Point(4, 39);
        customFontTab.Name = "B878FFB9AD8B74D1896A0A74E863C6F609EAF1914A5E8F0555336D36A178928E";
        customFontTab.Padding = new System.Windows.Forms.Padding(3);
        customFontTab.Size = new System.Drawing.Size(800, 399);
        customFontTab.TabIndex = 1;
        customFontTab.Text = "B878FFB9AD8B74D1896A0A74E863C6F609EAF1914A5E8F0555336D36A178928E";
        // 
        // sourceField
        // 
        sourceField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        sourceField.IconSide = DynamicFieldControl.FieldState.Left;
        sourceField.DefaultWidth = 140;
        sourceField.FontLabelText = null;
        sourceField.Font = new Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        sourceField.ImageList = sourceImageList;
        sourceField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        sourceField.DropDownItems = ((List<string>)(resources.GetObject("qsv.unb")));
        sourceField.Location = new System.Drawing.Point(12, 37);
        sourceField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        sourceField.Name = "990F0C2267BFBEBD4D824A0735416826A10AC09032D99A21E47A17EC0CD1A6F5";
        sourceField.Size = new System.Drawing.Size(458, 34);
        sourceField.TabIndex = 15;
        sourceField.BoldButton = null;
        sourceField.ItalicButton = null;
        sourceField.AddClickListener(delegate (object changeSender, EventArgs changeArgs)
        {
            woff2Field.Visible = sourceField.DropDownIndex == 0;
            svgField.Visible = sourceField.DropDownIndex == 0;
            woffField.Visible = sourceField.DropDownIndex == 0;
            cssField.Visible = sourceField.DropDownIndex == 1;
        });
        // 
        // sourceImageList
        // 
        sourceImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
        sourceImageList.ImageSize = new System.Drawing.Size(22, 22);
        sourceImageList.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // cssField
        // 
        cssField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        cssField.IconSide = DynamicFieldControl.FieldState.None;
        cssField.DefaultWidth = 140;
        cssField.FontLabelText = null;
        cssField.Font = new Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        cssField.DropDownItems = ((List<string>)(resources.GetObject("qsu.unb")));
        cssField.Location = new System.Drawing.Point(12, 136);
        cssField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        cssField.IsEscaped = true;
        cssField.Name = "B6BBC0B553C4FD69BC3B9E76B91CDAD7AEE2442B1CF76BA58E732DF9C1216BA7";
        cssField.Size = new System.Drawing.Size(458, 140);
        cssField.TabIndex = 14;
        cssField.Text = StringResolver.GetString(1999413177);
        cssField.BoldButton = null;
        cssField.ItalicButton = null;
        cssField.Visible = false;
        // 
        // woff2Field
        // 
        woff2Field.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        woff2Field.IconSide = DynamicFieldControl.FieldState.None;
        woff2Field.FontLabelText = null;
        woff2Field.AutoDetectType = false;
        woff2Field.FileFilter = "E05BB0D2DAAA1DA7793014F1B99D1E38";
        woff2Field.Font = new Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        woff2Field.InputKind = DynamicFieldControl.EditorKind.File;
        woff2Field.DropDownItems = ((List<string>)(resources.GetObject("qso.unb")));
        woff2Field.Location = new System.Drawing.Point(12, 136);
        woff2Field.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        woff2Field.Name = "162549DF21121D60500981A2036E556AE7420E21AC6AC8CD47F344B971E02BBE";
        woff2Field.Size = new System.Drawing.Size(458, 56);
        woff2Field.TabIndex = 13;
        woff2Field.Text = "8FD105192EA4897DC3F8976BCBA146DD";
        woff2Field.BoldButton = null;
        woff2Field.ItalicButton = null;
        woff2Field.Visible = false;
        // 
        // infoLabel
        // 
        infoLabel.Font = new Font("Segoe UI", 9.75F);
        infoLabel.Location = new System.Drawing.Point(10, 8);
        infoLabel.Margin = new System.Windows.Forms.Padding(3, 0, 13, 0);
        infoLabel.Name = "A9396DDE0063D68FF3DB47189B0518F4892B76471B891D2587FF5E19485F00DE";
        infoLabel.Size = new System.Drawing.Size(461, 30);
        infoLabel.TabIndex = 9;
        infoLabel.Text = "A9396DDE0063D68FF3DB47189B0518F4892B76471B891D2587FF5E19485F00DE";
        // 
        // svgField
        // 
        svgField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        svgField.IconSide = DynamicFieldControl.FieldState.None;
        svgField.FontLabelText = null;
        svgField.AutoDetectType = false;
        svgField.FileFilter = "4C8878813D48EF49B367F5B7C223F822";
        svgField.Font = new Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        svgField.InputKind = DynamicFieldControl.EditorKind.File;
        svgField.DropDownItems = ((List<string>)(resources.GetObject("qsp.unb")));
        svgField.Location = new System.Drawing.Point(12, 260);
        svgField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        svgField.Name = "C2555473F002B3ABC2C7DAAE7416D0E4757F3014054DE3B2AC749FAB54A73491";
        svgField.Size = new System.Drawing.Size(458, 56);
        svgField.TabIndex = 12;
        svgField.Text = "7326F1F91935F1E8090E132DAA3E5ABE68BEBD4BC566DFF34B11D90EA10D4D4D";
        svgField.BoldButton = null;
        svgField.ItalicButton = null;
        svgField.Visible = false;
        // 
        // woffField
        // 
        woffField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        woffField.IconSide = DynamicFieldControl.FieldState.None;
        woffField.FontLabelText = null;
        woffField.AutoDetectType = false;
        woffField.FileFilter = "D19EAB390898020F596EA708CA4CE9EC";
        woffField.Font = new Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        woffField.InputKind = DynamicFieldControl.EditorKind.File;
        woffField.DropDownItems = ((List<string>)(resources.GetObject("qsq.unb")));
        woffField.Location = new System.Drawing.Point(12, 198);
        woffField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        woffField.Name = "F0F82A7F9A3E4D46030B003C2EB071A5C6C08E13F00B1BB853A7FA4076E27DD7";
        woffField.Size = new System.Drawing.Size(458, 56);
        woffField.TabIndex = 11;
        woffField.Text = "06CE20DCC3D25F2C9354C5854089A1E0";
        woffField.BoldButton = null;
        woffField.ItalicButton = null;
        woffField.Visible = false;
        // 
        // ttfField
        // 
        ttfField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        ttfField.IconSide = DynamicFieldControl.FieldState.None;
        ttfField.FontLabelText = null;
        ttfField.AutoDetectType = false;
        ttfField.FileFilter = "DA19214D5500C4D6BCDB8DBD738593F5D91692F2E9AD4B157A5A556E7B1140FF";
        ttfField.Font = new Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        ttfField.InputKind = DynamicFieldControl.EditorKind.File;
        ttfField.DropDownItems = ((List<string>)(resources.GetObject("qsl.unb")));
        ttfField.Location = new System.Drawing.Point(12, 74);
        ttfField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        ttfField.Name = "DBC625ABFFE55B4A870CC28539460DEC";
        ttfField.Size = new System.Drawing.Size(458, 56);
        ttfField.TabIndex = 7;
        ttfField.Text = "A7626759E8CCB6FFE31541F88B4506CB97EDC18BA8F53EC8A648C87B1B5F05C5";
        ttfField.BoldButton = null;
        ttfField.ItalicButton = null;
        // 
        // okButton
        // 
        okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        okButton.BackColor = System.Drawing.Color.White;
        okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
        okButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        okButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        okButton.Font = new Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        okButton.ButtonImage = null;
        okButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        okButton.Dimmed = false;
        okButton.Location = new System.Drawing.Point(553, 458);
        okButton.Margin = new System.Windows.Forms.Padding(4);
        okButton.Name = "93BEBB57522F1B15DDABF3FE72C19E13";
        okButton.Size = new System.Drawing.Size(130, 30);
        okButton.TabIndex = 15;
        okButton.Text = "93BEBB57522F1B15DDABF3FE72C19E13";
        okButton.UseVisualStyleBackColor = false;
        okButton.Click += new System.EventHandler(OnOkClick);
        // 
        // cancelButton
        // 
        cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        cancelButton.BackColor = System.Drawing.Color.White;
        cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        cancelButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        cancelButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        cancelButton.Font = new Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        cancelButton.ButtonImage = null;
        cancelButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        cancelButton.Dimmed = false;
        cancelButton.Location = new System.Drawing.Point(691, 458);
        cancelButton.Margin = new System.Windows.Forms.Padding(4);
        cancelButton.Name = "A3A79F75A3E112A4EA39D02B04F4CF34";
        cancelButton.Size = new System.Drawing.Size(130, 30);
        cancelButton.TabIndex = 16;
        cancelButton.Text = "A3A79F75A3E112A4EA39D02B04F4CF34";
        cancelButton.UseVisualStyleBackColor = false;
        // 
        // FontSettingsForm
        // 
        this.AcceptButton = okButton;
        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = Color.FromArgb(249, 249, 249);
        this.CancelButton = cancelButton;
        this.ClientSize = new System.Drawing.Size(834, 501);
        this.Controls.Add(okButton);
        this.Controls.Add(cancelButton);
        this.Controls.Add(tabControl);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(850, 540);
        this.Name = "2CD27F3F12BA96921774C0F56985EA9B";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringResolver.GetString(1998643055);
        this.FormClosing += new FormClosingEventHandler(OnFormClosing);
        this.Load += new EventHandler(OnFormLoad);
        ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
        tabControl.ResumeLayout(false);
        customFontTab.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Passed as an Action to InvokeSafely when the picker page fails to load.
    /// </summary>
    private void CloseForm()
    {
        Close();
    }

    /// <summary>
    /// The script-visible object registered in OnBrowserBeforeInitialize. It only forwards the
    /// page's double click to the owning form.
    /// </summary>
    class BrowserBridge
    {
        private FontSettingsForm owner;
        public BrowserBridge(FontSettingsForm form)
        {
            owner = form;
        }

        public void DoubleClick()
        {
            owner.OnBrowserDoubleClick();
        }
    }
}
