using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.IO;

public sealed class TextTableEditor : TableObjectEditor {
    private System.Windows.Forms.Timer previewTimer;
    private NorroTor.Browser.BrowserControl previewBrowser;
    private bool isRightToLeft;
    private System.ComponentModel.IContainer components;
    private RichTextEditor simpleTextEditor;
    private DevComponents.DotNetBar.TabControl tabControlTabs;
    private DevComponents.DotNetBar.TabControlPanel panelTabs;
    private DevComponents.DotNetBar.TabItem tabItemFirst;
    private System.Windows.Forms.ContextMenuStrip contextMenuTabs;
    private System.Windows.Forms.ToolStripMenuItem cmAdd;
    private System.Windows.Forms.ToolStripMenuItem cmRename;
    private System.Windows.Forms.ToolStripMenuItem cmRemove;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripMenuItem cmMoveBefore;
    private System.Windows.Forms.ToolStripMenuItem cmMoveNext;
    private UnderlineLabel labelTabMenu;
    private ImageButton buttonSettings;
    private ImageButton buttonContent;
    private System.Windows.Forms.Panel panelForm;
    private System.Windows.Forms.Panel panelForm2;
    private SeparatorLabel labelSettings2;
    private System.Windows.Forms.Panel panelForm1;
    private DynamicFieldControl comboBoxTabType;
    private SeparatorLabel labelBasicSettings;
    private SeparatorLabel labelTabs;
    private DynamicFieldControl imageComboBoxButtonsStyle;
    private DynamicFieldControl comboBoxButtonsBehavior;
    private SeparatorLabel labelPreview;
    private ActionLabel checkBoxHeight;
    private DynamicFieldControl numericUpDownHeight;
    private ActionLabel checkBoxAutoStart;
    private DynamicFieldControl numericUpDownDelay;
    private DynamicFieldControl comboBoxTabTransitionAuto;
    private System.Windows.Forms.Panel panelForm2Preview;
    private DynamicFieldControl fontComboBoxTabsTextFont;
    private DynamicFieldControl dimensionsTabsSize;
    private DynamicFieldControl comboBoxTabStyle;
    private DynamicFieldControl comboBoxTabPosition;
    private SeparatorLabel labelColors;
    private DynamicFieldControl buttonColorText;
    private DynamicFieldControl buttonColorTextActive;
    private DynamicFieldControl comboBoxInnerMargin;
    private DynamicFieldControl buttonColorTabBorder;
    private DynamicFieldControl buttonColorTabBackgroundActive;
    private DynamicFieldControl buttonColorTabBackground;
    private System.Windows.Forms.ImageList imageListTabTypes;
    private global::System.Windows.Forms.TableLayoutPanel tableLayoutPanelForm;
    private bool isLoading = true;
    public TextTableEditor() {
        this.InitializeComponent();
        simpleTextEditor.AddChangedHandler(new System.EventHandler(this.OnEditorChanged));
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1998976855));
        this.imageListTabTypes.Images.Add((global::System.Drawing.Image)ImageResources.GetBitmap275());
        this.imageListTabTypes.Images.Add((global::System.Drawing.Image)ImageResources.GetBitmap277());
        this.imageListTabTypes.Images.Add((global::System.Drawing.Image)ImageResources.GetBitmap276());
        this.Caption.Text = ControlLocalizer.Translate(StringResolver.GetString(1998976868));
        this.StatusLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998976774));
        this.isRightToLeft = NorroTor.BL.Core.Providers.ProjectProvider.Project.WebsiteContentDirectionRTL;
    }
    public override NorroTor.UI.PaneEnum GetActivePane() {
        return NorroTor.UI.PaneEnum.ObjectTable;
    }
    public override void MoveNext() {
        base.MoveNext();
        this.tabControlTabs.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
        this.tabControlTabs.AutoHideSystemBox = true;
        this.tabControlTabs.CloseButtonVisible = false;
        this.cmAdd.Text = ControlLocalizer.Translate(StringResolver.GetString(1998976807));
        this.cmRename.Text = ControlLocalizer.Translate(StringResolver.GetString(1998976963));
        this.cmRemove.Text = ControlLocalizer.Translate(StringResolver.GetString(1998976994));
        this.cmMoveBefore.Text = ControlLocalizer.Translate(StringResolver.GetString(1998977021));
        this.cmMoveNext.Text = ControlLocalizer.Translate(StringResolver.GetString(1998976930));
        this.tabControlTabs.ContextMenuStrip = this.contextMenuTabs;
        for (int a = 0; a < Enum.GetValues(typeof(NorroTor.BL.Project.Objects.ObjectTextTableType)).Length; a++) {
            this.comboBoxTabType.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998976576)+((NorroTor.BL.Project.Objects.ObjectTextTableType)a).ToString()));
        }
        for (int a = 0; a < Enum.GetValues(typeof(NorroTor.BL.Project.Objects.TextTableButtonsBehavior)).Length; a++) {
            this.comboBoxButtonsBehavior.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998976605)+((NorroTor.BL.Project.Objects.TextTableButtonsBehavior)a).ToString()));
        }
        this.imageComboBoxButtonsStyle.PictureKey = NorroTor.Core.Helpers.Application.StartupPath + StringResolver.GetString(1998660827);
        for (int a = 0; a < 18; a++) {
            this.comboBoxTabTransitionAuto.DropDownItems.Add(NorroTor.BL.Project.Helpers.Transition.GetTransitionDescr((NorroTor.BL.Project.Helpers.TransitionType)a));
        }
        for (int a = 0; a < Enum.GetValues(typeof(NorroTor.BL.Project.Helpers.TabStyle)).Length; a++) {
            this.comboBoxTabStyle.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998976628)+((NorroTor.BL.Project.Helpers.TabStyle)a).ToString()));
        }
        this.buttonContent.Visible = this.buttonSettings.Visible = this.tabControlTabs.Visible = this.labelTabMenu.Visible = false;
        this.simpleTextEditor.Height += this.tabControlTabs.Height;
        this.panelForm.Top-=36; this.panelForm.Height+=36;
        this.numericUpDownHeight.Left = this.checkBoxHeight.Left + this.checkBoxHeight.Width;
        this.numericUpDownDelay.Left = this.checkBoxAutoStart.Left + this.checkBoxAutoStart.Width;
    }
    public override void MovePrevious() {
        this.UseWaitCursor = true;
        base.MovePrevious();
        NorroTor.BL.InfoProject project = NorroTor.BL.Core.Providers.ProjectProvider.Project;
        if (this.GetValue().Tabs.Count==0) {
            this.GetValue().Tabs.Add(new NorroTor.BL.Project.Objects.ObjectTableTab());
            this.GetValue().Tabs[0].Title = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998976534)), 1);
        }
        for (int a = 1; a < this.GetValue().Tabs.Count; a++) {
            this.tabControlTabs.Tabs.Add(new DevComponents.DotNetBar.TabItem());
        }
        this.UpdateTabItems();
        DevComponents.DotNetBar.TabItem addTab = new DevComponents.DotNetBar.TabItem();
        addTab.Image = ImageResources.GetBitmap381();
        addTab.MouseDown += this.OnAddTabMouseDown;
        this.tabControlTabs.Tabs.Add(addTab);
        this.cmRemove.Enabled = this.tabControlTabs.Tabs.Count > 2;
        this.buttonSettings.Enabled = cmRemove.Enabled;
        this.buttonContent.AddClickListener(new System.Windows.Forms.MouseEventHandler(this.OnContentButtonClick));
        this.simpleTextEditor.Configure(NorroTor.BL.Project.Objects.RichText.TextEditorConfiguration.NewForState(NorroTor.BL.Project.Objects.RichText.ImTextEditorStates.TextTable), project.Model.Defaults.BodyStyle.TextFont.FontFamily, project.Model.Defaults.BodyStyle.TextFont.Size, project.Model.Defaults.BodyStyle.TextAlignment, project.Model.Defaults.BodyStyle.TextColor, this.GetValue().MaxInnerWidth, NorroTor.BL.Project.Objects.RichText.InfoRichText.GetBaseCSS(false));
        this.simpleTextEditor.Editor.SetDarkBackground(this.GetValue().IsBlack);
        this.simpleTextEditor.SetShowCustomLinkStyle(this.GetValue().UseCustomLinkStyles);
        this.simpleTextEditor.SetCustomLinkStyle(this.GetValue().LinkStyles);
        this.simpleTextEditor.Focus();
        this.tabControlTabs.SelectedTabIndex = 0;
        this.comboBoxInnerMargin.NumericValue = this.GetValue().InnerMargin.Left;
        this.LoadTab(this.tabControlTabs.SelectedTab.ItemData as NorroTor.BL.Project.Objects.ObjectTableTab, true);
        this.comboBoxTabType.DropDownIndex = (int)this.GetValue().Type;
        this.OnTabTypeChanged(null, null);
        if (this.comboBoxTabPosition.DropDownItems.Count>0) {
            if (this.GetValue().Type == NorroTor.BL.Project.Objects.ObjectTextTableType.Horizontal) {
                this.comboBoxTabPosition.DropDownIndex = (int)this.GetValue().TabPosition;
            }
            else if (this.GetValue().Type == NorroTor.BL.Project.Objects.ObjectTextTableType.Vertical) {
                this.comboBoxTabPosition.DropDownIndex = (int)this.GetValue().TabPosition - 2;
            }
        }
        this.comboBoxTabStyle.DropDownIndex = (int)this.GetValue().TabStyle;
        this.fontComboBoxTabsTextFont.Font = this.GetValue().TabTextFont;
        this.dimensionsTabsSize.Size = new NorroTor.BL.Project.Common.Dimensions(this.GetValue().TabWidth, this.GetValue().TabHeight, NorroTor.BL.Project.Common.UnitType.Pixels);
        this.buttonColorText.FillColor = this.GetValue().TabTextColor;
        this.buttonColorTextActive.FillColor = this.GetValue().ActiveTabTextColor;
        this.buttonColorTabBackground.FillColor = this.GetValue().TabBackgroundColor;
        this.buttonColorTabBackgroundActive.FillColor = this.GetValue().ActiveTabBackgroundColor;
        this.buttonColorTabBorder.FillColor = this.GetValue().TabBorderColor;
        this.comboBoxButtonsBehavior.DropDownIndex = (int)this.GetValue().ButtonsBehavior;
        if (this.GetValue().ButtonsStyle != 0) {
            this.imageComboBoxButtonsStyle.DropDownIndex = this.GetValue().ButtonsStyle - 1;
        }
        else {
            this.imageComboBoxButtonsStyle.DropDownIndex = 0;
        }
        this.checkBoxHeight.Checked = this.GetValue().EnableFixedHeight;
        this.numericUpDownHeight.NumericValue = this.GetValue().FixedHeight;
        this.checkBoxAutoStart.Checked = this.GetValue().AutoStart;
        this.numericUpDownDelay.NumericValue = this.GetValue().Delay;
        this.comboBoxTabTransitionAuto.DropDownIndex = (int)this.GetValue().Effect;
        this.isLoading = false;
        this.SchedulePreviewUpdate(null, null);
    }
    private void OnEditorChanged(object sender, System.EventArgs e) {
        ImageHelpers.InvokeSafely(this, new System.Action(this.ResetWaitCursor));
    }
    private void OnContentButtonClick(object sender, System.Windows.Forms.MouseEventArgs e) {
        this.UpdateEditorWidth();
    }
    public override void ApplyChanges(PaneManager.PaneNavigation navigation) {
        this.UseWaitCursor = false;
        try {
            if (File.Exists(NorroTor.BL.Core.Helpers.WebServer.DocumentRoot + StringResolver.GetString(1998976562))) File.Delete(NorroTor.BL.Core.Helpers.WebServer.DocumentRoot + StringResolver.GetString(1998976562));
        }
        catch {}
        if (previewBrowser != null) {
            try {
                previewBrowser.Dispose();
            }
            catch (Exception ex) {
                NorroTor.Core.Helpers.Log.Add(ex, NorroTor.Core.Helpers.Log.LogLevel.Error);
            }
        }
        base.ApplyChanges(navigation);
    }
    public override bool CanClose() {
        if (this.isLoading) return false;
        RichTextEditorBridge b;
        try {
            b = this.simpleTextEditor.Editor;
        }
        catch (Exception ex) {
            NorroTor.Core.Helpers.Log.Add(ex, NorroTor.Core.Helpers.Log.LogLevel.Error);
            return false;
        }
        this.SaveTab(this.tabControlTabs.SelectedTab.ItemData as NorroTor.BL.Project.Objects.ObjectTableTab);
        this.GetValue().IsBlack = b.IsDarkBackground();
        for (int i = 0; i < this.tabControlTabs.Tabs.Count - 1; i++) {
            NorroTor.BL.Project.Objects.ObjectTableTab a = this.tabControlTabs.Tabs[i].ItemData as NorroTor.BL.Project.Objects.ObjectTableTab;
            if (a != null) {
                a.Title = this.tabControlTabs.Tabs[i]?.Text??String.Empty;
                a.Position = i;
            }
        }
        this.GetValue().Type = (NorroTor.BL.Project.Objects.ObjectTextTableType)this.comboBoxTabType.DropDownIndex;
        if (this.GetValue().Type == NorroTor.BL.Project.Objects.ObjectTextTableType.Horizontal) this.GetValue().TabPosition = (NorroTor.BL.Project.Helpers.Position)this.comboBoxTabPosition.DropDownIndex;
        else if (this.GetValue().Type == NorroTor.BL.Project.Objects.ObjectTextTableType.Vertical) this.GetValue().TabPosition = (NorroTor.BL.Project.Helpers.Position)this.comboBoxTabPosition.DropDownIndex + 2;
        this.GetValue().TabStyle = (NorroTor.BL.Project.Helpers.TabStyle)this.comboBoxTabStyle.DropDownIndex;
        this.GetValue().TabTextFont = this.fontComboBoxTabsTextFont.Font;
        this.GetValue().TabWidth = (int)this.dimensionsTabsSize.Size.Width;
        this.GetValue().TabHeight = (int)this.dimensionsTabsSize.Size.Height;
        this.GetValue().TabTextColor = this.buttonColorText.FillColor;
        this.GetValue().ActiveTabTextColor = this.buttonColorTextActive.FillColor;
        this.GetValue().TabBackgroundColor = this.buttonColorTabBackground.FillColor;
        this.GetValue().ActiveTabBackgroundColor = this.buttonColorTabBackgroundActive.FillColor;
        this.GetValue().TabBorderColor = this.buttonColorTabBorder.FillColor;
        this.GetValue().InnerMargin = new NorroTor.Core.DataTypes.Padding((int)this.comboBoxInnerMargin.NumericValue);
        this.GetValue().ButtonsBehavior = (NorroTor.BL.Project.Objects.TextTableButtonsBehavior)this.comboBoxButtonsBehavior.DropDownIndex;
        this.GetValue().ButtonsStyle = this.imageComboBoxButtonsStyle.DropDownIndex + 1;
        this.GetValue().EnableFixedHeight = this.checkBoxHeight.Checked;
        this.GetValue().FixedHeight = (int)this.numericUpDownHeight.NumericValue;
        this.GetValue().AutoStart = this.checkBoxAutoStart.Checked;
        this.GetValue().Delay = (int)this.numericUpDownDelay.NumericValue;
        this.GetValue().Effect = (NorroTor.BL.Project.Helpers.TransitionType)this.comboBoxTabTransitionAuto.DropDownIndex;
        this.GetValue().UseCustomLinkStyles = this.simpleTextEditor.GetShowCustomLinkStyle();
        this.GetValue().LinkStyles = this.simpleTextEditor.GetCustomLinkStyle();
        return base.CanClose();
    }
    public override void Activate() {
        base.Activate();
        this.UpdateTabItems();
        this.LoadTab(this.tabControlTabs.SelectedTab.ItemData as NorroTor.BL.Project.Objects.ObjectTableTab, false);
    }
    private void UpdateTabItems() {
        for (int i = 0; i < this.GetValue().Tabs.Count; i++) {
            this.tabControlTabs.Tabs[this.GetValue().Tabs[i].Position].Text = this.GetValue().Tabs[i].Title;
            this.tabControlTabs.Tabs[this.GetValue().Tabs[i].Position].ItemData = this.GetValue().Tabs[i];
        }
    }
    private void SchedulePreviewUpdate(object sender, System.EventArgs e) {
        if (this.isLoading) {
            return;
        }
        if (this.previewTimer == null) {
            this.previewTimer = new System.Windows.Forms.Timer();
            this.previewTimer.Interval = 300;
            this.previewTimer.Tick += new System.EventHandler(this.OnPreviewTimerTick);
        }
        if (this.previewTimer.Enabled) {
            this.previewTimer.Stop();
        }
        this.previewTimer.Start();
    }
    private void OnPreviewTimerTick(object sender, System.EventArgs e) {
        NorroTor.BL.Project.Objects.ObjectTextTab firstTab, secondTab;
        String firstContent, secondContent;
        if (this.previewBrowser == null) {
            this.previewBrowser = new NorroTor.Browser.BrowserControl {
                Location = new System.Drawing.Point(0, 0),
                ShowSpinner = false,
                Name = StringResolver.GetString(1998640870),
                Size = new System.Drawing.Size(this.panelForm2Preview.Width, this.panelForm2Preview.Height),
                Anchor = AnchorStyles.Left | AnchorStyles.Right
            };
            this.panelForm2Preview.Controls.Add(this.previewBrowser);
        }
        NorroTor.BL.Project.Objects.ObjectText previewObject = new NorroTor.BL.Project.Objects.ObjectText();
        firstContent = StringResolver.GetString(1998976717);
        if (this.comboBoxTabType.DropDownIndex != 1) firstContent += StringResolver.GetString(1998976368);
        secondContent = StringResolver.GetString(1998976490);
        if (this.comboBoxTabType.DropDownIndex != 1) secondContent += StringResolver.GetString(1998976100);
        firstTab = new NorroTor.BL.Project.Objects.ObjectTextTab();
        firstTab.Title = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998976534)), 1);
        firstTab.RawHTML = StringResolver.GetString(1998976220) + firstContent + StringResolver.GetString(1998976234);
        firstTab.Empty = false;
        firstTab.Position = 0;
        secondTab = new NorroTor.BL.Project.Objects.ObjectTextTab();
        secondTab.Title = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998976534)), 2);
        secondTab.RawHTML = StringResolver.GetString(1998976220) + secondContent + StringResolver.GetString(1998976234);
        secondTab.Empty = false;
        secondTab.Position = 1;
        previewObject.Tabs.Add(secondTab);
        previewObject.Tabs.Add(firstTab);
        previewObject.Type = (NorroTor.BL.Project.Objects.ObjectTextTableType)this.comboBoxTabType.DropDownIndex;
        if (previewObject.Type == NorroTor.BL.Project.Objects.ObjectTextTableType.Horizontal) previewObject.TabPosition = (NorroTor.BL.Project.Helpers.Position)this.comboBoxTabPosition.DropDownIndex;
        else if (previewObject.Type == NorroTor.BL.Project.Objects.ObjectTextTableType.Vertical) previewObject.TabPosition = (NorroTor.BL.Project.Helpers.Position)this.comboBoxTabPosition.DropDownIndex + 2;
        previewObject.TabStyle = (NorroTor.BL.Project.Helpers.TabStyle)this.comboBoxTabStyle.DropDownIndex;
        previewObject.TabTextFont = this.fontComboBoxTabsTextFont.Font;
        previewObject.TabWidth = 90;
        previewObject.TabHeight = 25;
        previewObject.TabTextColor = this.buttonColorText.FillColor;
        previewObject.ActiveTabTextColor = this.buttonColorTextActive.FillColor;
        previewObject.TabBackgroundColor = this.buttonColorTabBackground.FillColor;
        previewObject.ActiveTabBackgroundColor = this.buttonColorTabBackgroundActive.FillColor;
        previewObject.TabBorderColor = this.buttonColorTabBorder.FillColor;
        previewObject.InnerMargin = new NorroTor.Core.DataTypes.Padding((int)this.comboBoxInnerMargin.NumericValue);
        previewObject.ButtonsBehavior = (NorroTor.BL.Project.Objects.TextTableButtonsBehavior)this.comboBoxButtonsBehavior.DropDownIndex;
        previewObject.ButtonsStyle = this.imageComboBoxButtonsStyle.DropDownIndex + 1;
        previewObject.EnableFixedHeight = false;
        previewObject.AutoStart = this.checkBoxAutoStart.Checked;
        previewObject.Delay = (int)this.numericUpDownDelay.NumericValue;
        previewObject.Effect = (NorroTor.BL.Project.Helpers.TransitionType)this.comboBoxTabTransitionAuto.DropDownIndex;
        previewObject.SetInnerWidth(NorroTor.BL.Core.Providers.ProjectProvider.Project.BreakPoints.Desktop, 300);
        string url, html;
        html = previewObject.GetPreviewWithTabs(new NorroTor.BL.Core.Settings.XMLColor(this.BackColor), 440, 11);
        try {
            File.WriteAllText(NorroTor.BL.Core.Helpers.WebServer.DocumentRoot + StringResolver.GetString(1998976562), html, Encoding.UTF8);
            this.previewBrowser.Visible = true;
            url = StringResolver.GetString(1998634067) + NorroTor.BL.Core.Helpers.WebServer.IPAddr + StringResolver.GetString(1998700321) + NorroTor.BL.Core.Helpers.WebServer.Port.ToString() + StringResolver.GetString(1998976562);
            if (!this.previewBrowser.IsInitialized) BrowserControlExtensions.InitializeWithSpinner(this.previewBrowser, url, false, false, null);
            else if (this.previewBrowser.Url.ToString() == url) this.previewBrowser.Refresh();
            else this.previewBrowser.Navigate(url, true);
        }
        catch {}
        previewTimer.Stop();
    }
    private void OnTabMenuMouseLeave(object sender, System.EventArgs e) {
        (sender as System.Windows.Forms.Label).BackColor = this.tabControlTabs.BackColor;
    }
    private void OnTabMenuMouseEnter(object sender, System.EventArgs e) {
        (sender as System.Windows.Forms.Label).BackColor = System.Drawing.Color.FromArgb(174, 191, 208);
    }
    private void OnTabMenuMouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
        this.contextMenuTabs.Show(this.tabControlTabs, new System.Drawing.Point(this.simpleTextEditor.Width, 0), ToolStripDropDownDirection.AboveLeft);
    }
    private void AddTab(string title) {
        NorroTor.BL.Project.Objects.ObjectTableTab tab = new NorroTor.BL.Project.Objects.ObjectTableTab();
        tab.Title = title;
        tab.Empty = true;
        this.GetValue().Tabs.Add(tab);
        this.tabControlTabs.SuspendLayout();
        DevComponents.DotNetBar.TabItem tabItem = new DevComponents.DotNetBar.TabItem();
        tabItem.Text = tab.Title;
        tabItem.ItemData = tab;
        this.tabControlTabs.Tabs.Insert(this.tabControlTabs.Tabs.Count - 1, tabItem);
        this.tabControlTabs.SelectedTab = tabItem;
        this.tabControlTabs.ResumeLayout(true);
        this.cmRemove.Enabled = true;
        this.buttonSettings.Enabled = cmRemove.Enabled;
        this.UpdateEditorWidth();
    }
    private void UpdateEditorWidth() {
        int width = this.GetValue().MaxInnerWidth;
        if (this.tabControlTabs.Tabs.Count>2) {
            width -= (int)comboBoxInnerMargin.NumericValue*2;
            width -= 2;
            if (this.comboBoxTabType.DropDownIndex == 1) width -= (int)this.dimensionsTabsSize.Size.Width;
            if (width < 0) width = 0;
        }
        this.simpleTextEditor.Editor.SetMaxWidthSetting(width);
    }
    private void OnAddTabMouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
        if (e.Button == System.Windows.Forms.MouseButtons.Left) {
            this.AddTab(ControlLocalizer.Translate(StringResolver.GetString(1998976241)));
        }
    }
    private void OnTabMenuItemClick(object sender, System.EventArgs e) {
        string title;
        DialogResult result;
        DevComponents.DotNetBar.TabItem movedBefore, movedAfter;
        if (sender.Equals(this.cmAdd)) {
            title = ImageHelpers.ShowInputBox(ControlLocalizer.Translate(StringResolver.GetString(1998976144)), ControlLocalizer.Translate(StringResolver.GetString(1998976241)));
            if (!string.IsNullOrEmpty(title)) {
                this.AddTab(title);
                return;
            }
        }
        else if (sender.Equals(this.cmRename)) {
            if (this.tabControlTabs.SelectedTab != null) {
                title = ImageHelpers.ShowInputBox(ControlLocalizer.Translate(StringResolver.GetString(1998976144)), this.tabControlTabs.SelectedTab.Text);
                if (!string.IsNullOrEmpty(title)) {
                    (this.tabControlTabs.SelectedTab.ItemData as NorroTor.BL.Project.Objects.ObjectTableTab).Title = title;
                    this.tabControlTabs.SelectedTab.Text = title;
                    return;
                }
            }
        }
        else if (sender.Equals(this.cmRemove)) {
            if (this.tabControlTabs.SelectedTab != null) {
                result = ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998976182)), System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question);
                if (result == System.Windows.Forms.DialogResult.OK) {
                    this.isLoading = true;
                    this.GetValue().Tabs.Remove(this.tabControlTabs.SelectedTab.ItemData as NorroTor.BL.Project.Objects.ObjectTableTab);
                    this.tabControlTabs.Tabs.Remove(this.tabControlTabs.SelectedTab);
                    if (this.tabControlTabs.Tabs.Count > 1) {
                        this.tabControlTabs.SelectedTabIndex = this.tabControlTabs.Tabs.Count - 2;
                        this.LoadTab(this.tabControlTabs.SelectedTab.ItemData as NorroTor.BL.Project.Objects.ObjectTableTab, true);
                    }
                    this.isLoading = false;
                    if (this.tabControlTabs.Tabs.Count == 2) {
                        this.cmRemove.Enabled = false;
                        this.buttonSettings.Enabled = cmRemove.Enabled;
                    }
                    this.UpdateEditorWidth();
                    return;
                }
            }
        }
        else if (sender.Equals(this.cmMoveBefore)) {
            if (this.tabControlTabs.SelectedTab != null) {
                if (this.tabControlTabs.SelectedTabIndex > 0) {
                    this.tabControlTabs.SelectedTabChanged -= this.OnSelectedTabChanged;
                    int index = this.tabControlTabs.SelectedTabIndex-1;
                    movedBefore = new DevComponents.DotNetBar.TabItem();
                    movedBefore.Text = this.tabControlTabs.SelectedTab.Text;
                    movedBefore.ItemData = this.tabControlTabs.SelectedTab.ItemData;
                    this.tabControlTabs.Tabs.Insert(index, movedBefore);
                    this.tabControlTabs.Tabs.Remove(this.tabControlTabs.SelectedTab);
                    this.tabControlTabs.SelectedTabIndex = index;
                    this.tabControlTabs.SelectedTabChanged += this.OnSelectedTabChanged;
                    this.cmMoveBefore.Enabled = this.tabControlTabs.SelectedTabIndex > 0;
                    this.cmMoveNext.Enabled = this.tabControlTabs.SelectedTabIndex < this.tabControlTabs.Tabs.Count - 2;
                }
            }
        }
        else if (sender.Equals(this.cmMoveNext)) {
            if (this.tabControlTabs.SelectedTab != null) {
                if (this.tabControlTabs.SelectedTabIndex < this.tabControlTabs.Tabs.Count - 2) {
                    this.tabControlTabs.SelectedTabChanged-=this.OnSelectedTabChanged;
                    int index = this.tabControlTabs.SelectedTabIndex+2;
                    movedAfter = new DevComponents.DotNetBar.TabItem();
                    movedAfter.Text = this.tabControlTabs.SelectedTab.Text;
                    movedAfter.ItemData = this.tabControlTabs.SelectedTab.ItemData;
                    this.tabControlTabs.Tabs.Insert(index, movedAfter);
                    this.tabControlTabs.Tabs.Remove(this.tabControlTabs.SelectedTab);
                    this.tabControlTabs.SelectedTabIndex = index - 1;
                    this.tabControlTabs.SelectedTabChanged+=this.OnSelectedTabChanged;
                    this.cmMoveBefore.Enabled = this.tabControlTabs.SelectedTabIndex > 0;
                    this.cmMoveNext.Enabled = this.tabControlTabs.SelectedTabIndex < this.tabControlTabs.Tabs.Count - 2;
                }
            }
        }
    }
    private void SaveTab(NorroTor.BL.Project.Objects.ObjectTableTab tab) {
        if (tab == null) {
            return;
        }
        RichTextDocument document;
        document = this.simpleTextEditor.Editor.GetContent();
        tab.RawHTML = document.GetContent();
        tab.RawCSS = document.GetCss();
        tab.Empty = this.simpleTextEditor.Editor.IsEmpty();
        tab.Fonts = document.GetFonts();
        tab.RolloverProperties = this.simpleTextEditor.Editor.GetRollover();
        tab.IsHtml = this.simpleTextEditor.Editor.IsHtmlMode();
        tab.UpdateImages(document.GetImages());
        tab.UpdateLinks(document.GetLinks());
        tab.UpdateHeadings(document.GetHeadings());
        tab.EnableHeightsDebug = this.simpleTextEditor.IsPreviewChecked();
        document.RemoveContents();
    }
    private void LoadTab(NorroTor.BL.Project.Objects.ObjectTableTab tab, bool resetEditor) {
        if (tab == null) {
            return;
        }
        this.UpdateEditorWidth();
        this.simpleTextEditor.Editor.SetRollover(tab.RolloverProperties);
        this.simpleTextEditor.Editor.SetHtmlMode(tab.IsHtml);
        this.simpleTextEditor.Editor.SetContent(new RichTextDocument(tab.RawHTML, tab.RawCSS, tab.Links, tab.Images, tab.Headings, (IList<NorroTor.BL.Project.Objects.RichText.EditorAttachment>)null), resetEditor);
        this.simpleTextEditor.SetPreviewChecked(tab.EnableHeightsDebug);
    }
    private void OnSelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e) {
        this.cmMoveBefore.Enabled = this.tabControlTabs.SelectedTabIndex > 0;
        this.cmMoveNext.Enabled = this.tabControlTabs.SelectedTabIndex < this.tabControlTabs.Tabs.Count - 2;
        if (this.isLoading) {
            return;
        }
        this.SaveTab((NorroTor.BL.Project.Objects.ObjectTableTab)e.OldTab.ItemData);
        this.LoadTab((NorroTor.BL.Project.Objects.ObjectTableTab)e.NewTab.ItemData, true);
        this.UpdateEditorWidth();
    }
    private void OnTabMoved(object sender, DevComponents.DotNetBar.TabStripTabMovedEventArgs e) {
        if (e.Tab.Image != null || e.NewIndex > (this.tabControlTabs.Tabs.Count - 2)) {
            e.Cancel = true;
        }
        this.cmMoveBefore.Enabled = e.NewIndex > 0;
        this.cmMoveNext.Enabled = e.NewIndex < this.tabControlTabs.Tabs.Count - 2;
    }
    private void OnTabTypeChanged(object sender, System.EventArgs e) {
        this.imageComboBoxButtonsStyle.Visible = this.comboBoxButtonsBehavior.Visible = this.comboBoxTabType.DropDownIndex==2;
        this.fontComboBoxTabsTextFont.Visible = this.dimensionsTabsSize.Visible = this.comboBoxTabStyle.Visible = this.comboBoxTabPosition.Visible = this.labelColors.Visible = this.buttonColorText.Visible = this.buttonColorTextActive.Visible = this.buttonColorTabBackgroundActive.Visible = this.buttonColorTabBorder.Visible = this.buttonColorTabBackground.Visible = !(this.comboBoxTabType.DropDownIndex == 2);
        if (this.comboBoxTabType.DropDownIndex != 2) {
            this.comboBoxTabPosition.DropDownItems.Clear();
            this.comboBoxTabPosition.DropDownIndex = -1;
            if (this.comboBoxTabType.DropDownIndex == 0) {
                this.comboBoxTabPosition.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998660545)));
                this.comboBoxTabPosition.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998660568)));
            }
            else if (this.comboBoxTabType.DropDownIndex == 1) {
                this.comboBoxTabPosition.DropDownItems.Add(ControlLocalizer.Translate(this.isRightToLeft ? StringResolver.GetString(1998660494) : StringResolver.GetString(1998660598)));
                this.comboBoxTabPosition.DropDownItems.Add(ControlLocalizer.Translate(this.isRightToLeft ? StringResolver.GetString(1998660598) : StringResolver.GetString(1998660494)));
            }
            this.comboBoxTabPosition.DropDownIndex = 0;
        }
        this.SchedulePreviewUpdate(null, null);
    }
    private void OnInnerMarginChanged(object sender, System.EventArgs e) {
        if (this.isLoading) {
            return;
        }
        this.SchedulePreviewUpdate(null, null);
        comboBoxInnerMargin.Focus();
    }
    override protected void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextTableEditor));
        this.simpleTextEditor = new RichTextEditor();
        this.tabControlTabs = new DevComponents.DotNetBar.TabControl();
        this.panelTabs = new DevComponents.DotNetBar.TabControlPanel();
        this.tabItemFirst = new DevComponents.DotNetBar.TabItem(this.components);
        this.contextMenuTabs = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.cmAdd = new System.Windows.Forms.ToolStripMenuItem();
        this.cmRename = new System.Windows.Forms.ToolStripMenuItem();
        this.cmRemove = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.cmMoveBefore = new System.Windows.Forms.ToolStripMenuItem();
        this.cmMoveNext = new System.Windows.Forms.ToolStripMenuItem();
        this.labelTabMenu = new UnderlineLabel(this.components);
        this.buttonSettings = new ImageButton();
        this.tableLayoutPanelForm = new global::System.Windows.Forms.TableLayoutPanel();
        this.panelForm2 = new System.Windows.Forms.Panel();
        this.comboBoxInnerMargin = new DynamicFieldControl();
        this.panelForm2Preview = new System.Windows.Forms.Panel();
        this.comboBoxTabTransitionAuto = new DynamicFieldControl();
        this.numericUpDownDelay = new DynamicFieldControl();
        this.numericUpDownHeight = new DynamicFieldControl();
        this.checkBoxAutoStart = new ActionLabel();
        this.checkBoxHeight = new ActionLabel();
        this.labelPreview = new SeparatorLabel();
        this.labelSettings2 = new SeparatorLabel();
        this.panelForm1 = new System.Windows.Forms.Panel();
        this.buttonColorTabBorder = new DynamicFieldControl();
        this.buttonColorTabBackgroundActive = new DynamicFieldControl();
        this.buttonColorTabBackground = new DynamicFieldControl();
        this.buttonColorTextActive = new DynamicFieldControl();
        this.labelColors = new SeparatorLabel();
        this.buttonColorText = new DynamicFieldControl();
        this.comboBoxTabType = new DynamicFieldControl();
        this.imageListTabTypes = new System.Windows.Forms.ImageList(this.components);
        this.labelBasicSettings = new SeparatorLabel();
        this.labelTabs = new SeparatorLabel();
        this.fontComboBoxTabsTextFont = new DynamicFieldControl();
        this.dimensionsTabsSize = new DynamicFieldControl();
        this.comboBoxTabStyle = new DynamicFieldControl();
        this.imageComboBoxButtonsStyle = new DynamicFieldControl();
        this.comboBoxTabPosition = new DynamicFieldControl();
        this.comboBoxButtonsBehavior = new DynamicFieldControl();
        this.buttonContent = new ImageButton();
        this.panelForm = new System.Windows.Forms.Panel();
        ((System.ComponentModel.ISupportInitialize)(this.tabControlTabs)).BeginInit();
        this.tabControlTabs.SuspendLayout();
        this.contextMenuTabs.SuspendLayout();
        this.tableLayoutPanelForm.SuspendLayout();
        this.panelForm2.SuspendLayout();
        this.panelForm1.SuspendLayout();
        this.panelForm.SuspendLayout();
        this.SuspendLayout();
        // Caption
        this.Caption.Location = new System.Drawing.Point(958, 12);
        // StatusLabel
        this.StatusLabel.Location = new System.Drawing.Point(958, 29);
        // simpleTextEditor
        this.simpleTextEditor.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right);
        this.simpleTextEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
        this.simpleTextEditor.SetPreviewChecked(false);
        this.simpleTextEditor.Location = new System.Drawing.Point(0, 0);
        this.simpleTextEditor.Margin = new System.Windows.Forms.Padding(0);
        this.simpleTextEditor.Name = StringResolver.GetString(1998975828);
        this.simpleTextEditor.Size = new System.Drawing.Size(1028, 520);
        this.simpleTextEditor.TabIndex = 2;
        this.simpleTextEditor.TabStop = false;
        // tabControlTabs
        this.tabControlTabs.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right);
        this.tabControlTabs.BackColor = System.Drawing.Color.White;
        this.tabControlTabs.CanReorderTabs = true;
        this.tabControlTabs.CloseButtonOnTabsAlwaysDisplayed = false;
        this.tabControlTabs.ColorScheme.TabBackground = System.Drawing.Color.White;
        this.tabControlTabs.ColorScheme.TabItemBackground = System.Drawing.Color.White;
        this.tabControlTabs.ColorScheme.TabPanelBackground = System.Drawing.Color.White;
        this.tabControlTabs.Controls.Add(this.panelTabs);
        this.tabControlTabs.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tabControlTabs.KeyboardNavigationEnabled = false;
        this.tabControlTabs.Location = new System.Drawing.Point(16, 520);
        this.tabControlTabs.Margin = new System.Windows.Forms.Padding(0);
        this.tabControlTabs.Name = StringResolver.GetString(1998975845);
        this.tabControlTabs.SelectedTabFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tabControlTabs.SelectedTabIndex = 0;
        this.tabControlTabs.ShowFocusRectangle = false;
        this.tabControlTabs.Size = new System.Drawing.Size(982, 24);
        this.tabControlTabs.Style = (DevComponents.DotNetBar.eTabStripStyle)4;
        this.tabControlTabs.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
        this.tabControlTabs.TabIndex = 4;
        this.tabControlTabs.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
        this.tabControlTabs.Tabs.Add(this.tabItemFirst);
        this.tabControlTabs.TabScrollAutoRepeat = true;
        this.tabControlTabs.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.OnSelectedTabChanged);
        this.tabControlTabs.TabMoved += new DevComponents.DotNetBar.TabStrip.TabMovedEventHandler(this.OnTabMoved);
        // panelTabs
        this.panelTabs.DisabledBackColor = System.Drawing.Color.Empty;
        this.panelTabs.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelTabs.Location = new System.Drawing.Point(0, 0);
        this.panelTabs.Name = StringResolver.GetString(1998975866);
        this.panelTabs.Padding = new System.Windows.Forms.Padding(1);
        this.panelTabs.Size = new System.Drawing.Size(982, 0);
        this.panelTabs.Style.BackColor1.Color = System.Drawing.Color.White;
        this.panelTabs.Style.BackColor2.Color = System.Drawing.Color.White;
        this.panelTabs.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.panelTabs.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
        this.panelTabs.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Top)));
        this.panelTabs.Style.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.panelTabs.Style.GradientAngle = -90;
        this.panelTabs.Style.MarginBottom = 3;
        this.panelTabs.Style.MarginLeft = 3;
        this.panelTabs.Style.MarginRight = 3;
        this.panelTabs.Style.MarginTop = 3;
        this.panelTabs.TabIndex = 1;
        this.panelTabs.TabItem = this.tabItemFirst;
        // tabItemFirst
        this.tabItemFirst.AttachedControl = this.panelTabs;
        this.tabItemFirst.Name = StringResolver.GetString(1998975757);
        this.tabItemFirst.Text = StringResolver.GetString(1998975757);
        // contextMenuTabs
        this.contextMenuTabs.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.contextMenuTabs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.cmAdd,
        this.cmRename,
        this.cmRemove,
        this.toolStripSeparator1,
        this.cmMoveBefore,
        this.cmMoveNext});
        this.contextMenuTabs.Name = StringResolver.GetString(1998975772);
        this.contextMenuTabs.Size = new System.Drawing.Size(158, 120);
        this.contextMenuTabs.Click += new System.EventHandler(this.OnTabMenuItemClick);
        // cmAdd
        this.cmAdd.Name = StringResolver.GetString(1998975796);
        this.cmAdd.Size = new System.Drawing.Size(157, 22);
        this.cmAdd.Text = StringResolver.GetString(1998975796);
        this.cmAdd.Click += new System.EventHandler(this.OnTabMenuItemClick);
        // cmRename
        this.cmRename.Name = StringResolver.GetString(1998975937);
        this.cmRename.Size = new System.Drawing.Size(157, 22);
        this.cmRename.Text = StringResolver.GetString(1998975937);
        this.cmRename.Click += new System.EventHandler(this.OnTabMenuItemClick);
        // cmRemove
        this.cmRemove.Image = global::ImageResources.GetBitmap312();
        this.cmRemove.Name = StringResolver.GetString(1998975953);
        this.cmRemove.Size = new System.Drawing.Size(157, 22);
        this.cmRemove.Text = StringResolver.GetString(1998975953);
        this.cmRemove.Click += new System.EventHandler(this.OnTabMenuItemClick);
        // toolStripSeparator1
        this.toolStripSeparator1.Name = StringResolver.GetString(1998678259);
        this.toolStripSeparator1.Size = new System.Drawing.Size(154, 6);
        // cmMoveBefore
        this.cmMoveBefore.Enabled = false;
        this.cmMoveBefore.Image = global::ImageResources.GetBitmap376();
        this.cmMoveBefore.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.cmMoveBefore.Name = StringResolver.GetString(1998975969);
        this.cmMoveBefore.Size = new System.Drawing.Size(157, 22);
        this.cmMoveBefore.Text = StringResolver.GetString(1998975969);
        this.cmMoveBefore.Click += new System.EventHandler(this.OnTabMenuItemClick);
        // cmMoveNext
        this.cmMoveNext.Enabled = false;
        this.cmMoveNext.Image = global::ImageResources.GetBitmap377();
        this.cmMoveNext.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.cmMoveNext.Name = StringResolver.GetString(1998975991);
        this.cmMoveNext.Size = new System.Drawing.Size(157, 22);
        this.cmMoveNext.Text = StringResolver.GetString(1998975991);
        this.cmMoveNext.Click += new System.EventHandler(this.OnTabMenuItemClick);
        // labelTabMenu
        this.labelTabMenu.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
        this.labelTabMenu.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
        this.labelTabMenu.Image = global::ImageResources.GetBitmap078();
        this.labelTabMenu.Location = new System.Drawing.Point(998, 520);
        this.labelTabMenu.Margin = new System.Windows.Forms.Padding(0);
        this.labelTabMenu.Name = StringResolver.GetString(1998975882);
        this.labelTabMenu.Size = new System.Drawing.Size(17, 24);
        this.labelTabMenu.TabIndex = 5;
        this.labelTabMenu.MouseEnter += new System.EventHandler(this.OnTabMenuMouseEnter);
        this.labelTabMenu.MouseLeave += new System.EventHandler(this.OnTabMenuMouseLeave);
        this.labelTabMenu.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnTabMenuMouseUp);
        // buttonSettings
        this.buttonSettings.BackColor = System.Drawing.Color.White;
        this.buttonSettings.BackgroundImage = global::ImageResources.GetBitmap025();
        this.buttonSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.buttonSettings.BoldWhenChecked = true;
        this.buttonSettings.CausesValidation = false;
        this.buttonSettings.Cursor = System.Windows.Forms.Cursors.Hand;
        this.buttonSettings.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
        this.buttonSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
        this.buttonSettings.NormalForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
        this.buttonSettings.NormalImage = global::ImageResources.GetBitmap025();
        this.buttonSettings.CheckedImage = global::ImageResources.GetBitmap026();
        this.buttonSettings.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonSettings.LinkedPanel = this.tableLayoutPanelForm;
        this.buttonSettings.Location = new System.Drawing.Point(174, 0);
        this.buttonSettings.Margin = new System.Windows.Forms.Padding(0, 6, 15, 0);
        this.buttonSettings.Name = StringResolver.GetString(1998692025);
        this.buttonSettings.Size = new System.Drawing.Size(156, 36);
        this.buttonSettings.TabIndex = 7;
        this.buttonSettings.Text = StringResolver.GetString(1998692025);
        this.buttonSettings.ToolTipText = null;
        // tableLayoutPanelForm
        this.tableLayoutPanelForm.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right);
        this.tableLayoutPanelForm.ColumnCount = 2;
        this.tableLayoutPanelForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanelForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanelForm.Controls.Add(this.panelForm2, 1, 0);
        this.tableLayoutPanelForm.Controls.Add(this.panelForm1, 0, 0);
        this.tableLayoutPanelForm.Location = new System.Drawing.Point(20, 46);
        this.tableLayoutPanelForm.Margin = new System.Windows.Forms.Padding(20, 20, 20, 5);
        this.tableLayoutPanelForm.MaximumSize = new System.Drawing.Size(1068, 800);
        this.tableLayoutPanelForm.Name = StringResolver.GetString(1998691657);
        this.tableLayoutPanelForm.RowCount = 1;
        this.tableLayoutPanelForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanelForm.Size = new System.Drawing.Size(1028, 441);
        this.tableLayoutPanelForm.TabIndex = 62;
        this.tableLayoutPanelForm.Visible = false;
        // panelForm2
        this.panelForm2.Controls.Add(this.comboBoxInnerMargin);
        this.panelForm2.Controls.Add(this.panelForm2Preview);
        this.panelForm2.Controls.Add(this.comboBoxTabTransitionAuto);
        this.panelForm2.Controls.Add(this.numericUpDownDelay);
        this.panelForm2.Controls.Add(this.numericUpDownHeight);
        this.panelForm2.Controls.Add(this.checkBoxAutoStart);
        this.panelForm2.Controls.Add(this.checkBoxHeight);
        this.panelForm2.Controls.Add(this.labelPreview);
        this.panelForm2.Controls.Add(this.labelSettings2);
        this.panelForm2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelForm2.Location = new System.Drawing.Point(529, 0);
        this.panelForm2.Margin = new System.Windows.Forms.Padding(15, 0, 0, 0);
        this.panelForm2.Name = StringResolver.GetString(1998708990);
        this.panelForm2.Size = new System.Drawing.Size(499, 441);
        this.panelForm2.TabIndex = 61;
        // comboBoxInnerMargin
        this.comboBoxInnerMargin.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.comboBoxInnerMargin.FontLabelText = null;
        ((System.Windows.Forms.Control)this.comboBoxInnerMargin).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBoxInnerMargin.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.comboBoxInnerMargin.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998975899));
        this.comboBoxInnerMargin.Location = new System.Drawing.Point(3, 357);
        this.comboBoxInnerMargin.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.comboBoxInnerMargin.MaximumValue = new decimal(new int[] {
        50,
        0,
        0,
        0});
        this.comboBoxInnerMargin.Name = StringResolver.GetString(1998975917);
        ((System.Windows.Forms.Control)this.comboBoxInnerMargin).Size = new System.Drawing.Size(200, 30);
        this.comboBoxInnerMargin.TabIndex = 13;
        this.comboBoxInnerMargin.Text = StringResolver.GetString(1998688816);
        this.comboBoxInnerMargin.AddClickListener(this.OnInnerMarginChanged);
        // panelForm2Preview
        this.panelForm2Preview.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right);
        this.panelForm2Preview.Location = new System.Drawing.Point(0, 30);
        this.panelForm2Preview.Name = StringResolver.GetString(1998689748);
        this.panelForm2Preview.Size = new System.Drawing.Size(499, 210);
        this.panelForm2Preview.TabIndex = 1;
        // comboBoxTabTransitionAuto
        this.comboBoxTabTransitionAuto.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.comboBoxTabTransitionAuto.ShowSelectButton = false;
        this.comboBoxTabTransitionAuto.FontLabelText = null;
        ((System.Windows.Forms.Control)this.comboBoxTabTransitionAuto).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBoxTabTransitionAuto.InputKind = DynamicFieldControl.EditorKind.ComboBox;
        this.comboBoxTabTransitionAuto.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998975933));
        this.comboBoxTabTransitionAuto.Location = new System.Drawing.Point(3, 393);
        this.comboBoxTabTransitionAuto.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.comboBoxTabTransitionAuto.Name = StringResolver.GetString(1998975579);
        ((System.Windows.Forms.Control)this.comboBoxTabTransitionAuto).Size = new System.Drawing.Size(438, 30);
        this.comboBoxTabTransitionAuto.TabIndex = 7;
        this.comboBoxTabTransitionAuto.Text = StringResolver.GetString(1998691150);
        this.comboBoxTabTransitionAuto.ClientSizeChanged+=this.SchedulePreviewUpdate;
        // numericUpDownDelay
        this.numericUpDownDelay.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.numericUpDownDelay.IconSide = DynamicFieldControl.FieldState.ShowAlwaysUp;
        this.numericUpDownDelay.FontLabelText = null;
        ((System.Windows.Forms.Control)this.numericUpDownDelay).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.numericUpDownDelay.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.numericUpDownDelay.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998975599));
        this.numericUpDownDelay.Location = new System.Drawing.Point(193, 321);
        this.numericUpDownDelay.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.numericUpDownDelay.MaximumValue = new decimal(new int[] {
        7200,
        0,
        0,
        0});
        this.numericUpDownDelay.MinimumValue = new decimal(new int[] {
        3,
        0,
        0,
        0});
        this.numericUpDownDelay.Name = StringResolver.GetString(1998975492);
        ((System.Windows.Forms.Control)this.numericUpDownDelay).Size = new System.Drawing.Size(70, 30);
        this.numericUpDownDelay.TabIndex = 6;
        this.numericUpDownDelay.ClientSizeChanged+=this.SchedulePreviewUpdate;
        // numericUpDownHeight
        this.numericUpDownHeight.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.numericUpDownHeight.IconSide = DynamicFieldControl.FieldState.ShowAlwaysUp;
        this.numericUpDownHeight.FontLabelText = null;
        ((System.Windows.Forms.Control)this.numericUpDownHeight).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.numericUpDownHeight.StepValue = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this.numericUpDownHeight.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.numericUpDownHeight.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998667099));
        this.numericUpDownHeight.Location = new System.Drawing.Point(193, 285);
        this.numericUpDownHeight.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.numericUpDownHeight.MinimumValue = new decimal(new int[] {
        50,
        0,
        0,
        0});
        this.numericUpDownHeight.Name = StringResolver.GetString(1998667117);
        ((System.Windows.Forms.Control)this.numericUpDownHeight).Size = new System.Drawing.Size(70, 30);
        this.numericUpDownHeight.TabIndex = 4;
        // checkBoxAutoStart
        this.checkBoxAutoStart.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.checkBoxAutoStart.AutoSize = true;
        this.checkBoxAutoStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.checkBoxAutoStart.Location = new System.Drawing.Point(3, 324);
        this.checkBoxAutoStart.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.checkBoxAutoStart.Name = StringResolver.GetString(1998975515);
        this.checkBoxAutoStart.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.checkBoxAutoStart.Size = new System.Drawing.Size(122, 21);
        this.checkBoxAutoStart.TabIndex = 5;
        this.checkBoxAutoStart.Text = StringResolver.GetString(1998975515);
        this.checkBoxAutoStart.Click+=this.SchedulePreviewUpdate;
        // checkBoxHeight
        this.checkBoxHeight.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.checkBoxHeight.AutoSize = true;
        this.checkBoxHeight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.checkBoxHeight.Location = new System.Drawing.Point(3, 288);
        this.checkBoxHeight.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.checkBoxHeight.Name = StringResolver.GetString(1998975534);
        this.checkBoxHeight.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.checkBoxHeight.Size = new System.Drawing.Size(104, 21);
        this.checkBoxHeight.TabIndex = 3;
        this.checkBoxHeight.Text = StringResolver.GetString(1998975534);
        // labelPreview
        this.labelPreview.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right);
        this.labelPreview.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.labelPreview.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.labelPreview.Location = new System.Drawing.Point(0, 255);
        this.labelPreview.Name = StringResolver.GetString(1998684495);
        this.labelPreview.Size = new System.Drawing.Size(499, 20);
        this.labelPreview.TabIndex = 2;
        this.labelPreview.Text = StringResolver.GetString(1998684495);
        this.labelPreview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // labelSettings2
        this.labelSettings2.Dock = System.Windows.Forms.DockStyle.Top;
        this.labelSettings2.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.labelSettings2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.labelSettings2.Location = new System.Drawing.Point(0, 0);
        this.labelSettings2.Name = StringResolver.GetString(1998689765);
        this.labelSettings2.Size = new System.Drawing.Size(499, 20);
        this.labelSettings2.TabIndex = 0;
        this.labelSettings2.Text = StringResolver.GetString(1998689765);
        this.labelSettings2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // panelForm1
        this.panelForm1.Controls.Add(this.buttonColorTabBorder);
        this.panelForm1.Controls.Add(this.buttonColorTabBackgroundActive);
        this.panelForm1.Controls.Add(this.buttonColorTabBackground);
        this.panelForm1.Controls.Add(this.buttonColorTextActive);
        this.panelForm1.Controls.Add(this.labelColors);
        this.panelForm1.Controls.Add(this.buttonColorText);
        this.panelForm1.Controls.Add(this.comboBoxTabType);
        this.panelForm1.Controls.Add(this.labelBasicSettings);
        this.panelForm1.Controls.Add(this.labelTabs);
        this.panelForm1.Controls.Add(this.fontComboBoxTabsTextFont);
        this.panelForm1.Controls.Add(this.dimensionsTabsSize);
        this.panelForm1.Controls.Add(this.comboBoxTabStyle);
        this.panelForm1.Controls.Add(this.imageComboBoxButtonsStyle);
        this.panelForm1.Controls.Add(this.comboBoxTabPosition);
        this.panelForm1.Controls.Add(this.comboBoxButtonsBehavior);
        this.panelForm1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelForm1.Location = new System.Drawing.Point(0, 0);
        this.panelForm1.Margin = new System.Windows.Forms.Padding(0);
        this.panelForm1.Name = StringResolver.GetString(1998692184);
        this.panelForm1.Size = new System.Drawing.Size(514, 441);
        this.panelForm1.TabIndex = 1;
        // buttonColorTabBorder
        this.buttonColorTabBorder.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.buttonColorTabBorder.FontLabelText = null;
        ((System.Windows.Forms.Control)this.buttonColorTabBorder).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonColorTabBorder.InputKind = DynamicFieldControl.EditorKind.ColorPicker;
        this.buttonColorTabBorder.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998677636));
        this.buttonColorTabBorder.Location = new System.Drawing.Point(3, 353);
        this.buttonColorTabBorder.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.buttonColorTabBorder.Name = StringResolver.GetString(1998677667);
        ((System.Windows.Forms.Control)this.buttonColorTabBorder).Size = new System.Drawing.Size(200, 30);
        this.buttonColorTabBorder.TabIndex = 12;
        this.buttonColorTabBorder.Text = StringResolver.GetString(1998975550);
        this.buttonColorTabBorder.AddClickListener(this.SchedulePreviewUpdate);
        // buttonColorTabBackgroundActive
        this.buttonColorTabBackgroundActive.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.buttonColorTabBackgroundActive.FontLabelText = null;
        ((System.Windows.Forms.Control)this.buttonColorTabBackgroundActive).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonColorTabBackgroundActive.InputKind = DynamicFieldControl.EditorKind.ColorPicker;
        this.buttonColorTabBackgroundActive.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998975699));
        this.buttonColorTabBackgroundActive.Location = new System.Drawing.Point(235, 317);
        this.buttonColorTabBackgroundActive.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.buttonColorTabBackgroundActive.Name = StringResolver.GetString(1998975724);
        ((System.Windows.Forms.Control)this.buttonColorTabBackgroundActive).Size = new System.Drawing.Size(200, 30);
        this.buttonColorTabBackgroundActive.TabIndex = 11;
        this.buttonColorTabBackgroundActive.Text = StringResolver.GetString(1998975623);
        this.buttonColorTabBackgroundActive.AddClickListener(this.SchedulePreviewUpdate);
        // buttonColorTabBackground
        this.buttonColorTabBackground.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.buttonColorTabBackground.FontLabelText = null;
        ((System.Windows.Forms.Control)this.buttonColorTabBackground).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonColorTabBackground.InputKind = DynamicFieldControl.EditorKind.ColorPicker;
        this.buttonColorTabBackground.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998690662));
        this.buttonColorTabBackground.Location = new System.Drawing.Point(3, 317);
        this.buttonColorTabBackground.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.buttonColorTabBackground.Name = StringResolver.GetString(1998690687);
        ((System.Windows.Forms.Control)this.buttonColorTabBackground).Size = new System.Drawing.Size(200, 30);
        this.buttonColorTabBackground.TabIndex = 10;
        this.buttonColorTabBackground.Text = StringResolver.GetString(1998690578);
        this.buttonColorTabBackground.AddClickListener(this.SchedulePreviewUpdate);
        // buttonColorTextActive
        this.buttonColorTextActive.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.buttonColorTextActive.FontLabelText = null;
        ((System.Windows.Forms.Control)this.buttonColorTextActive).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonColorTextActive.InputKind = DynamicFieldControl.EditorKind.ColorPicker;
        this.buttonColorTextActive.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998975646));
        this.buttonColorTextActive.Location = new System.Drawing.Point(235, 281);
        this.buttonColorTextActive.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.buttonColorTextActive.Name = StringResolver.GetString(1998975675);
        this.buttonColorTextActive.ShowAlpha = false;
        ((System.Windows.Forms.Control)this.buttonColorTextActive).Size = new System.Drawing.Size(200, 30);
        this.buttonColorTextActive.TabIndex = 9;
        this.buttonColorTextActive.Text = StringResolver.GetString(1998975314);
        this.buttonColorTextActive.AddClickListener(this.SchedulePreviewUpdate);
        // labelColors
        this.labelColors.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right);
        this.labelColors.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.labelColors.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.labelColors.Location = new System.Drawing.Point(0, 255);
        this.labelColors.Name = StringResolver.GetString(1998662610);
        this.labelColors.Size = new System.Drawing.Size(493, 20);
        this.labelColors.TabIndex = 7;
        this.labelColors.Text = StringResolver.GetString(1998662610);
        this.labelColors.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // buttonColorText
        this.buttonColorText.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.buttonColorText.FontLabelText = null;
        ((System.Windows.Forms.Control)this.buttonColorText).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonColorText.InputKind = DynamicFieldControl.EditorKind.ColorPicker;
        this.buttonColorText.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998688639));
        this.buttonColorText.Location = new System.Drawing.Point(3, 281);
        this.buttonColorText.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.buttonColorText.Name = StringResolver.GetString(1998688532);
        this.buttonColorText.ShowAlpha = false;
        ((System.Windows.Forms.Control)this.buttonColorText).Size = new System.Drawing.Size(200, 30);
        this.buttonColorText.TabIndex = 8;
        this.buttonColorText.Text = StringResolver.GetString(1998688877);
        this.buttonColorText.AddClickListener(this.SchedulePreviewUpdate);
        // comboBoxTabType
        this.comboBoxTabType.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right);
        this.comboBoxTabType.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.comboBoxTabType.IconSide = DynamicFieldControl.FieldState.ShowAlwaysUp;
        this.comboBoxTabType.DefaultWidth = 105;
        this.comboBoxTabType.FontLabelText = null;
        ((System.Windows.Forms.Control)this.comboBoxTabType).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBoxTabType.ImageList = this.imageListTabTypes;
        this.comboBoxTabType.InputKind = DynamicFieldControl.EditorKind.ComboBox;
        this.comboBoxTabType.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998975333));
        this.comboBoxTabType.Location = new System.Drawing.Point(3, 30);
        this.comboBoxTabType.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.comboBoxTabType.Name = StringResolver.GetString(1998975356);
        ((System.Windows.Forms.Control)this.comboBoxTabType).Size = new System.Drawing.Size(490, 34);
        this.comboBoxTabType.TabIndex = 1;
        this.comboBoxTabType.AddClickListener(this.OnTabTypeChanged);
        // imageListTabTypes
        this.imageListTabTypes.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
        this.imageListTabTypes.ImageSize = new System.Drawing.Size(22, 22);
        this.imageListTabTypes.TransparentColor = System.Drawing.Color.Transparent;
        // labelBasicSettings
        this.labelBasicSettings.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right);
        this.labelBasicSettings.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.labelBasicSettings.Location = new System.Drawing.Point(0, 0);
        this.labelBasicSettings.Name = StringResolver.GetString(1998975245);
        this.labelBasicSettings.Size = new System.Drawing.Size(493, 20);
        this.labelBasicSettings.TabIndex = 0;
        this.labelBasicSettings.Text = StringResolver.GetString(1998975245);
        this.labelBasicSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // labelTabs
        this.labelTabs.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right);
        this.labelTabs.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.labelTabs.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.labelTabs.Location = new System.Drawing.Point(0, 76);
        this.labelTabs.Name = StringResolver.GetString(1998692318);
        this.labelTabs.Size = new System.Drawing.Size(493, 20);
        this.labelTabs.TabIndex = 2;
        this.labelTabs.Text = StringResolver.GetString(1998692318);
        this.labelTabs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // fontComboBoxTabsTextFont
        this.fontComboBoxTabsTextFont.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right);
        this.fontComboBoxTabsTextFont.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fontComboBoxTabsTextFont.FontLabelText = null;
        ((System.Windows.Forms.Control)this.fontComboBoxTabsTextFont).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fontComboBoxTabsTextFont.InputKind = DynamicFieldControl.EditorKind.FontPicker;
        this.fontComboBoxTabsTextFont.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998597359));
        this.fontComboBoxTabsTextFont.Location = new System.Drawing.Point(3, 174);
        this.fontComboBoxTabsTextFont.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fontComboBoxTabsTextFont.Name = StringResolver.GetString(1998597251);
        ((System.Windows.Forms.Control)this.fontComboBoxTabsTextFont).Size = new System.Drawing.Size(490, 30);
        this.fontComboBoxTabsTextFont.TabIndex = 5;
        this.fontComboBoxTabsTextFont.Text = StringResolver.GetString(1998689201);
        this.fontComboBoxTabsTextFont.AddClickListener(this.SchedulePreviewUpdate);
        // dimensionsTabsSize
        this.dimensionsTabsSize.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.dimensionsTabsSize.FontLabelText = null;
        ((System.Windows.Forms.Control)this.dimensionsTabsSize).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dimensionsTabsSize.InputKind = DynamicFieldControl.EditorKind.Dimensions;
        this.dimensionsTabsSize.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998675629));
        this.dimensionsTabsSize.WidthEnabled = false;
        this.dimensionsTabsSize.Location = new System.Drawing.Point(3, 210);
        this.dimensionsTabsSize.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.dimensionsTabsSize.MaximumValue = new decimal(new int[] {
        250,
        0,
        0,
        0});
        this.dimensionsTabsSize.MinimumValue = new decimal(new int[] {
        15,
        0,
        0,
        0});
        this.dimensionsTabsSize.Name = StringResolver.GetString(1998675265);
        ((System.Windows.Forms.Control)this.dimensionsTabsSize).Size = new System.Drawing.Size(260, 30);
        this.dimensionsTabsSize.TabIndex = 6;
        this.dimensionsTabsSize.Text = StringResolver.GetString(1998675283);
        // comboBoxTabStyle
        this.comboBoxTabStyle.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right);
        this.comboBoxTabStyle.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.comboBoxTabStyle.ShowSelectButton = false;
        this.comboBoxTabStyle.FontLabelText = null;
        ((System.Windows.Forms.Control)this.comboBoxTabStyle).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBoxTabStyle.InputKind = DynamicFieldControl.EditorKind.ComboBox;
        this.comboBoxTabStyle.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998975266));
        this.comboBoxTabStyle.Location = new System.Drawing.Point(3, 138);
        this.comboBoxTabStyle.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.comboBoxTabStyle.Name = StringResolver.GetString(1998975290);
        this.comboBoxTabStyle.DropDownEditable = true;
        ((System.Windows.Forms.Control)this.comboBoxTabStyle).Size = new System.Drawing.Size(490, 30);
        this.comboBoxTabStyle.TabIndex = 4;
        this.comboBoxTabStyle.Text = StringResolver.GetString(1998975432);
        this.comboBoxTabStyle.AddClickListener(this.SchedulePreviewUpdate);
        // imageComboBoxButtonsStyle
        this.imageComboBoxButtonsStyle.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right);
        this.imageComboBoxButtonsStyle.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.imageComboBoxButtonsStyle.FontLabelText = null;
        this.imageComboBoxButtonsStyle.FileFilter = StringResolver.GetString(1998774029);
        ((System.Windows.Forms.Control)this.imageComboBoxButtonsStyle).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.imageComboBoxButtonsStyle.InputKind = DynamicFieldControl.EditorKind.ImageComboBox;
        this.imageComboBoxButtonsStyle.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998667505));
        this.imageComboBoxButtonsStyle.IconSize = new System.Drawing.Size(50, 42);
        this.imageComboBoxButtonsStyle.Location = new System.Drawing.Point(3, 138);
        this.imageComboBoxButtonsStyle.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.imageComboBoxButtonsStyle.Name = StringResolver.GetString(1998667441);
        ((System.Windows.Forms.Control)this.imageComboBoxButtonsStyle).Size = new System.Drawing.Size(490, 30);
        this.imageComboBoxButtonsStyle.TabIndex = 118;
        this.imageComboBoxButtonsStyle.Text = StringResolver.GetString(1998659811);
        this.imageComboBoxButtonsStyle.AddClickListener(this.SchedulePreviewUpdate);
        // comboBoxTabPosition
        this.comboBoxTabPosition.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right);
        this.comboBoxTabPosition.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.comboBoxTabPosition.FontLabelText = null;
        ((System.Windows.Forms.Control)this.comboBoxTabPosition).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBoxTabPosition.InputKind = DynamicFieldControl.EditorKind.ComboBox;
        this.comboBoxTabPosition.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998975454));
        this.comboBoxTabPosition.Location = new System.Drawing.Point(3, 102);
        this.comboBoxTabPosition.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.comboBoxTabPosition.Name = StringResolver.GetString(1998975477);
        this.comboBoxTabPosition.DropDownEditable = true;
        ((System.Windows.Forms.Control)this.comboBoxTabPosition).Size = new System.Drawing.Size(490, 30);
        this.comboBoxTabPosition.TabIndex = 3;
        this.comboBoxTabPosition.Text = StringResolver.GetString(1998975374);
        this.comboBoxTabPosition.AddClickListener(this.SchedulePreviewUpdate);
        // comboBoxButtonsBehavior
        this.comboBoxButtonsBehavior.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right);
        this.comboBoxButtonsBehavior.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.comboBoxButtonsBehavior.FontLabelText = null;
        ((System.Windows.Forms.Control)this.comboBoxButtonsBehavior).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBoxButtonsBehavior.InputKind = DynamicFieldControl.EditorKind.ComboBox;
        this.comboBoxButtonsBehavior.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998774045));
        this.comboBoxButtonsBehavior.Location = new System.Drawing.Point(3, 102);
        this.comboBoxButtonsBehavior.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.comboBoxButtonsBehavior.Name = StringResolver.GetString(1998774072);
        this.comboBoxButtonsBehavior.DropDownEditable = true;
        ((System.Windows.Forms.Control)this.comboBoxButtonsBehavior).Size = new System.Drawing.Size(490, 30);
        this.comboBoxButtonsBehavior.TabIndex = 117;
        this.comboBoxButtonsBehavior.Text = StringResolver.GetString(1998774221);
        this.comboBoxButtonsBehavior.AddClickListener(((System.EventHandler)(delegate(object sender, System.EventArgs e) {
            if (this.comboBoxButtonsBehavior.DropDownIndex == 1) {
                this.checkBoxAutoStart.Enabled = false;
                this.checkBoxAutoStart.Checked = true;
            }
            else {
                this.checkBoxAutoStart.Enabled = true;
            }
            this.SchedulePreviewUpdate(null, null);
        })));
        // buttonContent
        this.buttonContent.BackColor = System.Drawing.Color.White;
        this.buttonContent.BackgroundImage = global::ImageResources.GetBitmap026();
        this.buttonContent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.buttonContent.BoldWhenChecked = true;
        this.buttonContent.CausesValidation = false;
        this.buttonContent.Cursor = System.Windows.Forms.Cursors.Hand;
        this.buttonContent.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
        this.buttonContent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
        this.buttonContent.NormalForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
        this.buttonContent.NormalImage = global::ImageResources.GetBitmap025();
        this.buttonContent.CheckedImage = global::ImageResources.GetBitmap026();
        this.buttonContent.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998640525), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonContent.LinkedPanel = this.panelForm;
        this.buttonContent.Checked = true;
        this.buttonContent.Location = new System.Drawing.Point(18, 0);
        this.buttonContent.Margin = new System.Windows.Forms.Padding(0, 6, 6, 0);
        this.buttonContent.Name = StringResolver.GetString(1998691675);
        this.buttonContent.Size = new System.Drawing.Size(156, 36);
        this.buttonContent.TabIndex = 6;
        this.buttonContent.Text = StringResolver.GetString(1998691675);
        this.buttonContent.ToolTipText = null;
        // panelForm
        this.panelForm.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right);
        this.panelForm.Controls.Add(this.labelTabMenu);
        this.panelForm.Controls.Add(this.tabControlTabs);
        this.panelForm.Controls.Add(this.simpleTextEditor);
        this.panelForm.Location = new System.Drawing.Point(20, 46);
        this.panelForm.Margin = new System.Windows.Forms.Padding(20, 20, 20, 5);
        this.panelForm.Name = StringResolver.GetString(1998709194);
        this.panelForm.Size = new System.Drawing.Size(1028, 551);
        this.panelForm.TabIndex = 8;
        // TextTableEditor
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.buttonSettings);
        this.Controls.Add(this.buttonContent);
        this.Controls.Add(this.panelForm);
        this.Controls.Add(this.tableLayoutPanelForm);
        this.Name = StringResolver.GetString(1998975395);
        this.Size = new System.Drawing.Size(1068, 597);
        this.Controls.SetChildIndex(this.tableLayoutPanelForm, 0);
        this.Controls.SetChildIndex(this.StatusLabel, 0);
        this.Controls.SetChildIndex(this.panelForm, 0);
        this.Controls.SetChildIndex(this.Caption, 0);
        this.Controls.SetChildIndex(this.buttonContent, 0);
        this.Controls.SetChildIndex(this.buttonSettings, 0);
        ((System.ComponentModel.ISupportInitialize)(this.tabControlTabs)).EndInit();
        this.tabControlTabs.ResumeLayout(false);
        this.contextMenuTabs.ResumeLayout(false);
        this.tableLayoutPanelForm.ResumeLayout(false);
        this.panelForm2.ResumeLayout(false);
        this.panelForm2.PerformLayout();
        this.panelForm1.ResumeLayout(false);
        this.panelForm.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    private void ResetWaitCursor() {
        this.UseWaitCursor = false;
    }
}
