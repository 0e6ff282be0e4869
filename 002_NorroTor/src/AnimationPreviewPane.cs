/*
 * Edits an animation's source and accessibility settings in a pane and shows a live preview of the
 * result. MovePrevious copies the stored animation into the field control and then refreshes the
 * preview. UpdatePreview builds a fresh animation from the control through FormulateAnimation. It
 * writes that animation's preview HTML into the local web server's document root and points a
 * browser control at the file's URL, creating the browser if needed. CanClose saves the built
 * animation. ValidateRequest disposes the browser and deletes the preview file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using NorroTor.Browser;
using NorroTor.BL.Core.Helpers;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Objects.Animations;
using NorroTor.Core;
using NorroTor.Core.Helpers;
using NorroTor.UI;

public sealed class AnimationPreviewPane : ObjectAnimationPane {
    /// <summary>
    /// While set, UpdatePreview returns at once, so controls being filled from stored values cannot
    /// trigger a preview.
    /// </summary>
    private bool skipEvents;
    private BrowserControl wbAnimation;
    private IContainer components;
    private Panel pnlWebViewContainer;
    private Panel pnlPreviewContainer;
    private Panel pnlWebView;
    private TableLayoutPanel tableLayoutPanel;
    private DynamicFieldControl wax5;
    private ImageList imageList;

    public AnimationPreviewPane() {
        InitializeComponent();
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1998682218));
    }

    public override PaneEnum GetActivePane() { return PaneEnum.ObjectAnimation; }

    public override void MovePrevious() {
        base.MovePrevious();

        skipEvents = true;
        // When no animation is stored, only an error is logged, and the preview is still refreshed
        // from the control's current state.
        if (this.GetValue().Animation != null) {
            WebAnimatorAnimation anim = this.GetValue().Animation as WebAnimatorAnimation;
            this.wax5.SelectedSource = this.GetBusinessManager().CurrentProject.Sources.GetSourceByRef(anim.Wax5Source.SourceId);
            this.wax5.Accessibility = anim.AccessibilityProps;
        } else {
            Log.Add("Missing animation object.", Log.LogLevel.Error);
        }
        skipEvents = false;

        UpdatePreview();
    }

    public override bool CanClose() {
        // A null result blocks closing; otherwise the rebuilt animation replaces the stored one
        // before the base check runs.
        var animation = FormulateAnimation();
        if (animation == null) return false;

        this.GetValue().SetAnimation(animation);

        return base.CanClose();
    }

    public override bool ValidateRequest(PaneManager.PaneNavigation model) {
        // Setting the field to null makes the next UpdatePreview call SetupWebView to create a new
        // browser.
        if (this.wbAnimation != null) {
            this.wbAnimation.Dispose();
            this.wbAnimation = null;
        }

        if (File.Exists(WebServer.DocumentRoot + "/animationObject.html")) {
            File.Delete(WebServer.DocumentRoot + "/animationObject.html");
        }

        if (!base.ValidateRequest(model)) {
            return false;
        }

        return true;
    }

    private void SetupWebView() {
        wbAnimation = new BrowserControl();
        wbAnimation.Name = "wbAnimation";
        wbAnimation.Dock = DockStyle.Fill;
        wbAnimation.BeforePopup += WbAnimation_BeforePopup;
        pnlWebView.Controls.Add(wbAnimation);
    }


    /// <summary>
    /// Popups never open inside the preview; their URL is handed to UrlLauncher instead.
    /// </summary>
    private void WbAnimation_BeforePopup(object sender, WebBrowserBeforePopupEventArgs e) {
        e.PreventPopup = true;
        UrlLauncher.StartProcess(e.Url, null);
    }

    private void UpdatePreview() {
        if (skipEvents || ProjectProvider.Project == null) return;

        var animation = FormulateAnimation();

        if (animation != null) {
            if (wbAnimation == null) {
                SetupWebView();
            }

            // An already initialized browser is blanked first, so the old preview is not shown
            // while the new page loads.
            if (wbAnimation.IsInitialized) {
                wbAnimation.LoadHTML(String.Empty);
            }
            wbAnimation.Visible = true;

            string preview = animation.GetPreview(wbAnimation.Width, wbAnimation.Parent.BackColor);
            File.WriteAllText(WebServer.DocumentRoot + "/animationObject.html", preview);
            // The first load goes through InitializeWithSpinner, and later refreshes navigate to
            // the same URL. The context menu stays disabled unless debug mode is on and browser
            // debug is not hidden.
            if (!wbAnimation.IsInitialized) {
                BrowserControlExtensions.InitializeWithSpinner(wbAnimation, "http://" + WebServer.IPAddr + ":" + WebServer.Port + "/animationObject.html", false, false, null);

                wbAnimation.CtxMenu.Disable = !GetBusinessManager().DebugConfiguration.DebugMode || GetBusinessManager().DebugConfiguration.HideBrowserDebug;

            } else {
                wbAnimation.Navigate("http://" + WebServer.IPAddr + ":" + WebServer.Port + "/animationObject.html", true);
            }

            this.Cursor = Cursors.Default;
            // Remove runs only after the preview HTML has been written to the file.
            animation.Remove();
        }
    }

    private InfoAnimation FormulateAnimation() {
        // Each call returns a new object. Edits in the control reach the stored animation only
        // when CanClose saves it.
        var animation = new WebAnimatorAnimation();

        animation.Wax5Source.Update(this.wax5.SelectedSource);
        animation.AccessibilityProps = this.wax5.Accessibility;

        return animation;
    }

    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Designer Code
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnimationPreviewPane));
        this.pnlWebViewContainer = new System.Windows.Forms.Panel();
        this.wax5 = new DynamicFieldControl();
        this.imageList = new System.Windows.Forms.ImageList(this.components);
        this.pnlPreviewContainer = new System.Windows.Forms.Panel();
        this.pnlWebView = new System.Windows.Forms.Panel();
        this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.pnlWebViewContainer.SuspendLayout();
        this.pnlPreviewContainer.SuspendLayout();
        this.tableLayoutPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // Caption
        // 
        this.Caption.Location = new System.Drawing.Point(958, 12);
        this.StatusLabel.Location = new System.Drawing.Point(958, 29);
        this.StatusLabel.Size = new System.Drawing.Size(0, 13);
        this.StatusLabel.Text = "";
        // 
        // pnlWebViewContainer
        // 
        this.pnlWebViewContainer.Controls.Add(this.wax5);
        this.pnlWebViewContainer.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlWebViewContainer.Location = new System.Drawing.Point(0, 0);
        this.pnlWebViewContainer.Margin = new System.Windows.Forms.Padding(0);
        this.pnlWebViewContainer.Name = "pnlWebViewContainer";
        this.pnlWebViewContainer.Size = new System.Drawing.Size(514, 418);
        this.pnlWebViewContainer.TabIndex = 17;
        // 
        // wax5
        // 
        this.wax5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.wax5.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.wax5.IconSide = DynamicFieldControl.FieldState.None;
        this.wax5.DefaultWidth = 120;
        this.wax5.FontLabelText = null;
        this.wax5.FileFilter = "/animations";
        this.wax5.Font = new System.Drawing.Font("Segoe UI", 11.25F);
        this.wax5.InputKind = DynamicFieldControl.EditorKind.CheckedList;
        this.wax5.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("wax5.GroupTitle")));
        this.wax5.Location = new System.Drawing.Point(0, 0);
        this.wax5.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.wax5.Name = "wax5";
        this.wax5.UseAccessibility = true;
        this.wax5.Size = new System.Drawing.Size(514, 56);
        this.wax5.TabIndex = 11;
        this.wax5.Text = "webAnimatorOptions1";
        // 
        // imageList
        // 
        this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
        this.imageList.TransparentColor = System.Drawing.Color.Empty;
        this.imageList.Images.SetKeyName(0, "W_icon_Radio_Checked.png");
        this.imageList.Images.SetKeyName(1, "W_icon_Radio_Unchecked.png");
        // 
        // pnlPreviewContainer
        // 
        this.pnlPreviewContainer.Controls.Add(this.pnlWebView);
        this.pnlPreviewContainer.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlPreviewContainer.Location = new System.Drawing.Point(529, 0);
        this.pnlPreviewContainer.Margin = new System.Windows.Forms.Padding(15, 0, 0, 0);
        this.pnlPreviewContainer.Name = "pnlPreviewContainer";
        this.pnlPreviewContainer.Size = new System.Drawing.Size(499, 418);
        this.pnlPreviewContainer.TabIndex = 16;
        // 
        // pnlWebView
        // 
        this.pnlWebView.Location = new System.Drawing.Point(47, 26);
        this.pnlWebView.Name = "pnlWebView";
        this.pnlWebView.Size = new System.Drawing.Size(393, 332);
        this.pnlWebView.TabIndex = 77;
        // 
        // tableLayoutPanel
        // 
        this.tableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.tableLayoutPanel.ColumnCount = 2;
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel.Controls.Add(this.pnlPreviewContainer, 1, 0);
        this.tableLayoutPanel.Controls.Add(this.pnlWebViewContainer, 0, 0);
        this.tableLayoutPanel.Location = new System.Drawing.Point(20, 20);
        this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(20);
        this.tableLayoutPanel.MaximumSize = new System.Drawing.Size(1068, 800);
        this.tableLayoutPanel.Name = "tableLayoutPanel";
        this.tableLayoutPanel.RowCount = 1;
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel.Size = new System.Drawing.Size(1028, 449);
        this.tableLayoutPanel.TabIndex = 35;
        // 
        // ObjectAnimation
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel);
        this.SetStatus("");
        this.Name = "ObjectAnimation";
        this.Size = new System.Drawing.Size(1068, 597);
        this.Controls.SetChildIndex(this.StatusLabel, 0);
        this.Controls.SetChildIndex(this.tableLayoutPanel, 0);
        this.Controls.SetChildIndex(this.Caption, 0);
        this.pnlWebViewContainer.ResumeLayout(false);
        this.pnlPreviewContainer.ResumeLayout(false);
        this.tableLayoutPanel.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion
}
