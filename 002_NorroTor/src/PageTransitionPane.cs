/*
 * A wizard pane where the user switches a page transition on, picks one of fifteen animation
 * types, and sets a duration and a background color, with a live preview in an embedded browser.
 * MoveNext creates the browser and fills the list. MovePrevious then loads the effect from the
 * selected page and selects the matching item, so it relies on MoveNext having filled the list
 * first. The event handlers edit the shared pageEffect and call PreviewPage, which writes a
 * generated script file to the local web server root and shows it. CanClose stores the effect back
 * on the page, and ValidateRequest removes two files from the server root and frees the browser.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using NorroTor.BL.Core.Helpers;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.SiteElements;
using NorroTor.Browser;
using NorroTor.UI;

public sealed class PageTransitionPane : SelectedPageProvider
{
    /// <summary>
    /// Created in MoveNext; disposed and set to null in ValidateRequest once leaving the pane is
    /// allowed.
    /// </summary>
    private BrowserControl preview;
    /// <summary>
    /// The effect being edited. MovePrevious loads it, a change of selection replaces it, the
    /// duration and color handlers mutate it, and CanClose saves it.
    /// </summary>
    private PageEffect pageEffect;
    /// <summary>
    /// Stays true from construction until MovePrevious finishes loading. While it is true, handlers
    /// that fire as controls are filled neither rebuild pageEffect nor render a preview.
    /// </summary>
    private Boolean noReload;
    private IContainer components;
    private ActionLabel chkTransition;
    private UnderlineLabel lblDescription;
    private Panel panelPreview;
    private SeparatorLabel panelPlans;
    private ListView cmbTransition;
    private DynamicFieldControl nudDuration;
    private SeparatorLabel lblOptions;
    private DynamicFieldControl BackgroundColorChooser;
    private TableLayoutPanel tableLayoutPanelMain;
    private Panel flowLayoutPanel1;
    private ImageList imageListTransitions;
    /// <summary>
    /// Chooses which of two file names and div strings the next render uses; each render flips it
    /// afterwards.
    /// </summary>
    private Boolean file1 = true;

    public PageTransitionPane()
        : base()
    {
        this.noReload = true;
        InitializeComponent();
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1998972178));
    }
    public override PaneEnum GetActivePane()
    {
        return PaneEnum.PageEffect;
    }

    public override void MoveNext()
    {
        base.MoveNext();
        SetIsDraft(true);
        this.preview = new BrowserControl();
        this.preview.Name = StringResolver.GetString(1998640870);
        this.preview.Dock = DockStyle.Fill;
        this.panelPreview.Controls.Add(this.preview);
        this.preview.Visible = true;
        // MovePrevious selects item (int)Type - 1, so the list order must follow the enum values
        // starting at 1; for example, a type with value 1 selects this first Fade item. Each
        // ImageIndex equals the item's position.
        this.cmbTransition.Items.Add(new ListViewItem { Text = ControlLocalizer.Translate(StringResolver.GetString(1998972199)), Tag = CSSPageTransitionAnimationType.Fade, ImageIndex = 0 });
        this.cmbTransition.Items.Add(new ListViewItem { Text = ControlLocalizer.Translate(StringResolver.GetString(1998972358)), Tag = CSSPageTransitionAnimationType.None, ImageIndex = 1 });
        this.cmbTransition.Items.Add(new ListViewItem { Text = ControlLocalizer.Translate(StringResolver.GetString(1998972394)), Tag = CSSPageTransitionAnimationType.SlideDown, ImageIndex = 2 });
        this.cmbTransition.Items.Add(new ListViewItem { Text = ControlLocalizer.Translate(StringResolver.GetString(1998972296)), Tag = CSSPageTransitionAnimationType.SlideLeft, ImageIndex = 3 });
        this.cmbTransition.Items.Add(new ListViewItem { Text = ControlLocalizer.Translate(StringResolver.GetString(1998972329)), Tag = CSSPageTransitionAnimationType.SlideRight, ImageIndex = 4 });
        this.cmbTransition.Items.Add(new ListViewItem { Text = ControlLocalizer.Translate(StringResolver.GetString(1998971990)), Tag = CSSPageTransitionAnimationType.SlideUp, ImageIndex = 5 });
        this.cmbTransition.Items.Add(new ListViewItem { Text = ControlLocalizer.Translate(StringResolver.GetString(1998971905)), Tag = CSSPageTransitionAnimationType.ScaleDown, ImageIndex = 6 });
        this.cmbTransition.Items.Add(new ListViewItem { Text = ControlLocalizer.Translate(StringResolver.GetString(1998971944)), Tag = CSSPageTransitionAnimationType.ScaleUp, ImageIndex = 7 });
        this.cmbTransition.Items.Add(new ListViewItem { Text = ControlLocalizer.Translate(StringResolver.GetString(1998972113)), Tag = CSSPageTransitionAnimationType.GoDown, ImageIndex = 8 });
        this.cmbTransition.Items.Add(new ListViewItem { Text = ControlLocalizer.Translate(StringResolver.GetString(1998972149)), Tag = CSSPageTransitionAnimationType.GoLeft, ImageIndex = 9 });
        this.cmbTransition.Items.Add(new ListViewItem { Text = ControlLocalizer.Translate(StringResolver.GetString(1998972056)), Tag = CSSPageTransitionAnimationType.GoRight, ImageIndex = 10 });
        this.cmbTransition.Items.Add(new ListViewItem { Text = ControlLocalizer.Translate(StringResolver.GetString(1998971713)), Tag = CSSPageTransitionAnimationType.GreetBottom, ImageIndex = 11 });
        this.cmbTransition.Items.Add(new ListViewItem { Text = ControlLocalizer.Translate(StringResolver.GetString(1998971752)), Tag = CSSPageTransitionAnimationType.GreetLeft, ImageIndex = 12 });
        this.cmbTransition.Items.Add(new ListViewItem { Text = ControlLocalizer.Translate(StringResolver.GetString(1998971657)), Tag = CSSPageTransitionAnimationType.GreetRight, ImageIndex = 13 });
        this.cmbTransition.Items.Add(new ListViewItem { Text = ControlLocalizer.Translate(StringResolver.GetString(1998971698)), Tag = CSSPageTransitionAnimationType.GreetTop, ImageIndex = 14 });
    }

    /// <summary>
    /// Both directions lead back to the website plan pane.
    /// </summary>
    public override PaneEnum GetPreviousPane()
    {
        return PaneEnum.PlanWebsite;
    }

    public override PaneEnum GetNextPane()
    {
        return PaneEnum.PlanWebsite;
    }

    /// <summary>
    /// Deletes the preview files from the server root before leaving the pane, whatever the
    /// direction, and frees the browser when the base class allows leaving.
    /// </summary>
    public override bool ValidateRequest(PaneManager.PaneNavigation navigation)
    {
        if (File.Exists(WebServer.DocumentRoot + StringResolver.GetString(1998971863)))
        {
            File.Delete(WebServer.DocumentRoot + StringResolver.GetString(1998971863));
        }
        if (File.Exists(WebServer.DocumentRoot + StringResolver.GetString(1998971884)))
        {
            File.Delete(WebServer.DocumentRoot + StringResolver.GetString(1998971884));
        }
        // The browser is freed only when the base allows leaving, so a refused navigation keeps
        // the preview usable.
        bool allowed = base.ValidateRequest(navigation);
        if (allowed && this.preview != null)
        {
            this.preview.Dispose();
            this.preview = null;
        }
        return allowed;
    }

    /// <summary>
    /// The effect built in the pane (none while the effect is switched off) goes to the page, or to
    /// the blog page's articles, before the base hands the page on.
    /// </summary>
    public override bool CanClose()
    {
        PageEffect effect = chkTransition.Checked ? pageEffect : new PageEffect();
        // With sub ID -13 the effect goes to the blog page's ArticlePageEffect instead of Effect;
        // MovePrevious reads from the same place.
        if (ProjectProvider.Project.SelectedPageSubID == -13)
            ((BlogPage)GetValue()).ArticlePageEffect = effect;
        else
            GetValue().Effect = effect;
        return base.CanClose();
    }

    public override void MovePrevious()
    {
        base.MovePrevious();
        this.pageEffect = (ProjectProvider.Project.SelectedPageSubID == -13) ? ((BlogPage)GetValue()).ArticlePageEffect : GetValue().Effect;
        this.chkTransition.Checked = pageEffect.Animated;
        if (pageEffect.Animated)
        {
            // Maps the stored type to a list position, e.g. a type value of 3 selects item 2.
            // Setting Selected raises SelectedIndexChanged, which enables or disables the color
            // chooser but returns before replacing pageEffect because noReload is still true.
            int selectedIndex = (int)pageEffect.Animation.Type - 1;
            this.cmbTransition.Items[selectedIndex].EnsureVisible();
            this.cmbTransition.Items[selectedIndex].Selected = true;
        }
        else
        {
            // With the effect switched off, the list, preview and options are hidden.
            cmbTransition.Visible = panelPreview.Visible = (panelPlans.Visible = flowLayoutPanel1.Visible = false);
        }
        // Duration is stored in milliseconds and shown in seconds: 1500 becomes 1.5. The decimal
        // cast keeps the fraction.
        this.nudDuration.NumericValue = (decimal)pageEffect.Duration / 1000;
        BackgroundColorChooser.FillColor = pageEffect.BackgroundColor;
        // From here on, the handlers react to user changes.
        this.noReload = false;
    }
    public override void Refresh2()
    {
        base.Refresh2();
        // Renders the preview after the base refresh; PreviewPage does nothing while loading or
        // when the effect is off.
        PreviewPage(null, null);
    }
    private void PreviewPage(object sender, EventArgs e)
    {
        if (noReload || !chkTransition.Checked)
        {
            return;
        }
        RenderPreview();
    }
    private void RenderPreview()
    {
        // Builds the script from fixed pieces and adds the effect's CSS and JS only when it is
        // animated.
        String js = String.Empty;
        String tmp_file;
        String divPage = StringResolver.GetString(1998971793),
               apDiv = StringResolver.GetString(1999009574);
        js += StringResolver.GetString(1999057231);
        if (pageEffect.Animated)
        {
            js = js + StringResolver.GetString(1999057249) + pageEffect.GetCSS(true) + StringResolver.GetString(1998707545);
            js = js + StringResolver.GetString(1999057176) + pageEffect.GetJS(true) + StringResolver.GetString(1998706221);
        }
        js += StringResolver.GetString(1999057193);
        js = js + StringResolver.GetString(1999057289) + (this.file1 ? divPage : apDiv) + StringResolver.GetString(1999057341);
        js += StringResolver.GetString(1999057019);
        // The file name and the div string are both taken from file1 before the flip, so
        // consecutive renders alternate between the two files.
        tmp_file = (this.file1 ? StringResolver.GetString(1999056934) : StringResolver.GetString(1999056914)) + StringResolver.GetString(1999056949);
        this.file1 = !this.file1;
        var bl = true;
        // Tries the write at most twice, waiting 500 ms after a failure. If both attempts fail, bl
        // stays true and the preview is left unchanged.
        for (int i = 0; i < 2 && bl; i++)
        {
            try
            {
                File.WriteAllText(WebServer.DocumentRoot + StringResolver.GetString(1998628959) + tmp_file, js);
                bl = false;
            }
            catch
            {
                System.Threading.Thread.Sleep(500);
            }
        }
        if (bl == false)
        {
            // The first render loads the file through the server's IP and port. Later renders run
            // a script in the already loaded page and pass it the new file name.
            if (this.preview.IsInitialized == false)
            {
                BrowserControlExtensions.InitializeWithSpinner(this.preview, StringResolver.GetString(1998634067) + WebServer.IPAddr + StringResolver.GetString(1998700321) + WebServer.Port.ToString() + StringResolver.GetString(1998628959) + tmp_file, false, false, null);
                if (pageEffect.Animated)
                {
                    // When animated, a one-shot Navigated handler renders again once the first
                    // page has loaded.
                    this.preview.Navigated += new WebBrowserNavigatedEventHandler(Browser_Navigated);
                }
                // The context menu stays enabled only in debug mode, and only while browser
                // debugging is not hidden.
                this.preview.CtxMenu.Disable = (!GetBusinessManager().DebugConfiguration.DebugMode || GetBusinessManager().DebugConfiguration.HideBrowserDebug);
            }
            else
            {
                this.preview.ExecuteScript(StringResolver.GetString(1999057089) + tmp_file + StringResolver.GetString(1998707936));
            }
        }
    }
    void Browser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
    {
        // Unsubscribes before rendering so it runs once. Removal with a new delegate works because
        // delegates compare by target and method.
        this.preview.Navigated -= new WebBrowserNavigatedEventHandler(Browser_Navigated);
        this.RenderPreview();
    }
    private void chkTransition_CheckedChanged(object sender, EventArgs e)
    {
        if (noReload)
        {
            return;
        }
        this.cmbTransition.Visible = panelPreview.Visible = (panelPlans.Visible = flowLayoutPanel1.Visible = chkTransition.Checked);
        if (chkTransition.Checked)
        {
            if (cmbTransition.SelectedItems.Count == 0)
            {
                // Turning the effect on with nothing selected picks the first item so that a
                // transition exists to preview.
                this.cmbTransition.SelectedIndices.Add(0);
            }
            PreviewPage(null, null);
        }
    }
    private void cmbTransition_Click(object sender, EventArgs e)
    {
        // A click renders the preview; a change of selection only rebuilds the effect.
        PreviewPage(null, null);
    }
    private void cmbTransition_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cmbTransition.SelectedItems.Count == 0)
        {
            return;
        }
        // A background color has no use for the None type, so the chooser is disabled then.
        BackgroundColorChooser.Enabled = ((CSSPageTransitionAnimationType)cmbTransition.SelectedItems[0].Tag) != CSSPageTransitionAnimationType.None;
        if (noReload)
        {
            return;
        }
        // Replaces the effect with the chosen type, the duration in milliseconds (0.5 s gives 500)
        // and the current color.
        pageEffect = new PageEffect(CSSPageTransitionAnimation.GetPageAnimationCSSFromType((CSSPageTransitionAnimationType)cmbTransition.SelectedItems[0].Tag), (int)(nudDuration.NumericValue * 1000), BackgroundColorChooser.FillColor);
    }
    private void nudDuration_ValueChanged(object sender, EventArgs e)
    {
        // Ignored until a transition is selected.
        if (noReload || this.cmbTransition.SelectedItems.Count == 0)
        {
            return;
        }
        // Converts seconds to milliseconds; the int cast drops any fraction of a millisecond.
        this.pageEffect.Duration = (int)(nudDuration.NumericValue * 1000);
        PreviewPage(null, null);
    }

    private void pnlBackgroundColor_ValueChanged(object sender, EventArgs e)
    {
        if (noReload || this.cmbTransition.SelectedItems.Count == 0)
        {
            return;
        }
        this.pageEffect.BackgroundColor = BackgroundColorChooser.FillColor;
        PreviewPage(null, null);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            // Releases the designer components, which include the image list and the description
            // label.
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out a two-column table: toggle, description and transition list on the left; heading,
    /// preview and options panel on the right. The duration step and minimum are both 0.5 (decimal
    /// bits 5 with scale 1). Click listeners connect the controls to the handlers above.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(PageTransitionPane));
        this.chkTransition = new ActionLabel();
        this.lblDescription = new UnderlineLabel(this.components);
        this.panelPreview = new Panel();
        this.panelPlans = new SeparatorLabel();
        this.cmbTransition = new ListView();
        this.imageListTransitions = new ImageList(this.components);
        this.lblOptions = new SeparatorLabel();
        this.tableLayoutPanelMain = new TableLayoutPanel();
        this.flowLayoutPanel1 = new Panel();
        this.BackgroundColorChooser = new DynamicFieldControl();
        this.nudDuration = new DynamicFieldControl();
        this.tableLayoutPanelMain.SuspendLayout();
        this.flowLayoutPanel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // StatusLabel
        // 
        this.StatusLabel.Size = new Size(0, 13);
        this.StatusLabel.Text = string.Empty;
        // 
        // chkTransition
        // 
        this.chkTransition.SetScaleMode(AutoScaleMode.Inherit);
        this.chkTransition.AutoSize = true;
        this.chkTransition.BackColor = Color.Transparent;
        this.chkTransition.BackgroundImageLayout = ImageLayout.None;
        this.chkTransition.TextFont = new Font(StringResolver.GetString(1998642436), 12.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.chkTransition.ImeMode = ImeMode.NoControl;
        this.chkTransition.Location = new Point(3, 3);
        this.chkTransition.OuterMargin = new Padding(3, 3, 3, 0);
        this.chkTransition.Name = StringResolver.GetString(1998691261);
        this.chkTransition.ContentPadding = new Padding(42, 0, 6, 0);
        this.chkTransition.Size = new Size(145, 23);
        this.chkTransition.Compact = true;
        this.chkTransition.TabIndex = 0;
        this.chkTransition.Text = StringResolver.GetString(1998691261);
        this.chkTransition.AddClickListener(new EventHandler(this.chkTransition_CheckedChanged));
        // 
        // lblDescription
        // 
        this.lblDescription.Dock = DockStyle.Fill;
        this.lblDescription.Font = new Font(StringResolver.GetString(1998642436), 9.75f);
        this.lblDescription.ForeColor = Color.FromArgb(64, 64, 64);
        this.lblDescription.Location = new Point(15, 34);
        this.lblDescription.Margin = new Padding(15, 8, 20, 6);
        this.lblDescription.Name = StringResolver.GetString(1999057120);
        this.lblDescription.Size = new Size(509, 55);
        this.lblDescription.TabIndex = 40;
        this.lblDescription.Text = StringResolver.GetString(1999057120);
        // 
        // panelPreview
        // 
        this.panelPreview.Anchor = AnchorStyles.Top;
        this.panelPreview.Location = new Point(636, 32);
        this.panelPreview.Margin = new Padding(0, 6, 0, 0);
        this.panelPreview.Name = StringResolver.GetString(1999057138);
        this.tableLayoutPanelMain.SetRowSpan(this.panelPreview, 2);
        this.panelPreview.Size = new Size(300, 320);
        this.panelPreview.TabIndex = 38;
        // 
        // panelPlans
        // 
        this.panelPlans.Dock = DockStyle.Fill;
        this.panelPlans.TextColor = Color.FromArgb(68, 68, 68);
        this.panelPlans.ImeMode = ImeMode.NoControl;
        this.panelPlans.Location = new Point(544, 0);
        this.panelPlans.LineMargin = new Padding(0);
        this.panelPlans.Name = StringResolver.GetString(1998689765);
        this.panelPlans.Size = new Size(484, 26);
        this.panelPlans.TabIndex = 37;
        this.panelPlans.Text = StringResolver.GetString(1998689765);
        this.panelPlans.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // cmbTransition
        // 
        this.cmbTransition.BackColor = Color.FromArgb(252, 252, 252);
        this.cmbTransition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.cmbTransition.Dock = DockStyle.Fill;
        this.cmbTransition.Font = new Font(StringResolver.GetString(1998642436), 9.75f);
        this.cmbTransition.HeaderStyle = ColumnHeaderStyle.None;
        this.cmbTransition.HideSelection = false;
        this.cmbTransition.LargeImageList = this.imageListTransitions;
        this.cmbTransition.Location = new Point(15, 95);
        this.cmbTransition.Margin = new Padding(15, 0, 20, 0);
        this.cmbTransition.MultiSelect = false;
        this.cmbTransition.Name = StringResolver.GetString(1999057030);
        this.tableLayoutPanelMain.SetRowSpan(this.cmbTransition, 2);
        this.cmbTransition.Size = new Size(509, 462);
        this.cmbTransition.TabIndex = 36;
        this.cmbTransition.TileSize = new Size(64, 64);
        this.cmbTransition.UseCompatibleStateImageBehavior = false;
        this.cmbTransition.SelectedIndexChanged += new EventHandler(this.cmbTransition_SelectedIndexChanged);
        this.cmbTransition.Click += new EventHandler(this.cmbTransition_Click);
        // 
        // imageListTransitions
        // 
        this.imageListTransitions.ImageStream = (ImageListStreamer)resources.GetObject(StringResolver.GetString(1999057046));
        this.imageListTransitions.TransparentColor = Color.Transparent;
        this.imageListTransitions.Images.SetKeyName(0, StringResolver.GetString(1999057075));
        this.imageListTransitions.Images.SetKeyName(1, StringResolver.GetString(1999056706));
        this.imageListTransitions.Images.SetKeyName(2, StringResolver.GetString(1999056726));
        this.imageListTransitions.Images.SetKeyName(3, StringResolver.GetString(1999056740));
        this.imageListTransitions.Images.SetKeyName(4, StringResolver.GetString(1999056757));
        this.imageListTransitions.Images.SetKeyName(5, StringResolver.GetString(1999056648));
        this.imageListTransitions.Images.SetKeyName(6, StringResolver.GetString(1999056678));
        this.imageListTransitions.Images.SetKeyName(7, StringResolver.GetString(1999056693));
        this.imageListTransitions.Images.SetKeyName(8, StringResolver.GetString(1999056847));
        this.imageListTransitions.Images.SetKeyName(9, StringResolver.GetString(1999056864));
        this.imageListTransitions.Images.SetKeyName(10, StringResolver.GetString(1999056884));
        this.imageListTransitions.Images.SetKeyName(11, StringResolver.GetString(1999056779));
        this.imageListTransitions.Images.SetKeyName(12, StringResolver.GetString(1999056798));
        this.imageListTransitions.Images.SetKeyName(13, StringResolver.GetString(1999056815));
        this.imageListTransitions.Images.SetKeyName(14, StringResolver.GetString(1999056449));
        // 
        // lblOptions
        // 
        this.lblOptions.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.lblOptions.TextColor = Color.FromArgb(68, 68, 68);
        this.lblOptions.Location = new Point(0, 3);
        this.lblOptions.Name = StringResolver.GetString(1998680355);
        this.lblOptions.Size = new Size(461, 20);
        this.lblOptions.TabIndex = 42;
        this.lblOptions.Text = StringResolver.GetString(1998693156);
        this.lblOptions.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // tableLayoutPanelMain
        // 
        this.tableLayoutPanelMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.tableLayoutPanelMain.ColumnCount = 2;
        this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 53f));
        this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 47f));
        this.tableLayoutPanelMain.Controls.Add(this.panelPreview, 1, 1);
        this.tableLayoutPanelMain.Controls.Add(this.chkTransition, 0, 0);
        this.tableLayoutPanelMain.Controls.Add(this.panelPlans, 1, 0);
        this.tableLayoutPanelMain.Controls.Add(this.flowLayoutPanel1, 1, 3);
        this.tableLayoutPanelMain.Controls.Add(this.lblDescription, 0, 1);
        this.tableLayoutPanelMain.Controls.Add(this.cmbTransition, 0, 2);
        this.tableLayoutPanelMain.Location = new Point(20, 20);
        this.tableLayoutPanelMain.Margin = new Padding(20);
        this.tableLayoutPanelMain.MaximumSize = new Size(1068, 1000);
        this.tableLayoutPanelMain.Name = StringResolver.GetString(1998642618);
        this.tableLayoutPanelMain.RowCount = 4;
        this.tableLayoutPanelMain.RowStyles.Add(new RowStyle());
        this.tableLayoutPanelMain.RowStyles.Add(new RowStyle());
        this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        this.tableLayoutPanelMain.RowStyles.Add(new RowStyle());
        this.tableLayoutPanelMain.Size = new Size(1028, 557);
        this.tableLayoutPanelMain.TabIndex = 45;
        // 
        // flowLayoutPanel1
        // 
        this.flowLayoutPanel1.Controls.Add(this.lblOptions);
        this.flowLayoutPanel1.Controls.Add(this.BackgroundColorChooser);
        this.flowLayoutPanel1.Controls.Add(this.nudDuration);
        this.flowLayoutPanel1.Dock = DockStyle.Top;
        this.flowLayoutPanel1.Location = new Point(544, 448);
        this.flowLayoutPanel1.Margin = new Padding(0);
        this.flowLayoutPanel1.Name = StringResolver.GetString(1999056474);
        this.flowLayoutPanel1.Size = new Size(484, 109);
        this.flowLayoutPanel1.TabIndex = 47;
        // 
        // BackgroundColorChooser
        // 
        this.BackgroundColorChooser.Accessibility = null;
        this.BackgroundColorChooser.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.BackgroundColorChooser.AutoValidate = AutoValidate.Disable;
        this.BackgroundColorChooser.IsHidden = true;
        this.BackgroundColorChooser.DefaultWidth = 100;
        this.BackgroundColorChooser.FontLabelText = null;
        this.BackgroundColorChooser.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.BackgroundColorChooser.InputKind = DynamicFieldControl.EditorKind.Color;
        this.BackgroundColorChooser.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998637401));
        this.BackgroundColorChooser.Location = new Point(3, 63);
        this.BackgroundColorChooser.Margin = new Padding(0, 6, 0, 0);
        this.BackgroundColorChooser.DropDownDefaultIndex = null;
        this.BackgroundColorChooser.Name = StringResolver.GetString(1998637432);
        this.BackgroundColorChooser.UseCustomColor = true;
        this.BackgroundColorChooser.Size = new Size(216, 30);
        this.BackgroundColorChooser.TabIndex = 43;
        this.BackgroundColorChooser.Text = StringResolver.GetString(1998637329);
        this.BackgroundColorChooser.AddClickListener(new EventHandler(this.pnlBackgroundColor_ValueChanged));
        // 
        // nudDuration
        // 
        this.nudDuration.Accessibility = null;
        this.nudDuration.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.nudDuration.AutoValidate = AutoValidate.Disable;
        this.nudDuration.IsHidden = true;
        this.nudDuration.DefaultWidth = 180;
        this.nudDuration.FontLabelText = null;
        this.nudDuration.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.nudDuration.StepValue = new decimal(new int[] { 5, 0, 0, 65536 });
        this.nudDuration.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.nudDuration.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998667663));
        this.nudDuration.Location = new Point(3, 27);
        this.nudDuration.Margin = new Padding(0, 6, 0, 0);
        this.nudDuration.DropDownDefaultIndex = null;
        this.nudDuration.MinimumValue = new decimal(new int[] { 5, 0, 0, 65536 });
        this.nudDuration.Name = StringResolver.GetString(1998667687);
        this.nudDuration.AllowNegative = true;
        this.nudDuration.Size = new Size(179, 30);
        this.nudDuration.TabIndex = 41;
        this.nudDuration.Text = StringResolver.GetString(1998667701);
        this.nudDuration.AddClickListener(new EventHandler(this.nudDuration_ValueChanged));
        // 
        // PageTransitionPane
        // 
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanelMain);
        this.SetStatus(string.Empty);
        this.Name = StringResolver.GetString(1999056490);
        this.Controls.SetChildIndex(this.StatusLabel, 0);
        this.Controls.SetChildIndex(this.tableLayoutPanelMain, 0);
        this.Controls.SetChildIndex(this.Caption, 0);
        this.tableLayoutPanelMain.ResumeLayout(false);
        this.tableLayoutPanelMain.PerformLayout();
        this.flowLayoutPanel1.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
