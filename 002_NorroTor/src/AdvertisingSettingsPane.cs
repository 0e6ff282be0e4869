/*
 * Edits one advertising configuration, reached through GetValue(), in a wizard-style WinForms pane
 * whose controls are built by InitializeComponent. MoveNext fills the drop-downs and sets default
 * values. MovePrevious copies the stored settings into the controls, branching on the stored
 * advert type. CanClose checks the inputs, then writes them back and swaps in a new advertising
 * object built for the selected type. Event handlers keep control visibility and enabled state in
 * step with the chosen type, the chosen image and the visibility checkboxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Helpers.Animations;
using NorroTor.BL.Project.Settings.Advertising;
using NorroTor.BL.Project.Settings.Advertising.Media;
using NorroTor.UI;

/// <summary>
/// Pane for advanced adverts that reads and writes the value returned by GetValue() and the sources
/// of the current project from GetBusinessManager().
/// </summary>
public sealed class AdvertisingSettingsPane : AdvAdvertsProvider
{
    #region Private Fields

    private IContainer components;
    private SeparatorLabel labelShowTo;
    private SeparatorLabel lblBase;
    private Panel panelTop;
    private ImageList imageListCommon;
    private ActionLabel rsVisible;
    private ErrorProvider errorProvider1;
    /// <summary>
    /// Advert type selector. Its selected index is cast directly to AdvertsType when saving, and
    /// the change handler shows the corner panel for index 0, the box position for 1, the bar
    /// position for 2 and the scroll icon for 3.
    /// </summary>
    private DynamicFieldControl cmbTypeOfAdvertising;
    private TableLayoutPanel tableLayoutMain;
    private Panel panelVisibility;
    private Panel panelCornerType;
    /// <summary>
    /// Pause time shown in whole seconds with a maximum of 60, stored in milliseconds on the corner
    /// advert.
    /// </summary>
    private DynamicFieldControl numAttentionSeekerPauseTime;
    private DynamicFieldControl cmbAttentionSeekerAnimation;
    private DynamicFieldControl drpCornerPosition;
    private DynamicFieldControl uctAttentionSeeker;
    private SeparatorLabel labelAttentionSeeker;
    private UnderlineLabel linkLabelShowTo;
    private ActionLabel rsOnlyOnce;
    private DynamicFieldControl tgVisibileInPages;
    private ActionLabel rsEndDateActive;
    private ActionLabel rsStartDateActive;
    /// <summary>
    /// Load delay in seconds that may be negative. It is stored in milliseconds, and only when
    /// rsLoadDelay is checked and the type is not cover.
    /// </summary>
    private DynamicFieldControl numDelay;
    private ActionLabel rsLoadDelay;
    private TableLayoutPanel tableLayoutPanelContents;
    private DynamicFieldControl uctScrollIcon;
    private DynamicFieldControl drpHorizontalBarPosition;
    private DynamicFieldControl cmbAttentionSeekerEffect;
    private DynamicFieldControl cmbLinkTo;
    private DynamicFieldControl drpBoxPosition;
    private DynamicFieldControl uctBackground;
    private DynamicFieldControl uctImage;
    private SeparatorLabel labelAdsImage;
    private DynamicFieldControl uctSoundFile;
    private DynamicFieldControl dtpStartVisible;
    private DynamicFieldControl dtpEndVisible;

    #endregion Private Fields

    #region Public Constructors

    public AdvertisingSettingsPane()
    {
        // Must run first, because the localization call below and everything after it use the
        // controls created here.
        InitializeComponent();

        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1998691593));

        #region Edit

        SetIsDraft(true);

        #endregion Edit

        errorProvider1.Icon = ImageResources.GetIcon054();
    }

    #endregion Public Constructors

    #region Public Methods

    public override PaneEnum GetActivePane()
    {
        return PaneEnum.AdvancedAdverts;
    }

    public override void MoveNext()
    {
        base.MoveNext();

        // Each index i is cast to AdvertsType, so item positions match enum values only while the
        // enum runs from 0 without gaps. CanClose depends on that match when it casts
        // DropDownIndex back.
        for (int i = 0; i < Enum.GetValues(typeof(AdvertsType)).Length; i++)
            cmbTypeOfAdvertising.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998691614) + ((AdvertsType)i).ToString()));

        drpBoxPosition.CornerCenterAlignment = CornerCenterAlignment.Middle;
        drpHorizontalBarPosition.VerticalPairAlignment = VerticalTwoAlignment.Top;

        drpCornerPosition.CornerAlignment = CornerAlignment.BottomRight;

        // Default of 5 seconds, which CanClose turns into PauseTime 5000.
        numAttentionSeekerPauseTime.NumericValue = 5;

        uctBackground.FillColor = new XMLColor(Color.Black);

        // Both animation combos get the same list in CSSAnimationType order, so a selected index
        // can be cast straight back to the animation type on save.
        for (int i = 0; i < Enum.GetValues(typeof(CSSAnimationType)).Length; i++)
        {
            string effect = CSSAnimation.GetAnimationCSSFromType((CSSAnimationType)i).LocalizedName;
            cmbAttentionSeekerEffect.DropDownItems.Add(effect);
            cmbAttentionSeekerAnimation.DropDownItems.Add(effect);
        }

        uctImage.AddClickListener(new EventHandler(UctImage_SourceChangedEvent));

        // The flag array has one entry per item. Setting entries from index 1 upward leaves only
        // the first advert type selectable.
        cmbTypeOfAdvertising.DropDownDisabled = new bool[cmbTypeOfAdvertising.DropDownItems.Count];
        for (int i = 1; i < cmbTypeOfAdvertising.DropDownItems.Count; i++)
            cmbTypeOfAdvertising.DropDownDisabled[i] = true;

        panelVisibility.Visible = false;
    }

    public override PaneEnum GetPreviousPane()
    {
        return PaneEnum.Settings;
    }

    public override PaneEnum GetNextPane()
    {
        return PaneEnum.Settings;
    }

    public override void MovePrevious()
    {
        base.MovePrevious();
        // Restores the type first so that the branch below and the type-specific controls match
        // the stored object.
        cmbTypeOfAdvertising.DropDownIndex = (int)GetValue().Advertising.Type;

        if (GetValue().Advertising.Type == AdvertsType.Corner)
        {
            #region Corner
            // When Type is Corner the stored object is assumed to be a CornerAdvertising. The `as`
            // cast gives null otherwise, and adv is then dereferenced.
            var adv = GetValue().Advertising as CornerAdvertising;
            #region Attention Seeker
            uctAttentionSeeker.SelectedSource = GetBusinessManager().CurrentProject.Sources.GetSourceByRef(adv.AttentionSeekerFile?.SourceId);
            uctAttentionSeeker.Accessibility = adv.AttentionSeekerFile?.MediaAccessibilityProps;
            #endregion
            drpCornerPosition.CornerAlignment = adv.Position;
            cmbAttentionSeekerAnimation.DropDownIndex = (int)adv.AttentionSeekerAnimationType;
            cmbAttentionSeekerEffect.DropDownIndex = (int)adv.MessageAnimationType;
            // Integer division from milliseconds to seconds drops any remainder, so 5500 ms shows
            // as 5.
            numAttentionSeekerPauseTime.NumericValue = adv.PauseTime / 1000;
            #endregion
        }
        else if (GetValue().Advertising.Type == AdvertsType.Box)
        {
            var adv = GetValue().Advertising as BoxAdvertising;
            drpBoxPosition.CornerCenterAlignment = adv.Position;
            cmbAttentionSeekerEffect.DropDownIndex = (int)adv.EffectBox;
            rsOnlyOnce.Checked = adv.OnlyOnce;
        }
        else if (GetValue().Advertising.Type == AdvertsType.HorizontalBar)
        {
            #region Horizontal Bar

            var adv = GetValue().Advertising as HorizontalBarAdvertising;
            drpHorizontalBarPosition.VerticalPairAlignment = adv.Position;
            uctBackground.FillColor = adv.BackgroundColor;
            rsOnlyOnce.Checked = adv.OnlyOnce;

            #endregion
        }
        else if (GetValue().Advertising.Type == AdvertsType.Cover)
        {
            #region Cover 

            var adv = GetValue().Advertising as CoverAdvertising;
            #region Scroll Icon
            uctScrollIcon.SelectedSource = GetBusinessManager().CurrentProject.Sources.GetSourceByRef(adv.ScrollIcon?.SourceId);
            #endregion

            uctBackground.FillColor = adv.BackgroundColor;
            rsOnlyOnce.Checked = adv.OnlyOnce;

            #endregion
        }

        #region Misc
        cmbLinkTo.LinkTarget = GetValue().Link;

        #region Image

        uctImage.SelectedSource = GetBusinessManager().CurrentProject.Sources.GetSourceByRef(GetValue().Advertising.ImageAnimationFile?.SourceId);
        uctImage.Accessibility = GetValue().Advertising.ImageAnimationFile?.MediaAccessibilityProps;

        #endregion

        #region SoundFile
        uctSoundFile.SelectedSource = GetBusinessManager().CurrentProject.Sources.GetSourceByRef(GetValue().SoundFile.SourceId);
        #endregion

        tgVisibileInPages.PageIds = GetValue().VisibleInPages;

        rsStartDateActive.Checked = GetValue().VisibleStartDateActive;
        dtpStartVisible.DateTime = GetValue().VisibleStartDate;
        rsEndDateActive.Checked = GetValue().VisibleEndDateActive;
        dtpEndVisible.DateTime = GetValue().VisibleEndDate;

        rsLoadDelay.Checked = GetValue().VisibleWithDelay;
        // Dividing by a decimal keeps fractions, so 1500 ms shows as 1.5 seconds, unlike the
        // integer pause time above.
        numDelay.NumericValue = GetValue().VisibilityDelay / (decimal)1000;
        rsVisible.Checked = GetValue().Enabled;

        #endregion
    }

    /// <summary>
    /// The checks run in order and the first failure returns false before anything is written. The
    /// model changes only after all three checks pass.
    /// </summary>
    public override bool CanClose()
    {
        errorProvider1.Clear();
        // While the advert is enabled, an image is required for every type.
        if (rsVisible.Checked && uctImage.SelectedSource == null)
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998642847)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            errorProvider1.SetError(uctImage, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));
            uctImage.Focus();
            return false;
        }
        // Corner adverts also need an attention-seeker file.
        if (rsVisible.Checked && cmbTypeOfAdvertising.DropDownIndex == (int)AdvertsType.Corner && uctAttentionSeeker.SelectedSource == null)
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998642847)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            errorProvider1.SetError(uctAttentionSeeker, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));
            uctAttentionSeeker.Focus();
            return false;
        }
        // Applies only when both dates are active. Equal dates fail too, because the start must be
        // strictly earlier than the end.
        if (rsVisible.Checked && rsEndDateActive.Checked && rsStartDateActive.Checked && dtpStartVisible.DateTime >= dtpEndVisible.DateTime)
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998691636)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            errorProvider1.SetIconAlignment(dtpEndVisible, ErrorIconAlignment.MiddleLeft);
            errorProvider1.SetError(dtpEndVisible, ControlLocalizer.Translate(StringResolver.GetString(1998691636)));
            dtpEndVisible.Focus();
            return false;
        }
        GetValue().Enabled = rsVisible.Checked;

        var source = uctImage.SelectedSource;
        // A new advertising object is built from the controls for the selected type and handed to
        // SetNewAdvertising. The previous object is not edited in place.
        switch ((AdvertsType)cmbTypeOfAdvertising.DropDownIndex)
        {
            case AdvertsType.Box:
                var box = new BoxAdvertising(source) { Position = drpBoxPosition.CornerCenterAlignment, OnlyOnce = rsOnlyOnce.Checked };
                // Index -1 means nothing is selected, so the constructor's default effect is kept.
                if (cmbAttentionSeekerEffect.DropDownIndex > -1)
                    box.EffectBox = (CSSAnimationType)cmbAttentionSeekerEffect.DropDownIndex;
                GetValue().SetNewAdvertising(box);
                break;
            case AdvertsType.Corner:
                // Convert.ToInt32 rounds the decimal seconds to a whole number before scaling, so
                // 5 becomes 5000 ms and the maximum of 60 becomes 60000 ms.
                var corner = new CornerAdvertising(uctAttentionSeeker.SelectedSource, source) { PauseTime = Convert.ToInt32(numAttentionSeekerPauseTime.NumericValue) * 1000, Position = drpCornerPosition.CornerAlignment };
                if (corner.AttentionSeekerFile != null)
                    #region Attention Seeker
                    corner.AttentionSeekerFile.MediaAccessibilityProps = uctAttentionSeeker.Accessibility;
                #endregion

                if (cmbAttentionSeekerEffect.DropDownIndex > -1)
                    corner.MessageAnimationType = (CSSAnimationType)cmbAttentionSeekerEffect.DropDownIndex;
                if (cmbAttentionSeekerAnimation.DropDownIndex > -1)
                    corner.AttentionSeekerAnimationType = (CSSAnimationType)cmbAttentionSeekerAnimation.DropDownIndex;
                GetValue().SetNewAdvertising(corner);
                // Reloads the control from the source id now stored on the model, so the control
                // reflects what was saved.
                uctAttentionSeeker.LoadSource(corner.AttentionSeekerFile?.SourceId, false);
                break;
            case AdvertsType.HorizontalBar:
                GetValue().SetNewAdvertising(new HorizontalBarAdvertising(source) { Position = drpHorizontalBarPosition.VerticalPairAlignment, BackgroundColor = uctBackground.FillColor, OnlyOnce = rsOnlyOnce.Checked });
                break;
            case AdvertsType.Cover:
                GetValue().SetNewAdvertising(new CoverAdvertising(source) { BackgroundColor = uctBackground.FillColor, OnlyOnce = rsOnlyOnce.Checked });
                // Reads the object back from the model after SetNewAdvertising to update its
                // scroll icon, then reloads the icon control from the resulting id.
                var cover = GetValue().Advertising as CoverAdvertising;
                cover.ScrollIcon.Update(uctScrollIcon.SelectedSource);
                uctScrollIcon.LoadSource(cover.ScrollIcon.SourceId, false);
                break;
        }
        // Runs for every type after the switch, so the image control and its accessibility data
        // are synced with whichever object was just stored.
        uctImage.LoadSource(GetValue().Advertising.ImageAnimationFile?.SourceId, false);
        if (GetValue().Advertising.ImageAnimationFile != null)
            GetValue().Advertising.ImageAnimationFile.MediaAccessibilityProps = uctImage.Accessibility;

        GetValue().Link = cmbLinkTo.LinkTarget;
        // The stored sound is replaced and reloaded only when the sound control reports its source
        // flag. Otherwise the existing SoundFile is left as it is.
        if (uctSoundFile.GetSourceFlag())
        {
            GetValue().SoundFile.Update(uctSoundFile.SelectedSource);
            uctSoundFile.LoadSource(GetValue().SoundFile.SourceId, false);
        }

        GetValue().VisibleInPages = tgVisibileInPages.PageIds;
        GetValue().VisibleStartDateActive = rsStartDateActive.Checked;
        GetValue().VisibleStartDate = dtpStartVisible.DateTime;
        GetValue().VisibleEndDateActive = rsEndDateActive.Checked;
        GetValue().VisibleEndDate = dtpEndVisible.DateTime;
        // Cover adverts never keep a load delay, even if the checkbox was left checked before the
        // type changed.
        GetValue().VisibleWithDelay = rsLoadDelay.Checked && cmbTypeOfAdvertising.DropDownIndex != (int)AdvertsType.Cover;
        // Seconds to milliseconds, truncated toward zero: 1.5 gives 1500. The value is written
        // even when the delay is off.
        GetValue().VisibilityDelay = (int)(numDelay.NumericValue * 1000);
        return base.CanClose();
    }

    public override void Activate()
    {
        base.Activate();
        // Re-reads the link on each activation so the link control shows the current stored value.
        cmbLinkTo.LinkTarget = GetValue().Link;
    }

    #endregion Public Methods

    #region Protected Methods

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null)) components.Dispose();
        base.Dispose(disposing);
    }

    #endregion Protected Methods

    #region Private Methods

    /// <summary>
    /// Updates visibility for each advert type. Layout is suspended so the table reflows once after
    /// all the changes.
    /// </summary>
    private void cmbTypeOfAdvertising_Change(object sender, EventArgs e)
    {
        tableLayoutMain.SuspendLayout();
        panelCornerType.Visible = cmbTypeOfAdvertising.DropDownIndex == 0;
        // The "only once" option is turned off for the corner type (index 0) and turned on for the
        // others.
        rsOnlyOnce.Enabled = cmbTypeOfAdvertising.DropDownIndex != 0;
        drpBoxPosition.Visible = cmbTypeOfAdvertising.DropDownIndex == 1;
        drpHorizontalBarPosition.Visible = cmbTypeOfAdvertising.DropDownIndex == 2;
        uctBackground.Visible = cmbTypeOfAdvertising.DropDownIndex == 2 || cmbTypeOfAdvertising.DropDownIndex == 3;
        cmbAttentionSeekerEffect.Visible = cmbTypeOfAdvertising.DropDownIndex != 2 && cmbTypeOfAdvertising.DropDownIndex != 3;
        uctScrollIcon.Visible = cmbTypeOfAdvertising.DropDownIndex == 3;
        #region sound
        uctSoundFile.Visible = cmbTypeOfAdvertising.DropDownIndex != 3;
        // Cover (index 3) hides the sound picker and disables both delay controls, matching
        // CanClose, which never saves a delay for cover.
        rsLoadDelay.Enabled = numDelay.Enabled = cmbTypeOfAdvertising.DropDownIndex != 3;
        #endregion
        if (cmbTypeOfAdvertising.DropDownIndex == 3)
        {
            #region Cover
            // Null-safe extension lookup: with no image or no file name, extension stays null and
            // no image is cleared.
            var extension = uctImage.SelectedSource?.FileName == null ? null : Path.GetExtension(uctImage.SelectedSource.FileName);
            // If the current image has either of two particular extensions, it is cleared before
            // the cover file filter is applied.
            if (Equals(extension, StringResolver.GetString(1998691794)) || Equals(extension, StringResolver.GetString(1998691806)))
                uctImage.LoadSource(null, true);
            uctImage.FileFilter = StringResolver.GetString(1998691819);
            #endregion
        }
        else
            uctImage.FileFilter = StringResolver.GetString(1998691833);

        tableLayoutMain.ResumeLayout();
    }

    /// <summary>
    /// When an image with an original path is chosen, a media-info object is built from it, sound
    /// and link are enabled according to its capabilities, and Remove() discards it. With no image
    /// or an empty path, both are enabled again.
    /// </summary>
    private void UctImage_SourceChangedEvent(object sender, EventArgs e)
    {
        if (uctImage.SelectedSource != null && !string.IsNullOrEmpty(uctImage.SelectedSource.OriginalPath))
        {
            #region ADVERTISING IMAGE / SOURCES INFO

            var advMedia = InfoAdvertisingMedia.FromSource(uctImage.SelectedSource, false);
            if (advMedia != null)
            {
                uctSoundFile.Enabled = advMedia.SupportsSounds;
                cmbLinkTo.Enabled = advMedia.SupportsLinks;
                advMedia.Remove();
            }

            #endregion ADVERTISING IMAGE / SOURCES INFO
        }
        else
            uctSoundFile.Enabled = cmbLinkTo.Enabled = true;
    }

    /// <summary>
    /// Shared by the start-date, end-date and delay checkboxes. It syncs all three dependent inputs
    /// on every click, whichever checkbox raised it.
    /// </summary>
    private void rsLoadDelay_CheckedChangedEvent(object sender, EventArgs e)
    {
        dtpStartVisible.Enabled = rsStartDateActive.Checked;
        dtpEndVisible.Enabled = rsEndDateActive.Checked;
        numDelay.Enabled = rsLoadDelay.Checked;
    }

    /// <summary>
    /// rsVisible acts as the master switch. Every other child of the main table follows its checked
    /// state, except the switch itself and the label below it, so panels that start disabled in the
    /// designer come alive only once it is checked.
    /// </summary>
    private void visibiliyPageConcerned_CheckedChangedEvent(object sender, EventArgs e)
    {
        foreach (Control c in tableLayoutMain.Controls)
            if (!c.Equals(rsVisible) && !c.Equals(linkLabelShowTo))
                c.Enabled = rsVisible.Checked;
    }

    /// <summary>
    /// Builds and lays out the control tree. Layout is suspended on each container while children
    /// are configured, and click handlers are wired here for the type combo, the visibility switch
    /// and the three date and delay checkboxes.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvertisingSettingsPane));
        this.imageListCommon = new System.Windows.Forms.ImageList(this.components);
        this.lblBase = new SeparatorLabel();
        this.labelShowTo = new SeparatorLabel();
        this.panelTop = new System.Windows.Forms.Panel();
        this.cmbTypeOfAdvertising = new DynamicFieldControl();
        this.panelCornerType = new System.Windows.Forms.Panel();
        this.numAttentionSeekerPauseTime = new DynamicFieldControl();
        this.cmbAttentionSeekerAnimation = new DynamicFieldControl();
        this.drpCornerPosition = new DynamicFieldControl();
        this.uctAttentionSeeker = new DynamicFieldControl();
        this.labelAttentionSeeker = new SeparatorLabel();
        this.rsVisible = new ActionLabel();
        this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
        this.tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
        this.tableLayoutPanelContents = new System.Windows.Forms.TableLayoutPanel();
        this.uctScrollIcon = new DynamicFieldControl();
        this.drpHorizontalBarPosition = new DynamicFieldControl();
        this.cmbAttentionSeekerEffect = new DynamicFieldControl();
        this.cmbLinkTo = new DynamicFieldControl();
        this.drpBoxPosition = new DynamicFieldControl();
        this.uctBackground = new DynamicFieldControl();
        this.uctImage = new DynamicFieldControl();
        this.labelAdsImage = new SeparatorLabel();
        this.uctSoundFile = new DynamicFieldControl();
        this.linkLabelShowTo = new UnderlineLabel(this.components);
        this.panelVisibility = new System.Windows.Forms.Panel();
        this.dtpEndVisible = new DynamicFieldControl();
        this.dtpStartVisible = new DynamicFieldControl();
        this.numDelay = new DynamicFieldControl();
        this.rsOnlyOnce = new ActionLabel();
        this.rsLoadDelay = new ActionLabel();
        this.rsEndDateActive = new ActionLabel();
        this.rsStartDateActive = new ActionLabel();
        this.tgVisibileInPages = new DynamicFieldControl();
        this.panelTop.SuspendLayout();
        this.panelCornerType.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
        this.tableLayoutMain.SuspendLayout();
        this.tableLayoutPanelContents.SuspendLayout();
        this.panelVisibility.SuspendLayout();
        this.SuspendLayout();
        // 
        // Caption
        // 
        this.Caption.Location = new System.Drawing.Point(958, 12);
        // 
        // StatusLabel
        // 
        this.StatusLabel.Location = new System.Drawing.Point(958, 29);
        // 
        // imageListCommon
        // 
        this.imageListCommon.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringResolver.GetString(1998691738))));
        this.imageListCommon.TransparentColor = System.Drawing.Color.Transparent;
        this.imageListCommon.Images.SetKeyName(0, StringResolver.GetString(1998691767));
        this.imageListCommon.Images.SetKeyName(1, StringResolver.GetString(1998691396));
        this.imageListCommon.Images.SetKeyName(2, StringResolver.GetString(1998691413));
        this.imageListCommon.Images.SetKeyName(3, StringResolver.GetString(1998691431));
        // 
        // lblBase
        // 
        this.lblBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
        this.lblBase.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.lblBase.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblBase.Location = new System.Drawing.Point(0, 9);
        this.lblBase.Name = StringResolver.GetString(1998691447);
        this.lblBase.Size = new System.Drawing.Size(483, 20);
        this.lblBase.TabIndex = 0;
        this.lblBase.Text = StringResolver.GetString(1998691447);
        this.lblBase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // labelShowTo
        // 
        this.labelShowTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
        this.labelShowTo.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.labelShowTo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.labelShowTo.Location = new System.Drawing.Point(0, 9);
        this.labelShowTo.Name = StringResolver.GetString(1998691332);
        this.labelShowTo.Size = new System.Drawing.Size(494, 20);
        this.labelShowTo.TabIndex = 0;
        this.labelShowTo.Text = StringResolver.GetString(1998691332);
        this.labelShowTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // panelTop
        // 
        this.panelTop.Controls.Add(this.cmbTypeOfAdvertising);
        this.panelTop.Controls.Add(this.lblBase);
        this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelTop.Enabled = false;
        this.panelTop.Location = new System.Drawing.Point(12, 60);
        this.panelTop.Margin = new System.Windows.Forms.Padding(12, 0, 0, 0);
        this.panelTop.Name = StringResolver.GetString(1998714472);
        this.panelTop.Size = new System.Drawing.Size(501, 77);
        this.panelTop.TabIndex = 3;
        // 
        // cmbTypeOfAdvertising
        // 
        this.cmbTypeOfAdvertising.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
        this.cmbTypeOfAdvertising.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cmbTypeOfAdvertising.IconSide = DynamicFieldControl.FieldState.Compact;
        this.cmbTypeOfAdvertising.FontLabelText = null;
        this.cmbTypeOfAdvertising.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cmbTypeOfAdvertising.ImageList = this.imageListCommon;
        this.cmbTypeOfAdvertising.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.cmbTypeOfAdvertising.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998691350))));
        this.cmbTypeOfAdvertising.Location = new System.Drawing.Point(0, 40);
        this.cmbTypeOfAdvertising.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.cmbTypeOfAdvertising.Name = StringResolver.GetString(1998691369);
        this.cmbTypeOfAdvertising.Size = new System.Drawing.Size(483, 34);
        this.cmbTypeOfAdvertising.TabIndex = 1;
        this.cmbTypeOfAdvertising.AddClickListener(new System.EventHandler(this.cmbTypeOfAdvertising_Change));
        // 
        // panelCornerType
        // 
        this.panelCornerType.Controls.Add(this.numAttentionSeekerPauseTime);
        this.panelCornerType.Controls.Add(this.cmbAttentionSeekerAnimation);
        this.panelCornerType.Controls.Add(this.drpCornerPosition);
        this.panelCornerType.Controls.Add(this.uctAttentionSeeker);
        this.panelCornerType.Controls.Add(this.labelAttentionSeeker);
        this.panelCornerType.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelCornerType.Enabled = false;
        this.panelCornerType.Location = new System.Drawing.Point(22, 149);
        this.panelCornerType.Margin = new System.Windows.Forms.Padding(22, 12, 0, 0);
        this.panelCornerType.Name = StringResolver.GetString(1998691390);
        this.panelCornerType.Size = new System.Drawing.Size(491, 175);
        this.panelCornerType.TabIndex = 0;
        // 
        // numAttentionSeekerPauseTime
        // 
        this.numAttentionSeekerPauseTime.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.numAttentionSeekerPauseTime.DefaultWidth = 160;
        this.numAttentionSeekerPauseTime.FontLabelText = null;
        this.numAttentionSeekerPauseTime.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.numAttentionSeekerPauseTime.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.numAttentionSeekerPauseTime.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998691534))));
        this.numAttentionSeekerPauseTime.Location = new System.Drawing.Point(15, 136);
        this.numAttentionSeekerPauseTime.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.numAttentionSeekerPauseTime.MaximumValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.numAttentionSeekerPauseTime.Name = StringResolver.GetString(1998691558);
        this.numAttentionSeekerPauseTime.Size = new System.Drawing.Size(230, 30);
        this.numAttentionSeekerPauseTime.TabIndex = 4;
        this.numAttentionSeekerPauseTime.Text = StringResolver.GetString(1998691572);
        // 
        // cmbAttentionSeekerAnimation
        // 
        this.cmbAttentionSeekerAnimation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
        this.cmbAttentionSeekerAnimation.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cmbAttentionSeekerAnimation.DefaultWidth = 160;
        this.cmbAttentionSeekerAnimation.FontLabelText = null;
        this.cmbAttentionSeekerAnimation.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cmbAttentionSeekerAnimation.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.cmbAttentionSeekerAnimation.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998691466))));
        this.cmbAttentionSeekerAnimation.Location = new System.Drawing.Point(15, 100);
        this.cmbAttentionSeekerAnimation.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.cmbAttentionSeekerAnimation.Name = StringResolver.GetString(1998691503);
        this.cmbAttentionSeekerAnimation.DropDownEditable = true;
        this.cmbAttentionSeekerAnimation.Size = new System.Drawing.Size(458, 30);
        this.cmbAttentionSeekerAnimation.TabIndex = 3;
        this.cmbAttentionSeekerAnimation.Text = StringResolver.GetString(1998691150);
        // 
        // drpCornerPosition
        // 
        this.drpCornerPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
        this.drpCornerPosition.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.drpCornerPosition.DefaultWidth = 160;
        this.drpCornerPosition.FontLabelText = null;
        this.drpCornerPosition.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.drpCornerPosition.InputKind = DynamicFieldControl.EditorKind.Alignment;
        this.drpCornerPosition.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998691166))));
        this.drpCornerPosition.Location = new System.Drawing.Point(15, 64);
        this.drpCornerPosition.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.drpCornerPosition.Name = StringResolver.GetString(1998691073);
        this.drpCornerPosition.PositionScope = DynamicFieldControl.AlignmentGroup.Corner;
        this.drpCornerPosition.Centered = false;
        this.drpCornerPosition.Size = new System.Drawing.Size(210, 30);
        this.drpCornerPosition.TabIndex = 2;
        this.drpCornerPosition.Text = StringResolver.GetString(1998691110);
        // 
        // uctAttentionSeeker
        // 
        this.uctAttentionSeeker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
        this.uctAttentionSeeker.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.uctAttentionSeeker.DefaultWidth = 160;
        this.uctAttentionSeeker.FontLabelText = null;
        this.uctAttentionSeeker.FileFilter = StringResolver.GetString(1998691833);
        this.uctAttentionSeeker.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.uctAttentionSeeker.InputKind = DynamicFieldControl.EditorKind.File;
        this.uctAttentionSeeker.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998691124))));
        this.uctAttentionSeeker.PictureKey = StringResolver.GetString(1998691288);
        this.uctAttentionSeeker.IconSize = new System.Drawing.Size(48, 48);
        this.uctAttentionSeeker.Location = new System.Drawing.Point(15, 28);
        this.uctAttentionSeeker.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.uctAttentionSeeker.Name = StringResolver.GetString(1998691323);
        this.uctAttentionSeeker.UseAccessibility = true;
        this.uctAttentionSeeker.Size = new System.Drawing.Size(458, 30);
        this.uctAttentionSeeker.TabIndex = 1;
        this.uctAttentionSeeker.Text = StringResolver.GetString(1998691221);
        // 
        // labelAttentionSeeker
        // 
        this.labelAttentionSeeker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
        this.labelAttentionSeeker.TextColor = System.Drawing.Color.Black;
        this.labelAttentionSeeker.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.labelAttentionSeeker.Location = new System.Drawing.Point(0, 0);
        this.labelAttentionSeeker.Name = StringResolver.GetString(1998691236);
        this.labelAttentionSeeker.Size = new System.Drawing.Size(473, 20);
        this.labelAttentionSeeker.TabIndex = 0;
        this.labelAttentionSeeker.Text = StringResolver.GetString(1998691236);
        this.labelAttentionSeeker.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // rsVisible
        // 
        this.rsVisible.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.rsVisible.AutoSize = true;
        this.rsVisible.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.tableLayoutMain.SetColumnSpan(this.rsVisible, 2);
        this.rsVisible.TextFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rsVisible.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.rsVisible.Location = new System.Drawing.Point(3, 0);
        this.rsVisible.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.rsVisible.Name = StringResolver.GetString(1998691261);
        this.rsVisible.ContentPadding = new System.Windows.Forms.Padding(42, 0, 6, 0);
        this.rsVisible.Size = new System.Drawing.Size(145, 23);
        this.rsVisible.Compact = true;
        this.rsVisible.TabIndex = 0;
        this.rsVisible.Text = StringResolver.GetString(1998691261);
        this.rsVisible.AddClickListener(new System.EventHandler(this.visibiliyPageConcerned_CheckedChangedEvent));
        // 
        // errorProvider1
        // 
        this.errorProvider1.ContainerControl = this;
        // 
        // tableLayoutMain
        // 
        this.tableLayoutMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
        this.tableLayoutMain.AutoSize = true;
        this.tableLayoutMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tableLayoutMain.ColumnCount = 2;
        this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutMain.Controls.Add(this.tableLayoutPanelContents, 0, 4);
        this.tableLayoutMain.Controls.Add(this.rsVisible, 0, 0);
        this.tableLayoutMain.Controls.Add(this.linkLabelShowTo, 0, 1);
        this.tableLayoutMain.Controls.Add(this.panelVisibility, 1, 2);
        this.tableLayoutMain.Controls.Add(this.panelTop, 0, 2);
        this.tableLayoutMain.Controls.Add(this.panelCornerType, 0, 3);
        this.tableLayoutMain.Location = new System.Drawing.Point(20, 20);
        this.tableLayoutMain.Margin = new System.Windows.Forms.Padding(20);
        this.tableLayoutMain.MaximumSize = new System.Drawing.Size(1068, 800);
        this.tableLayoutMain.Name = StringResolver.GetString(1998642618);
        this.tableLayoutMain.RowCount = 4;
        this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutMain.Size = new System.Drawing.Size(910, 658);
        this.tableLayoutMain.TabIndex = 0;
        // 
        // tableLayoutPanelContents
        // 
        this.tableLayoutPanelContents.AutoSize = true;
        this.tableLayoutPanelContents.ColumnCount = 1;
        this.tableLayoutPanelContents.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanelContents.Controls.Add(this.uctScrollIcon, 0, 2);
        this.tableLayoutPanelContents.Controls.Add(this.drpHorizontalBarPosition, 0, 5);
        this.tableLayoutPanelContents.Controls.Add(this.cmbAttentionSeekerEffect, 0, 6);
        this.tableLayoutPanelContents.Controls.Add(this.cmbLinkTo, 0, 7);
        this.tableLayoutPanelContents.Controls.Add(this.drpBoxPosition, 0, 4);
        this.tableLayoutPanelContents.Controls.Add(this.uctBackground, 0, 3);
        this.tableLayoutPanelContents.Controls.Add(this.uctImage, 0, 1);
        this.tableLayoutPanelContents.Controls.Add(this.labelAdsImage, 0, 0);
        this.tableLayoutPanelContents.Controls.Add(this.uctSoundFile, 0, 8);
        this.tableLayoutPanelContents.Dock = System.Windows.Forms.DockStyle.Top;
        this.tableLayoutPanelContents.Enabled = false;
        this.tableLayoutPanelContents.Location = new System.Drawing.Point(22, 324);
        this.tableLayoutPanelContents.Margin = new System.Windows.Forms.Padding(22, 0, 0, 0);
        this.tableLayoutPanelContents.Name = StringResolver.GetString(1998690898);
        this.tableLayoutPanelContents.RowCount = 10;
        this.tableLayoutPanelContents.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanelContents.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanelContents.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanelContents.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanelContents.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanelContents.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanelContents.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanelContents.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanelContents.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanelContents.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanelContents.Size = new System.Drawing.Size(491, 334);
        this.tableLayoutPanelContents.TabIndex = 4;
        // 
        // uctScrollIcon
        // 
        this.uctScrollIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
        this.uctScrollIcon.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.uctScrollIcon.DefaultWidth = 160;
        this.uctScrollIcon.FontLabelText = null;
        this.uctScrollIcon.FileFilter = StringResolver.GetString(1998691819);
        this.uctScrollIcon.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.uctScrollIcon.InputKind = DynamicFieldControl.EditorKind.File;
        this.uctScrollIcon.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998690912))));
        this.uctScrollIcon.PictureKey = StringResolver.GetString(1998690942);
        this.uctScrollIcon.IconSize = new System.Drawing.Size(32, 32);
        this.uctScrollIcon.Location = new System.Drawing.Point(15, 76);
        this.uctScrollIcon.Margin = new System.Windows.Forms.Padding(15, 8, 18, 0);
        this.uctScrollIcon.Name = StringResolver.GetString(1998690840);
        this.uctScrollIcon.DropDownEditable = true;
        this.uctScrollIcon.Size = new System.Drawing.Size(458, 30);
        this.uctScrollIcon.TabIndex = 2;
        this.uctScrollIcon.Text = StringResolver.GetString(1998690860);
        // 
        // drpHorizontalBarPosition
        // 
        this.drpHorizontalBarPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
        this.drpHorizontalBarPosition.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.drpHorizontalBarPosition.DefaultWidth = 160;
        this.drpHorizontalBarPosition.FontLabelText = null;
        this.drpHorizontalBarPosition.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.drpHorizontalBarPosition.InputKind = DynamicFieldControl.EditorKind.Alignment;
        this.drpHorizontalBarPosition.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998691008))));
        this.drpHorizontalBarPosition.Location = new System.Drawing.Point(15, 190);
        this.drpHorizontalBarPosition.Margin = new System.Windows.Forms.Padding(15, 8, 18, 0);
        this.drpHorizontalBarPosition.Name = StringResolver.GetString(1998691039);
        this.drpHorizontalBarPosition.PositionScope = DynamicFieldControl.AlignmentGroup.Vertical;
        this.drpHorizontalBarPosition.Centered = false;
        this.drpHorizontalBarPosition.Size = new System.Drawing.Size(210, 30);
        this.drpHorizontalBarPosition.TabIndex = 5;
        this.drpHorizontalBarPosition.Text = StringResolver.GetString(1998691110);
        // 
        // cmbAttentionSeekerEffect
        // 
        this.cmbAttentionSeekerEffect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
        this.cmbAttentionSeekerEffect.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cmbAttentionSeekerEffect.DefaultWidth = 160;
        this.cmbAttentionSeekerEffect.FontLabelText = null;
        this.cmbAttentionSeekerEffect.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cmbAttentionSeekerEffect.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.cmbAttentionSeekerEffect.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998691056))));
        this.cmbAttentionSeekerEffect.Location = new System.Drawing.Point(15, 228);
        this.cmbAttentionSeekerEffect.Margin = new System.Windows.Forms.Padding(15, 8, 18, 0);
        this.cmbAttentionSeekerEffect.Name = StringResolver.GetString(1998690954);
        this.cmbAttentionSeekerEffect.DropDownEditable = true;
        this.cmbAttentionSeekerEffect.Size = new System.Drawing.Size(458, 30);
        this.cmbAttentionSeekerEffect.TabIndex = 6;
        this.cmbAttentionSeekerEffect.Text = StringResolver.GetString(1998691150);
        // 
        // cmbLinkTo
        // 
        this.cmbLinkTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
        this.cmbLinkTo.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cmbLinkTo.DefaultWidth = 160;
        this.cmbLinkTo.FontLabelText = null;
        this.cmbLinkTo.LinkUnderlined = false;
        this.cmbLinkTo.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cmbLinkTo.InputKind = DynamicFieldControl.EditorKind.Link;
        this.cmbLinkTo.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998690970))));
        this.cmbLinkTo.Location = new System.Drawing.Point(15, 266);
        this.cmbLinkTo.Margin = new System.Windows.Forms.Padding(15, 8, 18, 0);
        this.cmbLinkTo.Name = StringResolver.GetString(1998690990);
        this.cmbLinkTo.Size = new System.Drawing.Size(458, 30);
        this.cmbLinkTo.TabIndex = 7;
        this.cmbLinkTo.Text = StringResolver.GetString(1998638800);
        // 
        // drpBoxPosition
        // 
        this.drpBoxPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
        this.drpBoxPosition.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.drpBoxPosition.DefaultWidth = 160;
        this.drpBoxPosition.FontLabelText = null;
        this.drpBoxPosition.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.drpBoxPosition.InputKind = DynamicFieldControl.EditorKind.Alignment;
        this.drpBoxPosition.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998691000))));
        this.drpBoxPosition.Location = new System.Drawing.Point(15, 152);
        this.drpBoxPosition.Margin = new System.Windows.Forms.Padding(15, 8, 18, 0);
        this.drpBoxPosition.Name = StringResolver.GetString(1998690640);
        this.drpBoxPosition.PositionScope = DynamicFieldControl.AlignmentGroup.Corner;
        this.drpBoxPosition.Size = new System.Drawing.Size(210, 30);
        this.drpBoxPosition.TabIndex = 4;
        this.drpBoxPosition.Text = StringResolver.GetString(1998691110);
        // 
        // uctBackground
        // 
        this.uctBackground.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.uctBackground.DefaultWidth = 160;
        this.uctBackground.FontLabelText = null;
        this.uctBackground.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.uctBackground.InputKind = DynamicFieldControl.EditorKind.Color;
        this.uctBackground.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998690662))));
        this.uctBackground.Location = new System.Drawing.Point(15, 114);
        this.uctBackground.Margin = new System.Windows.Forms.Padding(15, 8, 0, 0);
        this.uctBackground.Name = StringResolver.GetString(1998690687);
        this.uctBackground.Size = new System.Drawing.Size(230, 30);
        this.uctBackground.TabIndex = 3;
        this.uctBackground.Text = StringResolver.GetString(1998690578);
        // 
        // uctImage
        // 
        this.uctImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
        this.uctImage.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.uctImage.DefaultWidth = 160;
        this.uctImage.FontLabelText = null;
        this.uctImage.FileFilter = StringResolver.GetString(1998691833);
        this.uctImage.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.uctImage.InputKind = DynamicFieldControl.EditorKind.File;
        this.uctImage.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998690593))));
        this.uctImage.Location = new System.Drawing.Point(15, 38);
        this.uctImage.Margin = new System.Windows.Forms.Padding(15, 8, 18, 0);
        this.uctImage.Name = StringResolver.GetString(1998690618);
        this.uctImage.UseAccessibility = true;
        this.uctImage.ShowThumbnails = true;
        this.uctImage.Size = new System.Drawing.Size(458, 30);
        this.uctImage.TabIndex = 1;
        this.uctImage.Text = StringResolver.GetString(1998691221);
        // 
        // labelAdsImage
        // 
        this.labelAdsImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
        this.labelAdsImage.TextColor = System.Drawing.Color.Black;
        this.labelAdsImage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.labelAdsImage.Location = new System.Drawing.Point(0, 10);
        this.labelAdsImage.LineMargin = new System.Windows.Forms.Padding(0, 10, 18, 0);
        this.labelAdsImage.Name = StringResolver.GetString(1998690757);
        this.labelAdsImage.Size = new System.Drawing.Size(473, 20);
        this.labelAdsImage.TabIndex = 0;
        this.labelAdsImage.Text = StringResolver.GetString(1998690757);
        this.labelAdsImage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // uctSoundFile
        // 
        this.uctSoundFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
        this.uctSoundFile.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.uctSoundFile.DefaultWidth = 160;
        this.uctSoundFile.FontLabelText = null;
        this.uctSoundFile.FileFilter = StringResolver.GetString(1998690779);
        this.uctSoundFile.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.uctSoundFile.InputKind = DynamicFieldControl.EditorKind.File;
        this.uctSoundFile.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998690785))));
        this.uctSoundFile.Location = new System.Drawing.Point(15, 304);
        this.uctSoundFile.Margin = new System.Windows.Forms.Padding(15, 8, 18, 0);
        this.uctSoundFile.Name = StringResolver.GetString(1998690810);
        this.uctSoundFile.Size = new System.Drawing.Size(458, 30);
        this.uctSoundFile.TabIndex = 8;
        this.uctSoundFile.Text = StringResolver.GetString(1998690693);
        // 
        // linkLabelShowTo
        // 
        this.linkLabelShowTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
        this.linkLabelShowTo.AutoSize = true;
        this.tableLayoutMain.SetColumnSpan(this.linkLabelShowTo, 2);
        this.linkLabelShowTo.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F);
        this.linkLabelShowTo.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
        this.linkLabelShowTo.Location = new System.Drawing.Point(12, 35);
        this.linkLabelShowTo.Margin = new System.Windows.Forms.Padding(12, 12, 3, 8);
        this.linkLabelShowTo.Name = StringResolver.GetString(1998690708);
        this.linkLabelShowTo.Size = new System.Drawing.Size(1011, 17);
        this.linkLabelShowTo.TabIndex = 2;
        this.linkLabelShowTo.Text = StringResolver.GetString(1998690708);
        // 
        // panelVisibility
        // 
        this.panelVisibility.Controls.Add(this.dtpEndVisible);
        this.panelVisibility.Controls.Add(this.dtpStartVisible);
        this.panelVisibility.Controls.Add(this.numDelay);
        this.panelVisibility.Controls.Add(this.rsOnlyOnce);
        this.panelVisibility.Controls.Add(this.rsLoadDelay);
        this.panelVisibility.Controls.Add(this.rsEndDateActive);
        this.panelVisibility.Controls.Add(this.rsStartDateActive);
        this.panelVisibility.Controls.Add(this.tgVisibileInPages);
        this.panelVisibility.Controls.Add(this.labelShowTo);
        this.panelVisibility.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelVisibility.Enabled = false;
        this.panelVisibility.Location = new System.Drawing.Point(471, 60);
        this.panelVisibility.Margin = new System.Windows.Forms.Padding(16, 0, 0, 0);
        this.panelVisibility.Name = StringResolver.GetString(1998690736);
        this.tableLayoutMain.SetRowSpan(this.panelVisibility, 3);
        this.panelVisibility.Size = new System.Drawing.Size(497, 245);
        this.panelVisibility.TabIndex = 5;
        // 
        // dtpEndVisible
        // 
        this.dtpEndVisible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
        this.dtpEndVisible.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.dtpEndVisible.IconSide = DynamicFieldControl.FieldState.Compact;
        this.dtpEndVisible.FontLabelText = null;
        this.dtpEndVisible.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dtpEndVisible.InputKind = DynamicFieldControl.EditorKind.Date;
        this.dtpEndVisible.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998690370))));
        this.dtpEndVisible.Location = new System.Drawing.Point(192, 118);
        this.dtpEndVisible.Name = StringResolver.GetString(1998690396);
        this.dtpEndVisible.Size = new System.Drawing.Size(244, 30);
        this.dtpEndVisible.TabIndex = 10;
        // 
        // dtpStartVisible
        // 
        this.dtpStartVisible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
        this.dtpStartVisible.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.dtpStartVisible.IconSide = DynamicFieldControl.FieldState.Compact;
        this.dtpStartVisible.FontLabelText = null;
        this.dtpStartVisible.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dtpStartVisible.InputKind = DynamicFieldControl.EditorKind.Date;
        this.dtpStartVisible.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998690420))));
        this.dtpStartVisible.Location = new System.Drawing.Point(192, 82);
        this.dtpStartVisible.Name = StringResolver.GetString(1998690324);
        this.dtpStartVisible.Size = new System.Drawing.Size(244, 30);
        this.dtpStartVisible.TabIndex = 9;
        // 
        // numDelay
        // 
        this.numDelay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
        this.numDelay.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.numDelay.IconSide = DynamicFieldControl.FieldState.Compact;
        this.numDelay.FontLabelText = null;
        this.numDelay.Enabled = false;
        this.numDelay.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.numDelay.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.numDelay.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998690354))));
        this.numDelay.Location = new System.Drawing.Point(192, 153);
        this.numDelay.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.numDelay.Name = StringResolver.GetString(1998690503);
        this.numDelay.AllowNegative = true;
        this.numDelay.Size = new System.Drawing.Size(90, 30);
        this.numDelay.TabIndex = 7;
        // 
        // rsOnlyOnce
        // 
        this.rsOnlyOnce.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.rsOnlyOnce.AutoSize = true;
        this.rsOnlyOnce.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.rsOnlyOnce.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.rsOnlyOnce.Location = new System.Drawing.Point(14, 191);
        this.rsOnlyOnce.OuterMargin = new System.Windows.Forms.Padding(15, 9, 3, 3);
        this.rsOnlyOnce.Name = StringResolver.GetString(1998690518);
        this.rsOnlyOnce.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.rsOnlyOnce.Size = new System.Drawing.Size(116, 21);
        this.rsOnlyOnce.TabIndex = 8;
        this.rsOnlyOnce.Text = StringResolver.GetString(1998690518);
        // 
        // rsLoadDelay
        // 
        this.rsLoadDelay.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.rsLoadDelay.AutoSize = true;
        this.rsLoadDelay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.rsLoadDelay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.rsLoadDelay.Location = new System.Drawing.Point(14, 156);
        this.rsLoadDelay.OuterMargin = new System.Windows.Forms.Padding(3, 11, 3, 3);
        this.rsLoadDelay.Name = StringResolver.GetString(1998690535);
        this.rsLoadDelay.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.rsLoadDelay.Size = new System.Drawing.Size(97, 21);
        this.rsLoadDelay.TabIndex = 6;
        this.rsLoadDelay.Text = StringResolver.GetString(1998690535);
        this.rsLoadDelay.AddClickListener(new System.EventHandler(this.rsLoadDelay_CheckedChangedEvent));
        // 
        // rsEndDateActive
        // 
        this.rsEndDateActive.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.rsEndDateActive.AutoSize = true;
        this.rsEndDateActive.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.rsEndDateActive.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.rsEndDateActive.Location = new System.Drawing.Point(14, 121);
        this.rsEndDateActive.OuterMargin = new System.Windows.Forms.Padding(3, 11, 3, 3);
        this.rsEndDateActive.Name = StringResolver.GetString(1998690550);
        this.rsEndDateActive.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.rsEndDateActive.Size = new System.Drawing.Size(160, 21);
        this.rsEndDateActive.TabIndex = 4;
        this.rsEndDateActive.Text = StringResolver.GetString(1998690550);
        this.rsEndDateActive.AddClickListener(new System.EventHandler(this.rsLoadDelay_CheckedChangedEvent));
        // 
        // rsStartDateActive
        // 
        this.rsStartDateActive.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.rsStartDateActive.AutoSize = true;
        this.rsStartDateActive.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.rsStartDateActive.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.rsStartDateActive.Location = new System.Drawing.Point(14, 85);
        this.rsStartDateActive.OuterMargin = new System.Windows.Forms.Padding(3, 11, 3, 3);
        this.rsStartDateActive.Name = StringResolver.GetString(1998690446);
        this.rsStartDateActive.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.rsStartDateActive.Size = new System.Drawing.Size(166, 21);
        this.rsStartDateActive.TabIndex = 2;
        this.rsStartDateActive.Text = StringResolver.GetString(1998690446);
        this.rsStartDateActive.AddClickListener(new System.EventHandler(this.rsLoadDelay_CheckedChangedEvent));
        // 
        // tgVisibileInPages
        // 
        this.tgVisibileInPages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
        this.tgVisibileInPages.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.tgVisibileInPages.FontLabelText = null;
        this.tgVisibileInPages.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tgVisibileInPages.InputKind = DynamicFieldControl.EditorKind.Pages;
        this.tgVisibileInPages.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998690468))));
        this.tgVisibileInPages.Location = new System.Drawing.Point(17, 40);
        this.tgVisibileInPages.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.tgVisibileInPages.Name = StringResolver.GetString(1998690118);
        this.tgVisibileInPages.Size = new System.Drawing.Size(419, 30);
        this.tgVisibileInPages.TabIndex = 1;
        this.tgVisibileInPages.Text = StringResolver.GetString(1998690142);
        // 
        // AdvertisingSettingsPane
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutMain);
        this.Name = StringResolver.GetString(1998690166);
        this.Size = new System.Drawing.Size(1068, 700);
        this.Controls.SetChildIndex(this.StatusLabel, 0);
        this.Controls.SetChildIndex(this.Caption, 0);
        this.Controls.SetChildIndex(this.tableLayoutMain, 0);
        this.panelTop.ResumeLayout(false);
        this.panelCornerType.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
        this.tableLayoutMain.ResumeLayout(false);
        this.tableLayoutMain.PerformLayout();
        this.tableLayoutPanelContents.ResumeLayout(false);
        this.panelVisibility.ResumeLayout(false);
        this.panelVisibility.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion Private Methods
}
