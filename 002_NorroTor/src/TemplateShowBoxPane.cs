/*
 * Edits a project's ShowBox style and shows a live HTML preview of it. MovePrevious copies the
 * stored style into the editor controls and then turns off loading mode. Until that happens,
 * preview requests are ignored. After that, each edit goes through WBbinfo_Navigated, which builds
 * a temporary ShowBoxStyle from the controls, writes its HTML preview into the local web server's
 * document root and points an embedded browser at it. CanClose writes the controls back into the
 * project, and ApplyChanges disposes the browser and clears files under the preview tag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NorroTor.BL.Core.Helpers;
using NorroTor.BL.Project.Templates.Properties;
using NorroTor.Browser;
using NorroTor.UI;

public sealed class TemplateShowBoxPane : TemplateStylesFacadeSource
{
	/// <summary>
	/// A style's position in this array is its index in the cbBorderMarginIndex dropdown: index 0
	/// is Classic and index 17 is SoftRound. MovePrevious looks the stored type up with
	/// Array.IndexOf, which returns -1 for an unlisted type, and UpdateValuesInProject reads the
	/// array at DropDownIndex.
	/// </summary>
	private readonly NorroTor.BL.Project.Templates.Properties.ShowBox.CommonButtonsStyleType[] comboCommonBtnStyleIndexType = 
	{ 
		NorroTor.BL.Project.Templates.Properties.ShowBox.CommonButtonsStyleType.Classic,
		NorroTor.BL.Project.Templates.Properties.ShowBox.CommonButtonsStyleType.Metal,
		NorroTor.BL.Project.Templates.Properties.ShowBox.CommonButtonsStyleType.Round,
		NorroTor.BL.Project.Templates.Properties.ShowBox.CommonButtonsStyleType.DarkSquare,
		NorroTor.BL.Project.Templates.Properties.ShowBox.CommonButtonsStyleType.Glass1,
		NorroTor.BL.Project.Templates.Properties.ShowBox.CommonButtonsStyleType.Glass2,
		NorroTor.BL.Project.Templates.Properties.ShowBox.CommonButtonsStyleType.Rect1,
		NorroTor.BL.Project.Templates.Properties.ShowBox.CommonButtonsStyleType.Rect2,
		NorroTor.BL.Project.Templates.Properties.ShowBox.CommonButtonsStyleType.Rect3,
		NorroTor.BL.Project.Templates.Properties.ShowBox.CommonButtonsStyleType.Rect4,
		NorroTor.BL.Project.Templates.Properties.ShowBox.CommonButtonsStyleType.Rect5,
		NorroTor.BL.Project.Templates.Properties.ShowBox.CommonButtonsStyleType.Rect6,
		NorroTor.BL.Project.Templates.Properties.ShowBox.CommonButtonsStyleType.Rect7,
		NorroTor.BL.Project.Templates.Properties.ShowBox.CommonButtonsStyleType.Rect8,
		NorroTor.BL.Project.Templates.Properties.ShowBox.CommonButtonsStyleType.Round1,
		NorroTor.BL.Project.Templates.Properties.ShowBox.CommonButtonsStyleType.Round2,
		NorroTor.BL.Project.Templates.Properties.ShowBox.CommonButtonsStyleType.Round3,
		NorroTor.BL.Project.Templates.Properties.ShowBox.CommonButtonsStyleType.SoftRound
	};

	/// <summary>
	/// Serves as the base name of the preview file on disk and as the path in the preview URL, so
	/// the write and the navigation address the same page.
	/// </summary>
	private readonly string URLMiniTPL = StringResolver.GetString(1999222847);
	/// <summary>
	/// Stays true until MovePrevious has filled every control, so events raised while the controls
	/// are being populated do not build a preview from half-set values.
	/// </summary>
	private bool isInLoadingMode = true;
	/// <summary>
	/// Set when an edit arrives while a page load is running. DocumentCompleted consumes it, so any
	/// number of edits made during one load collapse into a single reload.
	/// </summary>
	private bool loadAgainAfterLoaded = false;
	/// <summary>
	/// True from the start of loadPreview until the browser's DocumentCompleted event fires.
	/// </summary>
	private bool loadProcessing = false;
	private IContainer components;
	private BrowserControl browserControl1;
	private SeparatorLabel gpTransitions;
	private SeparatorLabel lblText;
	private SeparatorLabel lblDropShadowColor;
	private System.Windows.Forms.Panel XGBpreview;
	private SeparatorLabel xTitle3;
	private DynamicFieldControl cbEffectIndex;
	private DynamicFieldControl ColorPickerBackground;
	private DynamicFieldControl pnlBackground;
	private DynamicFieldControl cbColorText;
	private DynamicFieldControl cbTextAlignment;
	private DynamicFieldControl pnlFontColor;
	private DynamicFieldControl tbEnabled;
	private DynamicFieldControl cbRadiusIPXIndex;
	private DynamicFieldControl cbBorderWidthIPXIndex;
	private DynamicFieldControl pnlBorderColor;
	private System.Windows.Forms.Panel XPmain;
	private DynamicFieldControl cbBorderMarginIndex;
	private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
	private DynamicFieldControl cbTransitionIndex;
	private SeparatorLabel lblBackground;
	private ActionLabel tbPlayEnabled;
	private ActionLabel tbFullscreenEnabled;
	private ActionLabel togglePreload;
	private SeparatorLabel lblPadding;
	private System.Windows.Forms.PictureBox WebBrowserPlaceholder;
	private System.Windows.Forms.Panel XPpreview;
	private ActionLabel cbBackgroundBlur;

	public TemplateShowBoxPane()
	{
		this.InitializeComponent();
		ControlLocalizer.LocalizeControls(base.Controls, StringResolver.GetString(1999212271));
		base.Caption.Text = ControlLocalizer.Translate(StringResolver.GetString(1998660292));
		base.StatusLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1999222984));
		// All three colour editors receive the same translated caption.
		pnlBackground.Text = ColorPickerBackground.Text = pnlFontColor.Text = ControlLocalizer.Translate(StringResolver.GetString(1999223027));
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override PaneEnum GetActivePane()
	{
		return PaneEnum.TemplateShowBox;
	}

	public override void MoveNext()
	{
		base.MoveNext();
		this.SetIsDraft(true);
		// Entries are added in AvailableEffects order, the same list UpdateValuesInProject indexes
		// with the dropdown position.
		foreach (ShowBoxAnimation effect in ShowBoxAnimation.AvailableEffects)
		{
			this.cbEffectIndex.DropDownItems.Add(effect.LocalizedName);
		}
		this.cbBorderMarginIndex.PictureKey = Application.StartupPath + "\\Data";
	}

	public override PaneEnum GetPreviousPane()
	{
		return PaneEnum.TemplateStyles;
	}

	/// <summary>
	/// Both directions lead back to the TemplateStyles pane.
	/// </summary>
	public override PaneEnum GetNextPane()
	{
		return PaneEnum.TemplateStyles;
	}

	public override void MovePrevious()
	{
		base.MovePrevious();
		this.cbEffectIndex.DropDownIndex = base.GetValue().ShowBox.Effect.Index;
		this.cbTransitionIndex.Transition = base.GetValue().ShowBox.TransitionEffect;
		this.ColorPickerBackground.FillColor = base.GetValue().ShowBox.BackgroundColor;
		this.cbBackgroundBlur.Checked = base.GetValue().ShowBox.BackgroundBlur;
		// Maps the stored enum value back to its dropdown position through the lookup array.
		this.cbBorderMarginIndex.DropDownIndex = Array.IndexOf(this.comboCommonBtnStyleIndexType, base.GetValue().ShowBox.CommonButtonsStyle.Type);
		this.pnlBackground.FillColor = base.GetValue().ShowBox.TextStyle.BackgroundColor;
		this.cbBorderWidthIPXIndex.SetBorderWidths(base.GetValue().ShowBox.Border.Width);
		this.pnlBorderColor.SetBorderColors(base.GetValue().ShowBox.Border.Colors);
		this.cbRadiusIPXIndex.SetBorderRadius(base.GetValue().ShowBox.Border.Radius);
		this.tbEnabled.Shadow = base.GetValue().ShowBox.DropShadow;
		this.pnlFontColor.FillColor = base.GetValue().ShowBox.TextStyle.TextColor;
		this.cbColorText.Font = base.GetValue().ShowBox.TextStyle.TextFont;
		this.cbTextAlignment.Alignment = base.GetValue().ShowBox.TextStyle.TextAlignment;
		this.tbPlayEnabled.Checked = base.GetValue().ShowBox.ZoomEnabled;
		this.tbFullscreenEnabled.Checked = base.GetValue().ShowBox.FullScreenEnabled;
		this.togglePreload.Checked = base.GetValue().ShowBox.ShowProgress;
		// Loading mode is cleared only after every control holds the stored value. The direct call
		// below then renders the first preview.
		this.isInLoadingMode = false;
		this.WBbinfo_Navigated(null, null);
	}

	public override bool CanClose()
	{
		// Writes the controls into the project's own ShowBox before the base class decides whether
		// the pane may close.
		this.UpdateValuesInProject(base.GetValue().ShowBox);
		return base.CanClose();
	}

	public override void ApplyChanges(PaneManager.PaneNavigation navigation)
	{
		// Dropping the reference lets loadPreview build a fresh browser if the pane is shown
		// again.
		if (this.browserControl1 != null)
		{
			this.browserControl1.Dispose();
			this.browserControl1 = null;
		}
		WebServer.RemoveUnsafeFileByTag("__preview__");
		base.ApplyChanges(navigation);
	}

	private void WBbinfo_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
	{
		this.loadProcessing = false;
		if (this.loadAgainAfterLoaded)
		{
			this.loadAgainAfterLoaded = false;
			// Posts the queued reload through InvokeAsync instead of navigating again from inside
			// the completion handler.
			ImageHelpers.InvokeAsync(this.browserControl1, () =>
			{
				this.WBbinfo_Navigated(null, null);
			});
		}
	}

	private void WBbinfo_Navigated(object sender, EventArgs e)
	{
		if (this.isInLoadingMode)
		{
			return;
		}
		try
		{
			// Trace: edit A starts a load. Edits B and C arrive before it completes and only set
			// the flag. DocumentCompleted clears the flag and runs one more load, which reads the
			// controls' current values and so includes both B and C.
			if (this.loadProcessing)
			{
				this.loadAgainAfterLoaded = true;
			}
			else
			{
				this.loadProcessing = true;
				this.loadPreview();
			}
		}
		catch
		{
			// Resets both flags so that a failed attempt does not leave later edits queued behind
			// a load that never completes.
			this.loadProcessing = this.loadAgainAfterLoaded = false;
		}
	}

	private void loadPreview()
	{
		if (this.isInLoadingMode)
		{
			return;
		}
		// The browser is created lazily inside the placeholder picture box. The DocumentCompleted
		// handler is attached once for each new instance.
		if (this.browserControl1 == null)
		{
			this.browserControl1 = new BrowserControl();
			this.browserControl1.Name = "BrowserControl";
			this.browserControl1.Dock = DockStyle.Fill;
			this.WebBrowserPlaceholder.Controls.Add(this.browserControl1);
			this.browserControl1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.WBbinfo_DocumentCompleted);
		}
		this.browserControl1.Visible = true;
		base.Cursor = Cursors.AppStarting;
		// Builds a separate style object, so the project itself is untouched until CanClose.
		ShowBoxStyle showBoxStyle = new ShowBoxStyle();
		this.UpdateValuesInProject(showBoxStyle);
		try
		{
			File.WriteAllText(WebServer.DocumentRoot + "/" + URLMiniTPL + ".html", showBoxStyle.HTMLPreview("__preview__"));
		}
		catch (Exception ex)
		{
			// A failed write is only logged. Navigation still goes ahead and loads whatever file
			// is already at that path.
			NorroTor.Core.Helpers.Log.Add(ex, NorroTor.Core.Helpers.Log.LogLevel.Warning);
		}
		// The first load initializes the browser with a spinner. The context menu stays disabled
		// unless debug mode is on and browser debugging is not hidden.
		if (!this.browserControl1.IsInitialized)
		{
			BrowserControlExtensions.InitializeWithSpinner(this.browserControl1, "http://" + WebServer.IPAddr + ":" + WebServer.Port.ToString() + "/" + URLMiniTPL + ".html", false, false, null);
			this.browserControl1.CtxMenu.Disable = (!GetBusinessManager().DebugConfiguration.DebugMode || GetBusinessManager().DebugConfiguration.HideBrowserDebug);
		}
		else
		{
			// Later loads reuse the initialized browser and only navigate it to the same URL.
			this.browserControl1.Navigate("http://" + WebServer.IPAddr + ":" + WebServer.Port.ToString() + "/" + URLMiniTPL + ".html", true);
		}
		base.Cursor = Cursors.Default;
	}

	/// <summary>
	/// Copies every editor into the given style. It serves both the preview object and the
	/// project's stored ShowBox.
	/// </summary>
	private void UpdateValuesInProject(ShowBoxStyle showBoxStyle)
	{
		showBoxStyle.Effect = ShowBoxAnimation.AvailableEffects[this.cbEffectIndex.DropDownIndex];
		showBoxStyle.TransitionEffect = this.cbTransitionIndex.Transition;
		showBoxStyle.BackgroundColor = this.ColorPickerBackground.FillColor;
		showBoxStyle.BackgroundBlur = this.cbBackgroundBlur.Checked;
		showBoxStyle.CommonButtonsStyle = NorroTor.BL.Project.Templates.Properties.ShowBox.CommonButtonsStyle.GetCommonButtonsStyleFromType(this.comboCommonBtnStyleIndexType[this.cbBorderMarginIndex.DropDownIndex]);
		showBoxStyle.TextStyle.BackgroundColor = this.pnlBackground.FillColor;
		// Width and radius are written into the style's existing objects by the control rather
		// than being assigned.
		this.cbBorderWidthIPXIndex.GetBorderWidths(showBoxStyle.Border.Width);
		// The control's four colours are read by position: 0 is left, 1 is right, 2 is top and 3
		// is bottom.
		showBoxStyle.Border.Colors.Left = this.pnlBorderColor.BorderColors[0];
		showBoxStyle.Border.Colors.Right = this.pnlBorderColor.BorderColors[1];
		showBoxStyle.Border.Colors.Top = this.pnlBorderColor.BorderColors[2];
		showBoxStyle.Border.Colors.Bottom = this.pnlBorderColor.BorderColors[3];
		this.cbRadiusIPXIndex.GetBorderRadius(showBoxStyle.Border.Radius);
		showBoxStyle.DropShadow = this.tbEnabled.Shadow;
		showBoxStyle.TextStyle.TextColor = this.pnlFontColor.FillColor;
		showBoxStyle.TextStyle.TextFont = this.cbColorText.Font;
		showBoxStyle.TextStyle.TextAlignment = this.cbTextAlignment.Alignment;
		showBoxStyle.ZoomEnabled = this.tbPlayEnabled.Checked;
		showBoxStyle.FullScreenEnabled = this.tbFullscreenEnabled.Checked;
		showBoxStyle.ShowProgress = this.togglePreload.Checked;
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
	/// Lays out a two-column table with the settings panel on the left and the preview panel on the
	/// right. Most editors route their click listeners to WBbinfo_Navigated. cbEffectIndex and
	/// cbTransitionIndex register no listener, so changing either one does not start a preview
	/// reload by itself.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemplateShowBoxPane));
		this.XPmain = new System.Windows.Forms.Panel();
		this.cbBackgroundBlur = new ActionLabel();
		this.tbPlayEnabled = new ActionLabel();
		this.tbFullscreenEnabled = new ActionLabel();
		this.togglePreload = new ActionLabel();
		this.lblPadding = new SeparatorLabel();
		this.tbEnabled = new DynamicFieldControl();
		this.lblBackground = new SeparatorLabel();
		this.cbRadiusIPXIndex = new DynamicFieldControl();
		this.cbTransitionIndex = new DynamicFieldControl();
		this.cbBorderWidthIPXIndex = new DynamicFieldControl();
		this.pnlBorderColor = new DynamicFieldControl();
		this.cbBorderMarginIndex = new DynamicFieldControl();
		this.pnlFontColor = new DynamicFieldControl();
		this.cbTextAlignment = new DynamicFieldControl();
		this.cbColorText = new DynamicFieldControl();
		this.pnlBackground = new DynamicFieldControl();
		this.lblDropShadowColor = new SeparatorLabel();
		this.ColorPickerBackground = new DynamicFieldControl();
		this.gpTransitions = new SeparatorLabel();
		this.cbEffectIndex = new DynamicFieldControl();
		this.lblText = new SeparatorLabel();
		this.XGBpreview = new System.Windows.Forms.Panel();
		this.WebBrowserPlaceholder = new System.Windows.Forms.PictureBox();
		this.xTitle3 = new SeparatorLabel();
		this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
		this.XPpreview = new System.Windows.Forms.Panel();
		this.XPmain.SuspendLayout();
		this.XGBpreview.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.WebBrowserPlaceholder)).BeginInit();
		this.tableLayoutPanel1.SuspendLayout();
		this.XPpreview.SuspendLayout();
		this.SuspendLayout();
		// 
		// StatusLabel
		// 
		base.StatusLabel.Size = new System.Drawing.Size(137, 13);
		base.StatusLabel.Text = StringResolver.GetString(1999222598);
		// 
		// XPmain
		// 
		this.XPmain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
		| System.Windows.Forms.AnchorStyles.Right));
		this.XPmain.Controls.Add(this.cbBackgroundBlur);
		this.XPmain.Controls.Add(this.tbPlayEnabled);
		this.XPmain.Controls.Add(this.tbFullscreenEnabled);
		this.XPmain.Controls.Add(this.togglePreload);
		this.XPmain.Controls.Add(this.lblPadding);
		this.XPmain.Controls.Add(this.tbEnabled);
		this.XPmain.Controls.Add(this.lblBackground);
		this.XPmain.Controls.Add(this.cbRadiusIPXIndex);
		this.XPmain.Controls.Add(this.cbTransitionIndex);
		this.XPmain.Controls.Add(this.cbBorderWidthIPXIndex);
		this.XPmain.Controls.Add(this.pnlBorderColor);
		this.XPmain.Controls.Add(this.cbBorderMarginIndex);
		this.XPmain.Controls.Add(this.pnlFontColor);
		this.XPmain.Controls.Add(this.cbTextAlignment);
		this.XPmain.Controls.Add(this.cbColorText);
		this.XPmain.Controls.Add(this.pnlBackground);
		this.XPmain.Controls.Add(this.lblDropShadowColor);
		this.XPmain.Controls.Add(this.ColorPickerBackground);
		this.XPmain.Controls.Add(this.gpTransitions);
		this.XPmain.Controls.Add(this.cbEffectIndex);
		this.XPmain.Controls.Add(this.lblText);
		this.XPmain.Location = new System.Drawing.Point(0, 0);
		this.XPmain.Margin = new System.Windows.Forms.Padding(0);
		this.XPmain.Name = "XPmain";
		this.XPmain.Size = new System.Drawing.Size(456, 570);
		this.XPmain.TabIndex = 16;
		// 
		// cbBackgroundBlur
		// 
		this.cbBackgroundBlur.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this.cbBackgroundBlur.AutoSize = true;
		this.cbBackgroundBlur.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.cbBackgroundBlur.Location = new System.Drawing.Point(6, 200);
		this.cbBackgroundBlur.OuterMargin = new System.Windows.Forms.Padding(6, 6, 3, 0);
		this.cbBackgroundBlur.Name = "cbBackgroundBlur";
		this.cbBackgroundBlur.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
		this.cbBackgroundBlur.Size = new System.Drawing.Size(135, 21);
		this.cbBackgroundBlur.TabIndex = 18;
		this.cbBackgroundBlur.Text = "_background_blur";
		this.cbBackgroundBlur.AddClickListener(new System.EventHandler(this.WBbinfo_Navigated));
		// 
		// tbPlayEnabled
		// 
		this.tbPlayEnabled.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this.tbPlayEnabled.AutoSize = true;
		this.tbPlayEnabled.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.tbPlayEnabled.Location = new System.Drawing.Point(6, 549);
		this.tbPlayEnabled.OuterMargin = new System.Windows.Forms.Padding(3, 9, 3, 0);
		this.tbPlayEnabled.Name = "tbPlayEnabled";
		this.tbPlayEnabled.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
		this.tbPlayEnabled.Size = new System.Drawing.Size(156, 21);
		this.tbPlayEnabled.TabIndex = 17;
		this.tbPlayEnabled.Text = "_zoom";
		this.tbPlayEnabled.AddClickListener(new System.EventHandler(this.WBbinfo_Navigated));
		// 
		// tbFullscreenEnabled
		// 
		this.tbFullscreenEnabled.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this.tbFullscreenEnabled.AutoSize = true;
		this.tbFullscreenEnabled.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.tbFullscreenEnabled.Location = new System.Drawing.Point(6, 521);
		this.tbFullscreenEnabled.OuterMargin = new System.Windows.Forms.Padding(3, 9, 3, 0);
		this.tbFullscreenEnabled.Name = "tbFullscreenEnabled";
		this.tbFullscreenEnabled.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
		this.tbFullscreenEnabled.Size = new System.Drawing.Size(181, 21);
		this.tbFullscreenEnabled.TabIndex = 16;
		this.tbFullscreenEnabled.Text = "_fullscreen";
		this.tbFullscreenEnabled.AddClickListener(new System.EventHandler(this.WBbinfo_Navigated));
		// 
		// togglePreload
		// 
		this.togglePreload.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this.togglePreload.AutoSize = true;
		this.togglePreload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.togglePreload.Location = new System.Drawing.Point(6, 493);
		this.togglePreload.OuterMargin = new System.Windows.Forms.Padding(6, 6, 3, 0);
		this.togglePreload.Name = "togglePreload";
		this.togglePreload.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
		this.togglePreload.Size = new System.Drawing.Size(163, 21);
		this.togglePreload.TabIndex = 15;
		this.togglePreload.Text = "_preload";
		this.togglePreload.AddClickListener(new System.EventHandler(this.WBbinfo_Navigated));
		// 
		// lblPadding
		// 
		this.lblPadding.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
		| System.Windows.Forms.AnchorStyles.Right));
		this.lblPadding.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
		this.lblPadding.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.lblPadding.Location = new System.Drawing.Point(0, 467);
		this.lblPadding.Name = "lblPadding";
		this.lblPadding.Size = new System.Drawing.Size(426, 20);
		this.lblPadding.TabIndex = 14;
		this.lblPadding.Text = "lblPadding";
		this.lblPadding.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// tbEnabled
		// 
		this.tbEnabled.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.tbEnabled.DefaultWidth = 0;
		this.tbEnabled.FontLabelText = null;
		((System.Windows.Forms.Control)this.tbEnabled).Font = new System.Drawing.Font("Segoe UI", 11.25F);
		this.tbEnabled.InputKind = DynamicFieldControl.EditorKind.Shadow;
		this.tbEnabled.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999222702))));
		this.tbEnabled.Location = new System.Drawing.Point(308, 292);
		this.tbEnabled.Margin = new System.Windows.Forms.Padding(6, 6, 0, 0);
		this.tbEnabled.Name = "tbEnabled";
		this.tbEnabled.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
		this.tbEnabled.Size = new System.Drawing.Size(50, 30);
		this.tbEnabled.TabIndex = 10;
		this.tbEnabled.AddClickListener(new System.EventHandler(this.WBbinfo_Navigated));
		// 
		// lblBackground
		// 
		this.lblBackground.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
		| System.Windows.Forms.AnchorStyles.Right));
		this.lblBackground.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
		this.lblBackground.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.lblBackground.Location = new System.Drawing.Point(0, 102);
		this.lblBackground.Name = "lblBackground";
		this.lblBackground.Size = new System.Drawing.Size(426, 20);
		this.lblBackground.TabIndex = 13;
		this.lblBackground.Text = "lblBackground";
		this.lblBackground.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// cbRadiusIPXIndex
		// 
		this.cbRadiusIPXIndex.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.cbRadiusIPXIndex.DefaultWidth = 0;
		this.cbRadiusIPXIndex.FontLabelText = null;
		((System.Windows.Forms.Control)this.cbRadiusIPXIndex).Font = new System.Drawing.Font("Segoe UI", 11.25F);
		this.cbRadiusIPXIndex.StepValue = new decimal(new int[] { 5, 0, 0, 0 });
		this.cbRadiusIPXIndex.InputKind = DynamicFieldControl.EditorKind.BorderRadius;
		this.cbRadiusIPXIndex.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999222385))));
		this.cbRadiusIPXIndex.Location = new System.Drawing.Point(252, 292);
		this.cbRadiusIPXIndex.Margin = new System.Windows.Forms.Padding(6, 6, 0, 0);
		this.cbRadiusIPXIndex.MaximumValue = new decimal(new int[] { 50, 0, 0, 0 });
		this.cbRadiusIPXIndex.Name = "cbRadiusIPXIndex";
		this.cbRadiusIPXIndex.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
		this.cbRadiusIPXIndex.Size = new System.Drawing.Size(50, 30);
		this.cbRadiusIPXIndex.TabIndex = 9;
		this.cbRadiusIPXIndex.AddClickListener(new System.EventHandler(this.WBbinfo_Navigated));
		// 
		// cbTransitionIndex
		// 
		this.cbTransitionIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
		| System.Windows.Forms.AnchorStyles.Right));
		this.cbTransitionIndex.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.cbTransitionIndex.DefaultWidth = 140;
		this.cbTransitionIndex.FontLabelText = null;
		((System.Windows.Forms.Control)this.cbTransitionIndex).Font = new System.Drawing.Font("Segoe UI", 11.25F);
		this.cbTransitionIndex.InputKind = DynamicFieldControl.EditorKind.Transition;
		this.cbTransitionIndex.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999222313))));
		this.cbTransitionIndex.Location = new System.Drawing.Point(0, 62);
		this.cbTransitionIndex.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.cbTransitionIndex.Name = "cbTransitionIndex";
		this.cbTransitionIndex.TransitionEnabled = false;
		this.cbTransitionIndex.DropDownEditable = true;
		this.cbTransitionIndex.Size = new System.Drawing.Size(425, 30);
		this.cbTransitionIndex.TabIndex = 12;
		this.cbTransitionIndex.Text = StringResolver.GetString(1999222495);
		// 
		// cbBorderWidthIPXIndex
		// 
		this.cbBorderWidthIPXIndex.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.cbBorderWidthIPXIndex.DefaultWidth = 0;
		this.cbBorderWidthIPXIndex.FontLabelText = null;
		((System.Windows.Forms.Control)this.cbBorderWidthIPXIndex).Font = new System.Drawing.Font("Segoe UI", 11.25F);
		this.cbBorderWidthIPXIndex.InputKind = DynamicFieldControl.EditorKind.BorderWidth;
		this.cbBorderWidthIPXIndex.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999222513))));
		this.cbBorderWidthIPXIndex.Location = new System.Drawing.Point(196, 292);
		this.cbBorderWidthIPXIndex.Margin = new System.Windows.Forms.Padding(6, 6, 0, 0);
		this.cbBorderWidthIPXIndex.MaximumValue = new decimal(new int[] { 25, 0, 0, 0 });
		this.cbBorderWidthIPXIndex.Name = "cbBorderWidthIPXIndex";
		this.cbBorderWidthIPXIndex.Size = new System.Drawing.Size(50, 30);
		this.cbBorderWidthIPXIndex.TabIndex = 7;
		this.cbBorderWidthIPXIndex.AddClickListener(new System.EventHandler(this.WBbinfo_Navigated));
		// 
		// pnlBorderColor
		// 
		this.pnlBorderColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.pnlBorderColor.DefaultWidth = 140;
		this.pnlBorderColor.FontLabelText = null;
		((System.Windows.Forms.Control)this.pnlBorderColor).Font = new System.Drawing.Font("Segoe UI", 11.25F);
		this.pnlBorderColor.InputKind = DynamicFieldControl.EditorKind.BorderColor;
		this.pnlBorderColor.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999222437))));
		this.pnlBorderColor.Location = new System.Drawing.Point(0, 292);
		this.pnlBorderColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.pnlBorderColor.Name = "pnlBorderColor";
		this.pnlBorderColor.Size = new System.Drawing.Size(190, 30);
		this.pnlBorderColor.TabIndex = 8;
		this.pnlBorderColor.Text = StringResolver.GetString(1998687783);
		this.pnlBorderColor.AddClickListener(new System.EventHandler(this.WBbinfo_Navigated));
		// 
		// cbBorderMarginIndex
		// 
		this.cbBorderMarginIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
		| System.Windows.Forms.AnchorStyles.Right));
		this.cbBorderMarginIndex.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.cbBorderMarginIndex.DefaultWidth = 140;
		this.cbBorderMarginIndex.FontLabelText = null;
		this.cbBorderMarginIndex.FileFilter = StringResolver.GetString(1998667492);
		((System.Windows.Forms.Control)this.cbBorderMarginIndex).Font = new System.Drawing.Font("Segoe UI", 11.25F);
		this.cbBorderMarginIndex.InputKind = DynamicFieldControl.EditorKind.ImagePicker;
		this.cbBorderMarginIndex.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999222105))));
		this.cbBorderMarginIndex.IconSize = new System.Drawing.Size(45, 44);
		this.cbBorderMarginIndex.Location = new System.Drawing.Point(0, 164);
		this.cbBorderMarginIndex.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.cbBorderMarginIndex.Name = "cbBorderMarginIndex";
		this.cbBorderMarginIndex.Size = new System.Drawing.Size(425, 30);
		this.cbBorderMarginIndex.TabIndex = 4;
		this.cbBorderMarginIndex.Text = StringResolver.GetString(1998659811);
		this.cbBorderMarginIndex.AddClickListener(new System.EventHandler(this.WBbinfo_Navigated));
		// 
		// pnlFontColor
		// 
		this.pnlFontColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.pnlFontColor.DefaultWidth = 140;
		this.pnlFontColor.FontLabelText = null;
		((System.Windows.Forms.Control)this.pnlFontColor).Font = new System.Drawing.Font("Segoe UI", 11.25F);
		this.pnlFontColor.InputKind = DynamicFieldControl.EditorKind.Color;
		this.pnlFontColor.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999222035))));
		this.pnlFontColor.Location = new System.Drawing.Point(0, 356);
		this.pnlFontColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.pnlFontColor.Name = "pnlFontColor";
		this.pnlFontColor.ShowAlpha = false;
		this.pnlFontColor.Size = new System.Drawing.Size(210, 30);
		this.pnlFontColor.TabIndex = 4;
		this.pnlFontColor.Text = "_color";
		this.pnlFontColor.AddClickListener(new System.EventHandler(this.WBbinfo_Navigated));
		// 
		// cbTextAlignment
		// 
		this.cbTextAlignment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
		| System.Windows.Forms.AnchorStyles.Right));
		this.cbTextAlignment.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.cbTextAlignment.DefaultWidth = 140;
		this.cbTextAlignment.FontLabelText = null;
		((System.Windows.Forms.Control)this.cbTextAlignment).Font = new System.Drawing.Font("Segoe UI", 11.25F);
		this.cbTextAlignment.InputKind = DynamicFieldControl.EditorKind.Alignment;
		this.cbTextAlignment.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999222234))));
		this.cbTextAlignment.Location = new System.Drawing.Point(0, 428);
		this.cbTextAlignment.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.cbTextAlignment.Name = "cbTextAlignment";
		this.cbTextAlignment.DropDownEditable = true;
		this.cbTextAlignment.Size = new System.Drawing.Size(236, 30);
		this.cbTextAlignment.TabIndex = 6;
		this.cbTextAlignment.Text = StringResolver.GetString(1999210246);
		this.cbTextAlignment.AddClickListener(new System.EventHandler(this.WBbinfo_Navigated));
		// 
		// cbColorText
		// 
		this.cbColorText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
		| System.Windows.Forms.AnchorStyles.Right));
		this.cbColorText.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.cbColorText.DefaultWidth = 140;
		this.cbColorText.FontLabelText = null;
		((System.Windows.Forms.Control)this.cbColorText).Font = new System.Drawing.Font("Segoe UI", 11.25F);
		this.cbColorText.InputKind = DynamicFieldControl.EditorKind.FontPicker;
		this.cbColorText.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999222154))));
		this.cbColorText.Location = new System.Drawing.Point(0, 392);
		this.cbColorText.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.cbColorText.Name = "cbColorText";
		this.cbColorText.DropDownEditable = true;
		this.cbColorText.Size = new System.Drawing.Size(425, 30);
		this.cbColorText.TabIndex = 5;
		this.cbColorText.Text = StringResolver.GetString(1998689201);
		this.cbColorText.AddClickListener(new System.EventHandler(this.WBbinfo_Navigated));
		// 
		// pnlBackground
		// 
		this.pnlBackground.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.pnlBackground.DefaultWidth = 140;
		this.pnlBackground.FontLabelText = null;
		((System.Windows.Forms.Control)this.pnlBackground).Font = new System.Drawing.Font("Segoe UI", 11.25F);
		this.pnlBackground.InputKind = DynamicFieldControl.EditorKind.Color;
		this.pnlBackground.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999222188))));
		this.pnlBackground.Location = new System.Drawing.Point(0, 256);
		this.pnlBackground.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.pnlBackground.Name = "pnlBackground";
		this.pnlBackground.Size = new System.Drawing.Size(210, 30);
		this.pnlBackground.TabIndex = 2;
		this.pnlBackground.Text = "_background";
		this.pnlBackground.AddClickListener(new System.EventHandler(this.WBbinfo_Navigated));
		// 
		// lblDropShadowColor
		// 
		this.lblDropShadowColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
		| System.Windows.Forms.AnchorStyles.Right));
		this.lblDropShadowColor.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
		this.lblDropShadowColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.lblDropShadowColor.Location = new System.Drawing.Point(0, 230);
		this.lblDropShadowColor.Name = "lblDropShadowColor";
		this.lblDropShadowColor.Size = new System.Drawing.Size(426, 20);
		this.lblDropShadowColor.TabIndex = 6;
		this.lblDropShadowColor.Text = StringResolver.GetString(1999221769);
		this.lblDropShadowColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// ColorPickerBackground
		// 
		this.ColorPickerBackground.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.ColorPickerBackground.DefaultWidth = 140;
		this.ColorPickerBackground.FontLabelText = null;
		((System.Windows.Forms.Control)this.ColorPickerBackground).Font = new System.Drawing.Font("Segoe UI", 11.25F);
		this.ColorPickerBackground.InputKind = DynamicFieldControl.EditorKind.Color;
		this.ColorPickerBackground.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999221790))));
		this.ColorPickerBackground.Location = new System.Drawing.Point(0, 128);
		this.ColorPickerBackground.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.ColorPickerBackground.Name = "ColorPickerBackground";
		this.ColorPickerBackground.UseCustomColor = true;
		this.ColorPickerBackground.Size = new System.Drawing.Size(210, 30);
		this.ColorPickerBackground.TabIndex = 1;
		this.ColorPickerBackground.Text = StringResolver.GetString(1999221968);
		this.ColorPickerBackground.AddClickListener(new System.EventHandler(this.WBbinfo_Navigated));
		// 
		// gpTransitions
		// 
		this.gpTransitions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
		| System.Windows.Forms.AnchorStyles.Right));
		this.gpTransitions.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
		this.gpTransitions.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.gpTransitions.Location = new System.Drawing.Point(0, 330);
		this.gpTransitions.Name = "gpTransitions";
		this.gpTransitions.Size = new System.Drawing.Size(426, 20);
		this.gpTransitions.TabIndex = 9;
		this.gpTransitions.Text = "gpTransitions";
		this.gpTransitions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// cbEffectIndex
		// 
		this.cbEffectIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
		| System.Windows.Forms.AnchorStyles.Right));
		this.cbEffectIndex.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.cbEffectIndex.DefaultWidth = 140;
		this.cbEffectIndex.FontLabelText = null;
		((System.Windows.Forms.Control)this.cbEffectIndex).Font = new System.Drawing.Font("Segoe UI", 11.25F);
		this.cbEffectIndex.InputKind = DynamicFieldControl.EditorKind.DropDown;
		this.cbEffectIndex.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999222008))));
		this.cbEffectIndex.Location = new System.Drawing.Point(0, 26);
		this.cbEffectIndex.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.cbEffectIndex.Name = "cbEffectIndex";
		this.cbEffectIndex.DropDownEditable = true;
		this.cbEffectIndex.Size = new System.Drawing.Size(425, 30);
		this.cbEffectIndex.TabIndex = 0;
		this.cbEffectIndex.Text = StringResolver.GetString(1999221926);
		// 
		// lblText
		// 
		this.lblText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
		| System.Windows.Forms.AnchorStyles.Right));
		this.lblText.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
		this.lblText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.lblText.Location = new System.Drawing.Point(0, 0);
		this.lblText.Name = "lblText";
		this.lblText.Size = new System.Drawing.Size(426, 20);
		this.lblText.TabIndex = 0;
		this.lblText.Text = "lblText";
		this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// XGBpreview
		// 
		this.XGBpreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
		| System.Windows.Forms.AnchorStyles.Right));
		this.XGBpreview.Controls.Add(this.WebBrowserPlaceholder);
		this.XGBpreview.Controls.Add(this.xTitle3);
		this.XGBpreview.Location = new System.Drawing.Point(471, 0);
		this.XGBpreview.Margin = new System.Windows.Forms.Padding(15, 0, 0, 0);
		this.XGBpreview.Name = "XGBpreview";
		this.XGBpreview.Size = new System.Drawing.Size(441, 566);
		this.XGBpreview.TabIndex = 15;
		// 
		// WebBrowserPlaceholder
		// 
		this.WebBrowserPlaceholder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
		| System.Windows.Forms.AnchorStyles.Right));
		this.WebBrowserPlaceholder.Location = new System.Drawing.Point(0, 26);
		this.WebBrowserPlaceholder.Name = "WebBrowserPlaceholder";
		this.WebBrowserPlaceholder.Size = new System.Drawing.Size(440, 527);
		this.WebBrowserPlaceholder.TabIndex = 1;
		this.WebBrowserPlaceholder.TabStop = false;
		// 
		// xTitle3
		// 
		this.xTitle3.Dock = System.Windows.Forms.DockStyle.Top;
		this.xTitle3.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
		this.xTitle3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.xTitle3.Location = new System.Drawing.Point(0, 0);
		this.xTitle3.Name = "xTitle3";
		this.xTitle3.Size = new System.Drawing.Size(441, 20);
		this.xTitle3.TabIndex = 0;
		this.xTitle3.Text = StringResolver.GetString(1998689765);
		this.xTitle3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// tableLayoutPanel1
		// 
		this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
		| System.Windows.Forms.AnchorStyles.Right));
		this.tableLayoutPanel1.ColumnCount = 2;
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tableLayoutPanel1.Controls.Add(this.XPmain, 0, 0);
		this.tableLayoutPanel1.Controls.Add(this.XGBpreview, 1, 0);
		this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
		this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(20);
		this.tableLayoutPanel1.MaximumSize = new System.Drawing.Size(1000, 800);
		this.tableLayoutPanel1.Name = "tableLayoutPanel1";
		this.tableLayoutPanel1.RowCount = 1;
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tableLayoutPanel1.Size = new System.Drawing.Size(912, 570);
		this.tableLayoutPanel1.TabIndex = 35;
		// 
		// XPpreview
		// 
		this.XPpreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
		| System.Windows.Forms.AnchorStyles.Left)
		| System.Windows.Forms.AnchorStyles.Right)));
		this.XPpreview.AutoScroll = true;
		this.XPpreview.Controls.Add(this.tableLayoutPanel1);
		this.XPpreview.Location = new System.Drawing.Point(20, 20);
		this.XPpreview.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
		this.XPpreview.Name = "XPpreview";
		this.XPpreview.Size = new System.Drawing.Size(932, 577);
		this.XPpreview.TabIndex = 0;
		// 
		// TemplateShowBoxPane
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.XPpreview);
		this.SetStatus(StringResolver.GetString(1999222598));
		this.Name = StringResolver.GetString(1999221517);
		this.Controls.SetChildIndex(base.StatusLabel, 0);
		this.Controls.SetChildIndex(base.Caption, 0);
		this.Controls.SetChildIndex(this.XPpreview, 0);
		this.XPmain.ResumeLayout(false);
		this.XPmain.PerformLayout();
		this.XGBpreview.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.WebBrowserPlaceholder)).EndInit();
		this.tableLayoutPanel1.ResumeLayout(false);
		this.XPpreview.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
