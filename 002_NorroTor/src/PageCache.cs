/*
 * Edits a button object's style and link with a live preview in an embedded browser. MovePrevious
 * loads the object into the field controls and enables previewing. Field changes then call
 * Refresh, which renders a throwaway ObjectButton into a page under the web server's document root
 * and loads that page from the server. Refresh and the DocumentCompleted handler share two flags
 * so that only one render runs at a time. CanClose checks the link and writes the controls back,
 * and ValidateRequest disposes the browser and deletes the page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NorroTor.BL.Core.Helpers;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Helpers;
using NorroTor.Browser;
using NorroTor.Core.Helpers;
using NorroTor.UI;
using Helper = NorroTor.BL.Project.Helpers.Helper;

public sealed class PageCache : ObjectButtonList
{
    /// <summary>
    /// Set by MovePrevious; until then Refresh and RefreshBrowser do nothing.
    /// </summary>
    private bool mBeenGenerated;
    /// <summary>
    /// Starts true so that change events during construction and the first fill do not render;
    /// MovePrevious clears it.
    /// </summary>
    private bool mReadyRefresh = true;
    /// <summary>
    /// True from the start of a render until DocumentCompleted clears it.
    /// </summary>
    private bool mClicked;
    /// <summary>
    /// Set when a change arrives mid-render; any number of such changes yield one follow-up render.
    /// </summary>
    private bool mNeedsRefresh;
    /// <summary>
    /// Created on the first render; ValidateRequest disposes it so that the next render makes a new
    /// one.
    /// </summary>
    private BrowserControl mBrowserControl;
    private IContainer components;
    private Panel nPanel;
    private SeparatorLabel nPageHeader3;
    private Panel mLeftPanel;
    private Panel mRightPanel;
    private TableLayoutPanel mMain;
    private DynamicFieldControl mBackgroundColor;
    private DynamicFieldControl mTextColor;
    private DynamicFieldControl mText;
    private DynamicFieldControl mFont;
    private SeparatorLabel nSecButton;
    private DynamicFieldControl mLink;
    private ErrorProvider mError;
    private SeparatorLabel nSecEffect;
    private DynamicFieldControl mEffectBackgroundColor;
    private DynamicFieldControl mBorderRadius;
    private DynamicFieldControl mBorderWidth;
    private DynamicFieldControl mBorderColor;
    private DynamicFieldControl mMargin;

    public PageCache()
    {
        InitializeComponent();

        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1998678199));

        mError.Icon = ImageResources.GetIcon054();
    }

    public override PaneEnum GetActivePane()
    {
        return PaneEnum.ObjectButton;
    }

    public override void MoveNext()
    {
        base.MoveNext();
    }

    public override void MovePrevious()
    {
        base.MovePrevious();

        // An empty or null text shows a localized default, which CanClose then saves as the text
        // unless the user edits it.
        mText.RawText = string.IsNullOrEmpty(GetValue().Text) ? ControlLocalizer.Translate(StringResolver.GetString(1998677834)) : GetValue().Text;
        mFont.Font = GetValue().Font;
        mTextColor.FillColor = GetValue().TextColor;
        mBackgroundColor.FillColor = GetValue().BackgroundColor;
        mBorderColor.SetBorderColors(GetValue().BorderStyle.Colors);
        mBorderWidth.SetBorderWidths(GetValue().BorderStyle.Width);
        mBorderRadius.SetBorderRadius(GetValue().BorderStyle.Radius);
        mMargin.MarginLocation = new Point(GetValue().Margin.Left, GetValue().Margin.Top);
        mLink.LinkTarget = GetValue().Link;
        mEffectBackgroundColor.FillColor = GetValue().EffectBackgroundColor;
        // Clearing mReadyRefresh only after the fills keeps the first fill from rendering
        // half-loaded values; the Refresh call then renders once.
        mReadyRefresh = false;
        mBeenGenerated = true;
        Refresh(null, null);
    }

    public override bool CanClose()
    {
        mError.Clear();
        // A link of type 0 blocks closing: a message is shown, the link field is marked and
        // focused, and nothing is written back.
        if (mLink.LinkTarget.Type == 0)
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998642847)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            mError.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
            mError.SetError(mLink, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));
            mLink.Focus();
            return false;
        }

        GetValue().Text = mText.RawText;
        GetValue().Font = mFont.Font;
        GetValue().TextColor = mTextColor.FillColor;
        GetValue().BackgroundColor = mBackgroundColor.FillColor;
        mBorderColor.GetBorderColors(GetValue().BorderStyle.Colors);
        // Widths go left, top, right, bottom and radius goes left, right, top, bottom, matching
        // the calls in RefreshBrowser.
        GetValue().BorderStyle.SetWidths(mBorderWidth.Spacing.Left, mBorderWidth.Spacing.Top, mBorderWidth.Spacing.Right, mBorderWidth.Spacing.Bottom);
        GetValue().BorderStyle.SetRadius(mBorderRadius.Spacing.Left, mBorderRadius.Spacing.Right, mBorderRadius.Spacing.Top, mBorderRadius.Spacing.Bottom);
        // X fills left and right and Y fills top and bottom, so a margin point (4, 8) is saved as
        // 4, 8, 4, 8.
        GetValue().Margin = new NorroTor.Core.DataTypes.Padding(mMargin.MarginLocation.X, mMargin.MarginLocation.Y, mMargin.MarginLocation.X, mMargin.MarginLocation.Y);
        GetValue().Link = mLink.LinkTarget;
        GetValue().EffectBackgroundColor = mEffectBackgroundColor.FillColor;
        return base.CanClose();
    }

    public override bool ValidateRequest(PaneManager.PaneNavigation navigation)
    {
        if (base.ValidateRequest(navigation))
        {
            // The flags are reset along with the browser, since a stuck mClicked would turn every
            // later Refresh into a mere pending flag.
            if (mBrowserControl != null)
            {
                mBrowserControl.Dispose();
                mBrowserControl = null;
                mClicked = mNeedsRefresh = false;
            }

            // Removes the preview page that RefreshBrowser writes.
            if (File.Exists(WebServer.DocumentRoot + StringResolver.GetString(1998677861)))
            {
                File.Delete(WebServer.DocumentRoot + StringResolver.GetString(1998677861));
            }
            return true;
        }
        return false;
    }

    private void Refresh(object sender, EventArgs e)
    {
        if (mReadyRefresh || !mBeenGenerated)
        {
            return;
        }

        try
        {
            // Mid-render requests only set mNeedsRefresh, so three edits during one load give one
            // extra render, not three.
            if (mClicked)
            {
                mNeedsRefresh = true;
                return;
            }

            mClicked = true;
            RefreshBrowser();
        }
        catch
        {
            // Any exception clears both flags so that later changes can start a render again.
            mClicked = mNeedsRefresh = false;
        }
    }

    private void BrowserDoPostRefresh(object sender, WebBrowserDocumentCompletedEventArgs e)
    {
        // Ends the current render and, if edits arrived meanwhile, queues one more through
        // InvokeAsync on the browser control.
        mClicked = false;
        if (mNeedsRefresh)
        {
            mNeedsRefresh = false;
            ImageHelpers.InvokeAsync(mBrowserControl, () => Refresh(null, null));
        }
    }

    private void RefreshBrowser()
    {
        if (mReadyRefresh || !mBeenGenerated)
        {
            return;
        }

        // Created lazily, docked to fill the right panel and hooked to DocumentCompleted, which
        // the coalescing in Refresh depends on.
        if (mBrowserControl == null)
        {
            mBrowserControl = new BrowserControl();
            mBrowserControl.Name = StringResolver.GetString(1998640870);
            mBrowserControl.Dock = DockStyle.Fill;
            mRightPanel.Controls.Add(mBrowserControl);
            mBrowserControl.DocumentCompleted += BrowserDoPostRefresh;
        }

        mBrowserControl.Visible = true;

        Cursor = Cursors.AppStarting;
        // Previews a fresh ObjectButton filled from the controls, so rendering leaves the edited
        // object untouched until CanClose.
        ObjectButton obj = new ObjectButton();
        obj.Text = mText.RawText;
        obj.Font = mFont.Font;
        obj.TextColor = mTextColor.FillColor;
        obj.BackgroundColor = mBackgroundColor.FillColor;
        mBorderColor.GetBorderColors(obj.BorderStyle.Colors);
        obj.BorderStyle.SetWidths(mBorderWidth.Spacing.Left, mBorderWidth.Spacing.Top, mBorderWidth.Spacing.Right, mBorderWidth.Spacing.Bottom);
        obj.BorderStyle.SetRadius(mBorderRadius.Spacing.Left, mBorderRadius.Spacing.Right, mBorderRadius.Spacing.Top, mBorderRadius.Spacing.Bottom);
        obj.Margin = new NorroTor.Core.DataTypes.Padding(mMargin.MarginLocation.X, mMargin.MarginLocation.Y, mMargin.MarginLocation.X, mMargin.MarginLocation.Y);
        obj.Link = mLink.LinkTarget;
        obj.EffectBackgroundColor = mEffectBackgroundColor.FillColor;

        // Generate CSS and HTML
        obj.UpdateHTMLOutput(false, string.Empty);
        obj.UpdateCSS(false);

        // The page combines the server address and port, the preview panel's background as an HTML
        // color, and the button's preview HTML sized to the browser.
        string html = Helper.GenerateHTMLOpeningTag(null) + StringResolver.GetString(1998677762);
        html += StringResolver.GetString(1998677796) + WebServer.IPAddr + StringResolver.GetString(1998700321) + WebServer.Port.ToString() + StringResolver.GetString(1998677953);
        html += StringResolver.GetString(1998677990) + ColorTranslator.ToHtml(mBrowserControl.Parent.BackColor) + StringResolver.GetString(1998677929);
        html += obj.GetPreviewHtml(mBrowserControl.Size);
        html += StringResolver.GetString(1998677945);

        try
        {
            // A failed write is only logged; the navigation below still runs.
            File.WriteAllText(WebServer.DocumentRoot + StringResolver.GetString(1998677861), html);
        }
        catch (Exception ex)
        {
            Log.Add(ex, Log.LogLevel.WebError);
        }

        // The first load uses InitializeWithSpinner and disables the context menu unless debug
        // mode is on and browser debug is not hidden; later loads navigate to the same address.
        if (!mBrowserControl.IsInitialized)
        {
            BrowserControlExtensions.InitializeWithSpinner(mBrowserControl, StringResolver.GetString(1998634067) + WebServer.IPAddr + StringResolver.GetString(1998700321) + WebServer.Port.ToString() + StringResolver.GetString(1998677861), false, false, null);
            mBrowserControl.CtxMenu.Disable = !GetBusinessManager().DebugConfiguration.DebugMode || GetBusinessManager().DebugConfiguration.HideBrowserDebug;
        }
        else
        {
            mBrowserControl.Navigate(StringResolver.GetString(1998634067) + WebServer.IPAddr + StringResolver.GetString(1998700321) + WebServer.Port.ToString() + StringResolver.GetString(1998677861), true);
        }
        Cursor = Cursors.Default;
    }

    private void LinkChanged(object sender, EventArgs e)
    {
        // Unlike the other fields, the link is stored in the edited object at once, before
        // CanClose.
        GetValue().Link = mLink.LinkTarget;
        Refresh(null, null);
    }

    public override void Activate()
    {
        base.Activate();
        // Reloads the link control from the object on each activation.
        mLink.LinkTarget = GetValue().Link;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageCache));
        this.mLeftPanel = new System.Windows.Forms.Panel();
        this.mLink = new DynamicFieldControl();
        this.mMargin = new DynamicFieldControl();
        this.mBorderRadius = new DynamicFieldControl();
        this.mBorderWidth = new DynamicFieldControl();
        this.mBorderColor = new DynamicFieldControl();
        this.mEffectBackgroundColor = new DynamicFieldControl();
        this.nSecEffect = new SeparatorLabel();
        this.mBackgroundColor = new DynamicFieldControl();
        this.mTextColor = new DynamicFieldControl();
        this.mText = new DynamicFieldControl();
        this.mFont = new DynamicFieldControl();
        this.nSecButton = new SeparatorLabel();
        this.mError = new System.Windows.Forms.ErrorProvider(this.components);
        this.nPanel = new System.Windows.Forms.Panel();
        this.mRightPanel = new System.Windows.Forms.Panel();
        this.nPageHeader3 = new SeparatorLabel();
        this.mMain = new System.Windows.Forms.TableLayoutPanel();
        this.mLeftPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.mError)).BeginInit();
        this.nPanel.SuspendLayout();
        this.mMain.SuspendLayout();
        this.SuspendLayout();
        // 
        // Caption
        // 
        this.Caption.Location = new System.Drawing.Point(958, 12);
        // 
        // StatusLabel
        // 
        this.StatusLabel.Location = new System.Drawing.Point(958, 29);
        this.StatusLabel.Size = new System.Drawing.Size(0, 13);
        this.StatusLabel.Text = "";
        // 
        // mLeftPanel
        // 
        this.mLeftPanel.Controls.Add(this.mLink);
        this.mLeftPanel.Controls.Add(this.mMargin);
        this.mLeftPanel.Controls.Add(this.mBorderRadius);
        this.mLeftPanel.Controls.Add(this.mBorderWidth);
        this.mLeftPanel.Controls.Add(this.mBorderColor);
        this.mLeftPanel.Controls.Add(this.mEffectBackgroundColor);
        this.mLeftPanel.Controls.Add(this.nSecEffect);
        this.mLeftPanel.Controls.Add(this.mBackgroundColor);
        this.mLeftPanel.Controls.Add(this.mTextColor);
        this.mLeftPanel.Controls.Add(this.mText);
        this.mLeftPanel.Controls.Add(this.mFont);
        this.mLeftPanel.Controls.Add(this.nSecButton);
        this.mLeftPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.mLeftPanel.Location = new System.Drawing.Point(0, 0);
        this.mLeftPanel.Margin = new System.Windows.Forms.Padding(0);
        this.mLeftPanel.Name = StringResolver.GetString(1998685455);
        this.mLeftPanel.Size = new System.Drawing.Size(514, 418);
        this.mLeftPanel.TabIndex = 17;
        // 
        // mLink
        // 
        this.mLink.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.mLink.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.mLink.DefaultWidth = 140;
        this.mLink.FontLabelText = null;
        ((System.Windows.Forms.Control)this.mLink).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.mLink.InputKind = DynamicFieldControl.EditorKind.Link;
        this.mLink.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998690970))));
        this.mLink.Location = new System.Drawing.Point(3, 28);
        this.mLink.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
        this.mLink.Name = StringResolver.GetString(1998690990);
        this.mLink.Size = new System.Drawing.Size(495, 30);
        this.mLink.TabIndex = 37;
        this.mLink.Text = StringResolver.GetString(1998638800);
        this.mLink.AddClickListener(new System.EventHandler(this.LinkChanged));
        // 
        // mMargin
        // 
        this.mMargin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.mMargin.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.mMargin.DefaultWidth = 140;
        this.mMargin.FontLabelText = null;
        ((System.Windows.Forms.Control)this.mMargin).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.mMargin.InputKind = DynamicFieldControl.EditorKind.Margin;
        this.mMargin.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998677581))));
        this.mMargin.Location = new System.Drawing.Point(3, 244);
        this.mMargin.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.mMargin.Name = StringResolver.GetString(1998677618);
        this.mMargin.Size = new System.Drawing.Size(270, 30);
        this.mMargin.TabIndex = 43;
        this.mMargin.Text = StringResolver.GetString(1998688816);
        this.mMargin.AddClickListener(new System.EventHandler(this.Refresh));
        // 
        // mBorderRadius
        // 
        this.mBorderRadius.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.mBorderRadius.DefaultWidth = 0;
        this.mBorderRadius.FontLabelText = null;
        ((System.Windows.Forms.Control)this.mBorderRadius).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.mBorderRadius.StepValue = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this.mBorderRadius.InputKind = DynamicFieldControl.EditorKind.BorderRadius;
        this.mBorderRadius.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998677513))));
        this.mBorderRadius.Location = new System.Drawing.Point(253, 208);
        this.mBorderRadius.Margin = new System.Windows.Forms.Padding(5, 8, 0, 0);
        this.mBorderRadius.MaximumValue = new decimal(new int[] {
        50,
        0,
        0,
        0});
        this.mBorderRadius.Name = StringResolver.GetString(1998677546);
        this.mBorderRadius.Size = new System.Drawing.Size(50, 30);
        this.mBorderRadius.TabIndex = 42;
        this.mBorderRadius.Text = StringResolver.GetString(1998677565);
        this.mBorderRadius.AddClickListener(new System.EventHandler(this.Refresh));
        // 
        // mBorderWidth
        // 
        this.mBorderWidth.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.mBorderWidth.DefaultWidth = 0;
        this.mBorderWidth.FontLabelText = null;
        ((System.Windows.Forms.Control)this.mBorderWidth).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.mBorderWidth.InputKind = DynamicFieldControl.EditorKind.BorderWidth;
        this.mBorderWidth.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998677716))));
        this.mBorderWidth.Location = new System.Drawing.Point(198, 208);
        this.mBorderWidth.Margin = new System.Windows.Forms.Padding(5, 6, 0, 0);
        this.mBorderWidth.MaximumValue = new decimal(new int[] {
        50,
        0,
        0,
        0});
        this.mBorderWidth.Name = StringResolver.GetString(1998677747);
        this.mBorderWidth.Size = new System.Drawing.Size(50, 30);
        this.mBorderWidth.TabIndex = 40;
        this.mBorderWidth.Text = StringResolver.GetString(1998688058);
        this.mBorderWidth.AddClickListener(new System.EventHandler(this.Refresh));
        // 
        // mBorderColor
        // 
        this.mBorderColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.mBorderColor.DefaultWidth = 140;
        this.mBorderColor.FontLabelText = null;
        ((System.Windows.Forms.Control)this.mBorderColor).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.mBorderColor.InputKind = DynamicFieldControl.EditorKind.BorderColor;
        this.mBorderColor.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998677636))));
        this.mBorderColor.Location = new System.Drawing.Point(3, 208);
        this.mBorderColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.mBorderColor.Name = StringResolver.GetString(1998677667);
        this.mBorderColor.Size = new System.Drawing.Size(190, 30);
        this.mBorderColor.TabIndex = 41;
        this.mBorderColor.Text = StringResolver.GetString(1998687783);
        this.mBorderColor.AddClickListener(new System.EventHandler(this.Refresh));
        // 
        // mEffectBackgroundColor
        // 
        this.mEffectBackgroundColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.mEffectBackgroundColor.DefaultWidth = 140;
        this.mEffectBackgroundColor.FontLabelText = null;
        ((System.Windows.Forms.Control)this.mEffectBackgroundColor).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.mEffectBackgroundColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.mEffectBackgroundColor.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998677684))));
        this.mEffectBackgroundColor.Location = new System.Drawing.Point(3, 316);
        this.mEffectBackgroundColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.mEffectBackgroundColor.Name = StringResolver.GetString(1998677331);
        this.mEffectBackgroundColor.Size = new System.Drawing.Size(210, 30);
        this.mEffectBackgroundColor.TabIndex = 39;
        this.mEffectBackgroundColor.Text = StringResolver.GetString(1998637329);
        this.mEffectBackgroundColor.AddClickListener(new System.EventHandler(this.Refresh));
        // 
        // nSecEffect
        // 
        this.nSecEffect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.nSecEffect.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.nSecEffect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.nSecEffect.Location = new System.Drawing.Point(0, 288);
        this.nSecEffect.Name = StringResolver.GetString(1998677348);
        this.nSecEffect.Size = new System.Drawing.Size(498, 20);
        this.nSecEffect.TabIndex = 38;
        this.nSecEffect.Text = StringResolver.GetString(1998677348);
        this.nSecEffect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // mBackgroundColor
        // 
        this.mBackgroundColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.mBackgroundColor.DefaultWidth = 140;
        this.mBackgroundColor.FontLabelText = null;
        ((System.Windows.Forms.Control)this.mBackgroundColor).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.mBackgroundColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.mBackgroundColor.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998637401))));
        this.mBackgroundColor.Location = new System.Drawing.Point(3, 172);
        this.mBackgroundColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.mBackgroundColor.Name = StringResolver.GetString(1998637432);
        this.mBackgroundColor.Size = new System.Drawing.Size(210, 30);
        this.mBackgroundColor.TabIndex = 36;
        this.mBackgroundColor.Text = StringResolver.GetString(1998637329);
        this.mBackgroundColor.AddClickListener(new System.EventHandler(this.Refresh));
        // 
        // mTextColor
        // 
        this.mTextColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.mTextColor.DefaultWidth = 140;
        this.mTextColor.FontLabelText = null;
        ((System.Windows.Forms.Control)this.mTextColor).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.mTextColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.mTextColor.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998688639))));
        this.mTextColor.Location = new System.Drawing.Point(3, 136);
        this.mTextColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.mTextColor.Name = StringResolver.GetString(1998688532);
        this.mTextColor.Size = new System.Drawing.Size(210, 30);
        this.mTextColor.TabIndex = 35;
        this.mTextColor.Text = StringResolver.GetString(1998688877);
        this.mTextColor.AddClickListener(new System.EventHandler(this.Refresh));
        // 
        // mText
        // 
        this.mText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.mText.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.mText.DefaultWidth = 140;
        this.mText.FontLabelText = null;
        ((System.Windows.Forms.Control)this.mText).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.mText.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998677368))));
        this.mText.Location = new System.Drawing.Point(3, 64);
        this.mText.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.mText.Name = StringResolver.GetString(1998677260);
        this.mText.Size = new System.Drawing.Size(495, 30);
        this.mText.TabIndex = 34;
        this.mText.Text = StringResolver.GetString(1998677278);
        this.mText.AddClickListener(new System.EventHandler(this.Refresh));
        // 
        // mFont
        // 
        this.mFont.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.mFont.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.mFont.DefaultWidth = 140;
        this.mFont.FontLabelText = null;
        ((System.Windows.Forms.Control)this.mFont).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.mFont.InputKind = DynamicFieldControl.EditorKind.Font;
        this.mFont.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998597359))));
        this.mFont.Location = new System.Drawing.Point(3, 100);
        this.mFont.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.mFont.Name = StringResolver.GetString(1998597251);
        this.mFont.Size = new System.Drawing.Size(495, 30);
        this.mFont.TabIndex = 33;
        this.mFont.Text = StringResolver.GetString(1998689201);
        this.mFont.AddClickListener(new System.EventHandler(this.Refresh));
        // 
        // nSecButton
        // 
        this.nSecButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.nSecButton.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.nSecButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.nSecButton.Location = new System.Drawing.Point(0, 0);
        this.nSecButton.Name = StringResolver.GetString(1998692318);
        this.nSecButton.Size = new System.Drawing.Size(498, 20);
        this.nSecButton.TabIndex = 32;
        this.nSecButton.Text = StringResolver.GetString(1998692318);
        this.nSecButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // mError
        // 
        this.mError.ContainerControl = this;
        // 
        // nPanel
        // 
        this.nPanel.Controls.Add(this.mRightPanel);
        this.nPanel.Controls.Add(this.nPageHeader3);
        this.nPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.nPanel.Location = new System.Drawing.Point(529, 0);
        this.nPanel.Margin = new System.Windows.Forms.Padding(15, 0, 0, 0);
        this.nPanel.Name = StringResolver.GetString(1998685255);
        this.nPanel.Size = new System.Drawing.Size(499, 418);
        this.nPanel.TabIndex = 16;
        // 
        // mRightPanel
        // 
        this.mRightPanel.Location = new System.Drawing.Point(49, 41);
        this.mRightPanel.Name = StringResolver.GetString(1998689748);
        this.mRightPanel.Size = new System.Drawing.Size(401, 332);
        this.mRightPanel.TabIndex = 77;
        // 
        // nPageHeader3
        // 
        this.nPageHeader3.Dock = System.Windows.Forms.DockStyle.Top;
        this.nPageHeader3.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.nPageHeader3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.nPageHeader3.Location = new System.Drawing.Point(0, 0);
        this.nPageHeader3.Name = StringResolver.GetString(1998689765);
        this.nPageHeader3.Size = new System.Drawing.Size(499, 20);
        this.nPageHeader3.TabIndex = 1;
        this.nPageHeader3.Text = StringResolver.GetString(1998689765);
        this.nPageHeader3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // mMain
        // 
        this.mMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.mMain.ColumnCount = 2;
        this.mMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.mMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.mMain.Controls.Add(this.nPanel, 1, 0);
        this.mMain.Controls.Add(this.mLeftPanel, 0, 0);
        this.mMain.Location = new System.Drawing.Point(20, 20);
        this.mMain.Margin = new System.Windows.Forms.Padding(20);
        this.mMain.MaximumSize = new System.Drawing.Size(1068, 800);
        this.mMain.Name = StringResolver.GetString(1998687444);
        this.mMain.RowCount = 1;
        this.mMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.mMain.Size = new System.Drawing.Size(1028, 514);
        this.mMain.TabIndex = 35;
        // 
        // PageCache
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.mMain);
        this.SetStatus("");
        this.Name = StringResolver.GetString(1998677288);
        this.Size = new System.Drawing.Size(1068, 597);
        this.Controls.SetChildIndex(this.mMain, 0);
        this.Controls.SetChildIndex(this.Caption, 0);
        this.Controls.SetChildIndex(this.StatusLabel, 0);
        this.mLeftPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.mError)).EndInit();
        this.nPanel.ResumeLayout(false);
        this.mMain.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
}
