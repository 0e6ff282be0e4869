/*
 * Edits one title object in a settings pane and shows a live HTML preview of it. PopulateOptions
 * fills the drop-downs and builds per-variant dictionaries of style and effect parameters, so it
 * must run before LoadFromObject, which indexes those dictionaries. LoadFromObject then copies the
 * object into the fields and turns rendering on, and SaveToObject writes the fields back.
 * Switching the style or effect type stores the shown values under the old variant and loads the
 * remembered ones for the new variant. Each preview builds a throwaway title from the fields,
 * writes its HTML under the local web server's document root and points an embedded browser at it,
 * with two flags merging refreshes that arrive mid-render.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NorroTor.BL.Core.Helpers;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Objects.TitleStyles;
using NorroTor.Browser;
using NorroTor.Core.Helpers;
using NorroTor.Core.Helpers.AI.Request;
using NorroTor.UI;

/// <summary>
/// Besides the pane contract, supplies the lists of AI creation and edit request kinds offered for
/// titles.
/// </summary>
public sealed class ObjectTitlePane : ObjectPaneBase, IAiRequestProvider
{
    /// <summary>
    /// Stays true until LoadFromObject has filled every field. While it is set, RefreshPreview and
    /// RenderPreview do nothing, so field changes made during loading never render a half-filled
    /// title.
    /// </summary>
    private bool isLoading = true;

    /// <summary>
    /// Set once by LoadFromObject; a second gate so that nothing renders before any object has been
    /// loaded.
    /// </summary>
    private bool isLoaded = false;

    /// <summary>
    /// Set by PrepareClose so that refreshes arriving while the pane closes, such as a resize, no
    /// longer recreate the browser or rewrite the preview file.
    /// </summary>
    private bool isClosing = false;

    /// <summary>
    /// Created lazily on the first render and disposed in PrepareClose. Null means either no render
    /// has run yet or the pane is closing.
    /// </summary>
    private BrowserControl previewBrowser = null;

    /// <summary>
    /// True from the start of RenderPreview until the browser reports the document complete; a
    /// refresh that arrives meanwhile only sets renderPending.
    /// </summary>
    private bool isRendering = false;

    /// <summary>
    /// Collapses any number of refresh requests made during one render into a single follow-up
    /// render, started from OnPreviewDocumentCompleted.
    /// </summary>
    private bool renderPending = false;

    /// <summary>
    /// Remembered color per style variant. These dictionaries hold only the keys that
    /// ShowStyleFields and LoadStyleSettings read for each variant (Multiple and Neon have no
    /// color, for example), so a new case reading another key would throw KeyNotFoundException.
    /// </summary>
    private Dictionary<TitleStyleType, XMLColor> styleColors = null;

    private Dictionary<TitleStyleType, int> styleDistancesX = null;

    private Dictionary<TitleStyleType, int> styleDistancesY = null;

    private Dictionary<TitleStyleType, int> styleDiffusions = null;

    /// <summary>
    /// The style variant whose values currently sit in the shared fields. OnStyleTypeChanged saves
    /// the fields into this variant's entries before switching.
    /// </summary>
    private TitleStyleType currentStyleType = TitleStyleType.None;

    /// <summary>
    /// Remembered rotation angle; only the Rotation key exists.
    /// </summary>
    private Dictionary<TitleEffectType, int> rotationAngles = null;

    private Dictionary<TitleEffectType, int> effectAnglesX = null;

    private Dictionary<TitleEffectType, int> effectAnglesY = null;

    /// <summary>
    /// Same role as currentStyleType, for the effect fields.
    /// </summary>
    private TitleEffectType currentEffectType = TitleEffectType.None;

    private IContainer components;

    private Panel settingsPanel;

    private Panel previewSidePanel;

    private SeparatorLabel previewSeparator;

    /// <summary>
    /// Host panel into which RenderPreview docks the lazily created browser; its background color
    /// is passed into the preview HTML.
    /// </summary>
    private Panel previewPanel;

    private SeparatorLabel textSeparator;

    private TableLayoutPanel layoutTable;

    private DynamicFieldControl fontField;

    private DynamicFieldControl styleColorField;

    private SeparatorLabel styleSeparator;

    private DynamicFieldControl textField;

    private SeparatorLabel effectSeparator;

    private SeparatorLabel htmlSeparator;

    private DynamicFieldControl tagTypeField;

    private DynamicFieldControl alignmentField;

    private DynamicFieldControl backgroundColorField;

    private DynamicFieldControl textColorField;

    private DynamicFieldControl rotationAngleField;

    private DynamicFieldControl effectAngleYField;

    private DynamicFieldControl effectAngleXField;

    private DynamicFieldControl effectTypeField;

    private DynamicFieldControl styleTypeField;

    private DynamicFieldControl distanceYField;

    private DynamicFieldControl diffusionField;

    private DynamicFieldControl linkField;

    private DynamicFieldControl distanceXField;

    /// <summary>
    /// Acts as a check box; its click handler writes FitFontSize straight to the object.
    /// </summary>
    private ActionLabel fitFontSizeCheck;

    /// <summary>
    /// InitializeComponent must run first so that the localizer finds the controls it translates.
    /// </summary>
    public ObjectTitlePane()
    {
        this.InitializeComponent();
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1998974865));
    }

    public override PaneEnum PaneType()
    {
        return PaneEnum.ObjectTitle;
    }

    /// <summary>
    /// Items are added in the order Enum.GetValues returns them. Elsewhere DropDownIndex is cast
    /// straight to the enum and back, which holds only while each enum's values run from zero
    /// without gaps in that order.
    /// </summary>
    public override void PopulateOptions()
    {
        base.PopulateOptions();
        foreach (TitleStyleType tst in Enum.GetValues(typeof(TitleStyleType)))
        {
            this.styleTypeField.DropDownItems.Add(tst.ToString());
        }

        foreach (TitleEffectType tet in Enum.GetValues(typeof(TitleEffectType)))
        {
            this.effectTypeField.DropDownItems.Add(tet.ToString());
        }

        foreach (ObjectTitle.HtmlTagType htt in Enum.GetValues(typeof(ObjectTitle.HtmlTagType)))
        {
            // Undefined is shown as a translated label rather than its enum name; its index still
            // matches its value.
            this.tagTypeField.DropDownItems.Add(htt == ObjectTitle.HtmlTagType.Undefined ? ControlLocalizer.Translate(StringResolver.GetString(1998974887)) : htt.ToString());
        }

        // Seed parameters per variant. They are overwritten by the loaded object's values for its
        // own variant and by whatever the user last entered for each variant. For example,
        // choosing DropShadow first shows distances 3, 3 and diffusion 3, and choosing Shadow3D
        // shows 30 and 15. Shadow3D's X value of 30 fits the 45 cap that ShowStyleFields sets for
        // it.
        this.styleColors = new Dictionary<TitleStyleType, XMLColor>() {
            { TitleStyleType.DropShadow, new XMLColor() { R = 128, G = 128, B = 128, A = 255 } },
            { TitleStyleType.LongShadow, new XMLColor() { R = 128, G = 128, B = 128, A = 255 } },
            { TitleStyleType.Gradient, new XMLColor() { R = 192, G = 0, B = 0, A = 255 } },
            { TitleStyleType.Effect3D, new XMLColor() { R = 128, G = 128, B = 128, A = 255 } },
            { TitleStyleType.Shadow3D, new XMLColor() { R = 128, G = 128, B = 128, A = 255 } },
        };
        this.styleDistancesX = new Dictionary<TitleStyleType, int>() {
            { TitleStyleType.DropShadow, 3 },
            { TitleStyleType.LongShadow, 5 },
            { TitleStyleType.Effect3D, 5 },
            { TitleStyleType.Shadow3D, 30 },
            { TitleStyleType.Multiple, 10 },
        };
        this.styleDistancesY = new Dictionary<TitleStyleType, int>() {
            { TitleStyleType.DropShadow, 3 },
            { TitleStyleType.LongShadow, 5 },
            { TitleStyleType.Effect3D, 5 },
            { TitleStyleType.Shadow3D, 15 },
            { TitleStyleType.Multiple, 10 },
        };
        this.styleDiffusions = new Dictionary<TitleStyleType, int>() {
            { TitleStyleType.DropShadow, 3 },
            { TitleStyleType.Gradient, 5 },
            { TitleStyleType.Neon, 3 },
            { TitleStyleType.Multiple, 5 },
        };
        this.effectAnglesX = new Dictionary<TitleEffectType, int>() {
            { TitleEffectType.Perspective, -20 },
            { TitleEffectType.Skew, 20 },
        };
        this.effectAnglesY = new Dictionary<TitleEffectType, int>() {
            { TitleEffectType.Perspective, 20 },
            { TitleEffectType.Skew, 0 },
        };
        this.rotationAngles = new Dictionary<TitleEffectType, int>() {
            { TitleEffectType.Rotation, -10 },
        };
    }

    /// <summary>
    /// Fields are filled while isLoading is still true, so any refresh they trigger is ignored. The
    /// flags flip only at the end, and then one explicit refresh draws the first preview.
    /// </summary>
    public override void LoadFromObject()
    {
        base.LoadFromObject();
        // An empty or null text is replaced by a translated placeholder, so saving without edits
        // stores the placeholder rather than an empty string.
        this.textField.RawText = string.IsNullOrEmpty(this.GetObject().Text) ? ControlLocalizer.Translate(StringResolver.GetString(1998974911)) : this.GetObject().Text;
        this.fontField.Font = this.GetObject().Font;
        this.textColorField.FillColor = this.GetObject().TextColor;
        this.backgroundColorField.FillColor = this.GetObject().BackgroundColor;
        this.alignmentField.Alignment = this.GetObject().Alignment;
        this.styleTypeField.DropDownIndex = (int)this.GetObject().Style.Type;
        this.LoadStyleSettings(this.GetObject());
        this.effectTypeField.DropDownIndex = (int)this.GetObject().Effect.Type;
        this.LoadEffectSettings(this.GetObject());
        this.tagTypeField.DropDownIndex = (int)this.GetObject().TagType;
        this.linkField.LinkTarget = this.GetObject().Link;
        this.fitFontSizeCheck.Checked = this.GetObject().FitFontSize;
        this.isLoading = false;
        this.isLoaded = true;
        this.RefreshPreview(null, null);
    }

    /// <summary>
    /// Style and effect are rebuilt from the fields currently shown. Values entered for other
    /// variants during the session are therefore not saved; only the selected variant's parameters
    /// reach the object.
    /// </summary>
    public override bool SaveToObject()
    {
        this.GetObject().Text = this.textField.RawText;
        this.GetObject().Font = this.fontField.Font;
        this.GetObject().TextColor = this.textColorField.FillColor;
        this.GetObject().BackgroundColor = this.backgroundColorField.FillColor;
        this.GetObject().Alignment = this.alignmentField.Alignment;
        this.GetObject().Style = this.BuildStyle();
        this.GetObject().Effect = this.BuildEffect();
        this.GetObject().TagType = (ObjectTitle.HtmlTagType)this.tagTypeField.DropDownIndex;
        this.GetObject().Link = this.linkField.LinkTarget;
        this.GetObject().FitFontSize = this.fitFontSizeCheck.Checked;
        return base.SaveToObject();
    }

    private void OnPaneResize(object sender, EventArgs e)
    {
        // The preview HTML is sized to the browser, so a resize renders again. Before loading or
        // while closing the call does nothing.
        this.RefreshPreview(null, null);
    }

    /// <summary>
    /// Precondition: Style.Type must match the runtime class of Style, since each case casts with
    /// as and reads through the result. The loaded values replace the seeds for that variant only,
    /// and ShowStyleFields then puts them into the fields.
    /// </summary>
    private void LoadStyleSettings(ObjectTitle sot)
    {
        TitleStyle ot = sot.Style;
        switch (ot.Type)
        {
            case TitleStyleType.DropShadow:
                DropShadowTitleStyle ts = ot as DropShadowTitleStyle;
                this.styleColors[TitleStyleType.DropShadow] = ts.StyleColor;
                this.styleDistancesX[TitleStyleType.DropShadow] = ts.DistanceX;
                this.styleDistancesY[TitleStyleType.DropShadow] = ts.DistanceY;
                this.styleDiffusions[TitleStyleType.DropShadow] = ts.Diffusion;
                break;
            case TitleStyleType.Effect3D:
                Effect3DTitleStyle ts1 = ot as Effect3DTitleStyle;
                this.styleColors[TitleStyleType.Effect3D] = ts1.StyleColor;
                this.styleDistancesX[TitleStyleType.Effect3D] = ts1.DistanceX;
                this.styleDistancesY[TitleStyleType.Effect3D] = ts1.DistanceY;
                break;
            case TitleStyleType.Gradient:
                // The Gradient variant is stored as a GlowTitleStyle; BuildStyle makes the same
                // pairing.
                GlowTitleStyle ts2 = ot as GlowTitleStyle;
                this.styleColors[TitleStyleType.Gradient] = ts2.StyleColor;
                this.styleDiffusions[TitleStyleType.Gradient] = ts2.Diffusion;
                break;
            case TitleStyleType.LongShadow:
                LongShadowTitleStyle ts3 = ot as LongShadowTitleStyle;
                this.styleColors[TitleStyleType.LongShadow] = ts3.StyleColor;
                this.styleDistancesX[TitleStyleType.LongShadow] = ts3.DistanceX;
                this.styleDistancesY[TitleStyleType.LongShadow] = ts3.DistanceY;
                break;
            case TitleStyleType.Multiple:
                MultipleTitleStyle ts4 = ot as MultipleTitleStyle;
                this.styleDiffusions[TitleStyleType.Multiple] = ts4.Diffusion;
                this.styleDistancesX[TitleStyleType.Multiple] = ts4.DistanceX;
                this.styleDistancesY[TitleStyleType.Multiple] = ts4.DistanceY;
                break;
            case TitleStyleType.Neon:
                NeonTitleStyle ts5 = ot as NeonTitleStyle;
                this.styleDiffusions[TitleStyleType.Neon] = ts5.Diffusion;
                break;
            case TitleStyleType.Shadow3D:
                Shadow3DTitleStyle ts6 = ot as Shadow3DTitleStyle;
                this.styleColors[TitleStyleType.Shadow3D] = ts6.StyleColor;
                this.styleDistancesX[TitleStyleType.Shadow3D] = ts6.DistanceX;
                this.styleDistancesY[TitleStyleType.Shadow3D] = ts6.DistanceY;
                break;
        }

        this.ShowStyleFields(ot.Type);
    }

    /// <summary>
    /// Same pattern as LoadStyleSettings. The fields are shown again after the switch, so they end
    /// up displaying the object's angles rather than the seed values shown by the first call.
    /// </summary>
    private void LoadEffectSettings(ObjectTitle sot)
    {
        TitleEffect ot = sot.Effect;
        this.ShowEffectFields(ot.Type);
        switch (ot.Type)
        {
            case TitleEffectType.Perspective:
                PerspectiveTitleEffect ate = ot as PerspectiveTitleEffect;
                this.effectAnglesX[TitleEffectType.Perspective] = ate.AngleX;
                this.effectAnglesY[TitleEffectType.Perspective] = ate.AngleY;
                break;
            case TitleEffectType.Rotation:
                RotationTitleEffect ate1 = ot as RotationTitleEffect;
                this.rotationAngles[TitleEffectType.Rotation] = ate1.Angle;
                break;
            case TitleEffectType.Skew:
                SkewTitleEffect ate2 = ot as SkewTitleEffect;
                this.effectAnglesX[TitleEffectType.Skew] = ate2.AngleX;
                this.effectAnglesY[TitleEffectType.Skew] = ate2.AngleY;
                break;
        }

        this.ShowEffectFields(ot.Type);
    }

    /// <summary>
    /// Shows only the fields the variant uses and fills them from the remembered values. Hidden
    /// fields keep stale values, but BuildStyle ignores them for that variant.
    /// </summary>
    private void ShowStyleFields(TitleStyleType isa)
    {
        switch (isa)
        {
            case TitleStyleType.DropShadow:
                this.styleColorField.Visible = true;
                this.distanceXField.Visible = true;
                // The X maximum is set to 100 in every case that shows distance except Shadow3D,
                // which lowers it to 45, so leaving Shadow3D restores the wider range.
                this.distanceXField.MaximumValue = 100;
                this.distanceYField.Visible = true;
                this.diffusionField.Visible = true;
                // With the color shown, diffusion sits in the second row (Top 324, level with
                // distance Y). For Multiple and Neon, which have no color, it moves up to the
                // first row (Top 288) into the color field's slot.
                this.diffusionField.Top = this.distanceYField.Top;
                this.styleColorField.FillColor = this.styleColors[TitleStyleType.DropShadow];
                this.distanceXField.NumericValue = this.styleDistancesX[TitleStyleType.DropShadow];
                this.distanceYField.NumericValue = this.styleDistancesY[TitleStyleType.DropShadow];
                this.diffusionField.NumericValue = this.styleDiffusions[TitleStyleType.DropShadow];
                break;
            case TitleStyleType.Effect3D:
                this.styleColorField.Visible = true;
                this.distanceXField.Visible = true;
                this.distanceXField.MaximumValue = 100;
                this.distanceYField.Visible = true;
                this.diffusionField.Visible = false;
                this.styleColorField.FillColor = this.styleColors[TitleStyleType.Effect3D];
                this.distanceXField.NumericValue = this.styleDistancesX[TitleStyleType.Effect3D];
                this.distanceYField.NumericValue = this.styleDistancesY[TitleStyleType.Effect3D];
                break;
            case TitleStyleType.Gradient:
                this.styleColorField.Visible = true;
                this.distanceXField.Visible = false;
                this.distanceYField.Visible = false;
                this.diffusionField.Visible = true;
                this.diffusionField.Top = this.distanceYField.Top;
                this.styleColorField.FillColor = this.styleColors[TitleStyleType.Gradient];
                this.diffusionField.NumericValue = this.styleDiffusions[TitleStyleType.Gradient];
                break;
            case TitleStyleType.LongShadow:
                this.styleColorField.Visible = true;
                this.distanceXField.Visible = true;
                this.distanceXField.MaximumValue = 100;
                this.distanceYField.Visible = true;
                this.diffusionField.Visible = false;
                this.styleColorField.FillColor = this.styleColors[TitleStyleType.LongShadow];
                this.distanceXField.NumericValue = this.styleDistancesX[TitleStyleType.LongShadow];
                this.distanceYField.NumericValue = this.styleDistancesY[TitleStyleType.LongShadow];
                break;
            case TitleStyleType.Multiple:
                this.styleColorField.Visible = false;
                this.distanceXField.Visible = true;
                this.distanceXField.MaximumValue = 100;
                this.distanceYField.Visible = true;
                this.diffusionField.Visible = true;
                this.diffusionField.Top = this.distanceXField.Top;
                this.distanceXField.NumericValue = this.styleDistancesX[TitleStyleType.Multiple];
                this.distanceYField.NumericValue = this.styleDistancesY[TitleStyleType.Multiple];
                this.diffusionField.NumericValue = this.styleDiffusions[TitleStyleType.Multiple];
                break;
            case TitleStyleType.Neon:
                this.styleColorField.Visible = false;
                this.distanceXField.Visible = false;
                this.distanceYField.Visible = false;
                this.diffusionField.Visible = true;
                this.diffusionField.Top = this.distanceXField.Top;
                this.diffusionField.NumericValue = this.styleDiffusions[TitleStyleType.Neon];
                break;
            case TitleStyleType.Shadow3D:
                this.styleColorField.Visible = true;
                this.distanceXField.Visible = true;
                // Shadow3D caps distance X at 45, while Y keeps its 100 range.
                this.distanceXField.MaximumValue = 45;
                this.distanceYField.Visible = true;
                this.diffusionField.Visible = false;
                this.styleColorField.FillColor = this.styleColors[TitleStyleType.Shadow3D];
                this.distanceXField.NumericValue = this.styleDistancesX[TitleStyleType.Shadow3D];
                this.distanceYField.NumericValue = this.styleDistancesY[TitleStyleType.Shadow3D];
                break;
            // None and any index outside the enum hide all four parameter fields.
            case TitleStyleType.None:
            default:
                this.styleColorField.Visible = false;
                this.distanceXField.Visible = false;
                this.distanceYField.Visible = false;
                this.diffusionField.Visible = false;
                break;
        }
    }

    /// <summary>
    /// Rotation uses its own field, placed at the same spot as the angle X field, so each case
    /// shows only one of the two.
    /// </summary>
    private void ShowEffectFields(TitleEffectType ate)
    {
        switch (ate)
        {
            case TitleEffectType.Rotation:
                this.rotationAngleField.Visible = true;
                this.effectAngleXField.Visible = false;
                this.effectAngleYField.Visible = false;
                this.rotationAngleField.NumericValue = this.rotationAngles[TitleEffectType.Rotation];
                break;
            case TitleEffectType.Skew:
                this.rotationAngleField.Visible = false;
                this.effectAngleXField.Visible = true;
                this.effectAngleYField.Visible = true;
                this.effectAngleXField.NumericValue = this.effectAnglesX[TitleEffectType.Skew];
                this.effectAngleYField.NumericValue = this.effectAnglesY[TitleEffectType.Skew];
                break;
            case TitleEffectType.Perspective:
                this.rotationAngleField.Visible = false;
                this.effectAngleXField.Visible = true;
                this.effectAngleYField.Visible = true;
                this.effectAngleXField.NumericValue = this.effectAnglesX[TitleEffectType.Perspective];
                this.effectAngleYField.NumericValue = this.effectAnglesY[TitleEffectType.Perspective];
                break;
            case TitleEffectType.None:
            default:
                this.rotationAngleField.Visible = false;
                this.effectAngleXField.Visible = false;
                this.effectAngleYField.Visible = false;
                break;
        }
    }

    /// <summary>
    /// Runs when the style drop-down changes. The values in the shared fields belong to
    /// currentStyleType, so they are saved under that variant before ShowStyleFields overwrites the
    /// fields with the new variant's remembered values. Example: DropShadow showing distances 7, 4;
    /// switching to Neon stores 7, 4 under DropShadow, and switching back shows 7, 4 again.
    /// currentStyleType is updated last, after the refresh.
    /// </summary>
    private void OnStyleTypeChanged(object sender, EventArgs e)
    {
        switch (this.currentStyleType)
        {
            case TitleStyleType.DropShadow:
                this.styleColors[TitleStyleType.DropShadow] = this.styleColorField.FillColor;
                this.styleDistancesX[TitleStyleType.DropShadow] = (int)this.distanceXField.NumericValue;
                this.styleDistancesY[TitleStyleType.DropShadow] = (int)this.distanceYField.NumericValue;
                this.styleDiffusions[TitleStyleType.DropShadow] = (int)this.diffusionField.NumericValue;
                break;
            case TitleStyleType.Effect3D:
                this.styleColors[TitleStyleType.Effect3D] = this.styleColorField.FillColor;
                this.styleDistancesX[TitleStyleType.Effect3D] = (int)this.distanceXField.NumericValue;
                this.styleDistancesY[TitleStyleType.Effect3D] = (int)this.distanceYField.NumericValue;
                break;
            case TitleStyleType.Gradient:
                this.styleColors[TitleStyleType.Gradient] = this.styleColorField.FillColor;
                this.styleDiffusions[TitleStyleType.Gradient] = (int)this.diffusionField.NumericValue;
                break;
            case TitleStyleType.LongShadow:
                this.styleColors[TitleStyleType.LongShadow] = this.styleColorField.FillColor;
                this.styleDistancesX[TitleStyleType.LongShadow] = (int)this.distanceXField.NumericValue;
                this.styleDistancesY[TitleStyleType.LongShadow] = (int)this.distanceYField.NumericValue;
                break;
            case TitleStyleType.Multiple:
                this.styleDistancesX[TitleStyleType.Multiple] = (int)this.distanceXField.NumericValue;
                this.styleDistancesY[TitleStyleType.Multiple] = (int)this.distanceYField.NumericValue;
                this.styleDiffusions[TitleStyleType.Multiple] = (int)this.diffusionField.NumericValue;
                break;
            case TitleStyleType.Neon:
                this.styleDiffusions[TitleStyleType.Neon] = (int)this.diffusionField.NumericValue;
                break;
            case TitleStyleType.Shadow3D:
                this.styleColors[TitleStyleType.Shadow3D] = this.styleColorField.FillColor;
                this.styleDistancesX[TitleStyleType.Shadow3D] = (int)this.distanceXField.NumericValue;
                this.styleDistancesY[TitleStyleType.Shadow3D] = (int)this.distanceYField.NumericValue;
                break;
        }

        this.ShowStyleFields((TitleStyleType)this.styleTypeField.DropDownIndex);
        this.RefreshPreview(null, null);
        this.currentStyleType = (TitleStyleType)this.styleTypeField.DropDownIndex;
    }

    /// <summary>
    /// Mirrors OnStyleTypeChanged for effects. Perspective and Skew share the two angle fields but
    /// keep separate remembered entries, so Perspective's seed angles -20, 20 and Skew's 20, 0
    /// survive switching between them.
    /// </summary>
    private void OnEffectTypeChanged(object sender, EventArgs e)
    {
        switch (this.currentEffectType)
        {
            case TitleEffectType.Rotation:
                this.rotationAngles[this.currentEffectType] = (int)this.rotationAngleField.NumericValue;
                break;
            case TitleEffectType.Perspective:
                this.effectAnglesX[this.currentEffectType] = (int)this.effectAngleXField.NumericValue;
                this.effectAnglesY[this.currentEffectType] = (int)this.effectAngleYField.NumericValue;
                break;
            case TitleEffectType.Skew:
                this.effectAnglesX[this.currentEffectType] = (int)this.effectAngleXField.NumericValue;
                this.effectAnglesY[this.currentEffectType] = (int)this.effectAngleYField.NumericValue;
                break;
        }

        this.ShowEffectFields((TitleEffectType)this.effectTypeField.DropDownIndex);
        this.RefreshPreview(null, null);
        this.currentEffectType = (TitleEffectType)this.effectTypeField.DropDownIndex;
    }

    /// <summary>
    /// Reads only the fields the selected variant uses; None and any unknown index both give
    /// NoneTitleStyle.
    /// </summary>
    private TitleStyle BuildStyle()
    {
        switch ((TitleStyleType)this.styleTypeField.DropDownIndex)
        {
            case TitleStyleType.DropShadow:
                return new DropShadowTitleStyle()
                {
                    StyleColor = this.styleColorField.FillColor,
                    DistanceX = (int)this.distanceXField.NumericValue,
                    DistanceY = (int)this.distanceYField.NumericValue,
                    Diffusion = (int)this.diffusionField.NumericValue
                };
            case TitleStyleType.Effect3D:
                return new Effect3DTitleStyle()
                {
                    StyleColor = this.styleColorField.FillColor,
                    DistanceX = (int)this.distanceXField.NumericValue,
                    DistanceY = (int)this.distanceYField.NumericValue
                };
            case TitleStyleType.Gradient:
                return new GlowTitleStyle() {
                    StyleColor = this.styleColorField.FillColor,
                    Diffusion = (int)this.diffusionField.NumericValue
                };
            case TitleStyleType.LongShadow:
                return new LongShadowTitleStyle()
                {
                    StyleColor = this.styleColorField.FillColor,
                    DistanceX = (int)this.distanceXField.NumericValue,
                    DistanceY = (int)this.distanceYField.NumericValue
                };
            case TitleStyleType.Multiple:
                return new MultipleTitleStyle()
                {
                    Diffusion = (int)this.diffusionField.NumericValue,
                    DistanceX = (int)this.distanceXField.NumericValue,
                    DistanceY = (int)this.distanceYField.NumericValue
                };
            case TitleStyleType.Neon:
                return new NeonTitleStyle()
                {
                    Diffusion = (int)this.diffusionField.NumericValue
                };
            case TitleStyleType.Shadow3D:
                return new Shadow3DTitleStyle()
                {
                    StyleColor = this.styleColorField.FillColor,
                    DistanceX = (int)this.distanceXField.NumericValue,
                    DistanceY = (int)this.distanceYField.NumericValue
                };
            default:
                return new NoneTitleStyle();
        }
    }

    /// <summary>
    /// Same as BuildStyle for effects; anything other than the three angled effects becomes
    /// NoneTitleEffect.
    /// </summary>
    private TitleEffect BuildEffect()
    {
        switch ((TitleEffectType)this.effectTypeField.DropDownIndex)
        {
            case TitleEffectType.Perspective:
                return new PerspectiveTitleEffect()
                {
                    AngleX = (int)this.effectAngleXField.NumericValue,
                    AngleY = (int)this.effectAngleYField.NumericValue
                };
            case TitleEffectType.Skew:
                return new SkewTitleEffect()
                {
                    AngleX = (int)this.effectAngleXField.NumericValue,
                    AngleY = (int)this.effectAngleYField.NumericValue
                };
            case TitleEffectType.Rotation:
                return new RotationTitleEffect()
                {
                    Angle = (int)this.rotationAngleField.NumericValue
                };
            default:
                return new NoneTitleEffect();
        }
    }

    /// <summary>
    /// isClosing is set before anything else so that refreshes raised during teardown do not start
    /// a new render. The file deleted is the same preview path that RenderPreview writes.
    /// </summary>
    public override bool PrepareClose(PaneManager.PaneNavigation b)
    {
        this.isClosing = true;
        if (this.previewBrowser != null)
        {
            this.previewBrowser.Dispose();
            this.previewBrowser = null;
        }

        if (File.Exists(WebServer.DocumentRoot + StringResolver.GetString(1998974558)))
        {
            File.Delete(WebServer.DocumentRoot + StringResolver.GetString(1998974558));
        }

        return base.PrepareClose(b);
    }

    /// <summary>
    /// Entry point for every field listener. When a render is already in flight, the request is
    /// only recorded. A throw from RenderPreview clears both flags so that later refreshes are not
    /// blocked.
    /// </summary>
    private void RefreshPreview(object sender, EventArgs e)
    {
        if (!this.isLoading && this.isLoaded && !this.isClosing)
        {
            try
            {
                if (this.isRendering)
                {
                    this.renderPending = true;
                }
                else
                {
                    this.isRendering = true;
                    this.RenderPreview();
                }
            }
            catch
            {
                this.isRendering = false;
                this.renderPending = false;
            }
        }
    }

    /// <summary>
    /// Clears the busy flag and, if requests arrived meanwhile, runs one more refresh through
    /// ImageHelpers.InvokeAsync on the browser control. Three edits during one render therefore
    /// cause one further render, and that render uses the latest field values.
    /// </summary>
    private void OnPreviewDocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
    {
        this.isRendering = false;
        if (this.renderPending)
        {
            this.renderPending = false;
            ImageHelpers.InvokeAsync(this.previewBrowser, delegate
            {
                this.RefreshPreview(null, null);
            });
        }
    }

    /// <summary>
    /// The preview is built from a fresh ObjectTitle made from the fields, not from the pane's
    /// object, so previewing never changes the object. isRendering is cleared only by the browser's
    /// completion event.
    /// </summary>
    private void RenderPreview()
    {
        if (!this.isLoading && this.isLoaded)
        {
            if (this.previewBrowser == null)
            {
                this.previewBrowser = new BrowserControl();
                this.previewBrowser.Name = StringResolver.GetString(1998640870);
                this.previewBrowser.Dock = DockStyle.Fill;
                this.previewPanel.Controls.Add(this.previewBrowser);
                this.previewBrowser.DocumentCompleted += this.OnPreviewDocumentCompleted;
            }

            this.previewBrowser.Visible = true;
            this.Cursor = Cursors.AppStarting;
            // The HTML is given the browser's current size and the hosting panel's background
            // color in HTML form.
            string s = new ObjectTitle() {
                Text = this.textField.RawText,
                Font = this.fontField.Font,
                TextColor = this.textColorField.FillColor,
                BackgroundColor = this.backgroundColorField.FillColor,
                Alignment = this.alignmentField.Alignment,
                Style = this.BuildStyle(),
                Effect = this.BuildEffect(),
                TagType = (ObjectTitle.HtmlTagType)this.tagTypeField.DropDownIndex,
                Link = this.linkField.LinkTarget,
                FitFontSize = this.fitFontSizeCheck.Checked,
            }.GetPreviewHtml(this.previewBrowser.Size, ColorTranslator.ToHtml(this.previewBrowser.Parent.BackColor));
            try
            {
                // A write failure is logged as a warning and navigation still happens, so the
                // browser shows whatever file was last written, if any.
                File.WriteAllText(WebServer.DocumentRoot + StringResolver.GetString(1998974558), s);
            }
            catch (Exception ex)
            {
                Log.Add(ex, Log.LogLevel.Warning);
            }

            // The first load goes through InitializeWithSpinner, with a URL built from the web
            // server's address, port and the preview file name; later loads just navigate to the
            // same URL.
            if (!this.previewBrowser.IsInitialized)
            {
                BrowserControlExtensions.InitializeWithSpinner(this.previewBrowser, StringResolver.GetString(1998634067) + WebServer.IPAddr + StringResolver.GetString(1998700321) + WebServer.Port.ToString() + StringResolver.GetString(1998974558), false, false, null);
                // The browser context menu stays disabled unless debug mode is on and browser
                // debug is not hidden.
                this.previewBrowser.CtxMenu.Disable = !this.GetConfiguration().DebugConfiguration.DebugMode || this.GetConfiguration().DebugConfiguration.HideBrowserDebug;
            }
            else
            {
                this.previewBrowser.Navigate(StringResolver.GetString(1998634067) + WebServer.IPAddr + StringResolver.GetString(1998700321) + WebServer.Port.ToString() + StringResolver.GetString(1998974558), true);
            }

            this.Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Unlike most fields, the link is written to the object at once rather than waiting for
    /// SaveToObject.
    /// </summary>
    private void OnLinkChanged(object sender, EventArgs e)
    {
        this.GetObject().Link = this.linkField.LinkTarget;
    }

    /// <summary>
    /// Copies the object's current link back into the field after the base class has done its own
    /// reading.
    /// </summary>
    public override void ReadLinkFromObject()
    {
        base.ReadLinkFromObject();
        this.linkField.LinkTarget = this.GetObject().Link;
    }

    /// <summary>
    /// The argument is ignored; each call returns a new list of the same three kinds.
    /// </summary>
    public List<CreationRequestType> GetCreationRequestTypes(object fuy) => new List<CreationRequestType>()
    {
        CreationRequestType.Title,
        CreationRequestType.Caption,
        CreationRequestType.Empty
    };

    /// <summary>
    /// The argument is ignored; each call returns a new list of the same four kinds.
    /// </summary>
    public List<EditRequestType> GetEditRequestTypes(object fuy) => new List<EditRequestType>()
    {
        EditRequestType.Fix,
        EditRequestType.Shorter,
        EditRequestType.Longer,
        EditRequestType.WordPress
    };

    /// <summary>
    /// Disposes the designer components container; the preview browser is released separately in
    /// PrepareClose.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a two-column table with each column at half the width: settings on the left, and
    /// preview, HTML tag, link and fit-font option on the right. Most fields call RefreshPreview on
    /// click; the two type drop-downs call their change handlers, the link field calls
    /// OnLinkChanged, and tagTypeField registers no listener. Negative minimums use the
    /// decimal(int[]) layout, where int.MinValue in the flags word sets the sign bit, so
    /// {45,0,0,int.MinValue} is -45. This gives ±45 for the angles, ±180 for rotation and ±100 for
    /// the distances. Resize is wired to OnPaneResize.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ObjectTitlePane));
        this.settingsPanel = new Panel();
        this.alignmentField = new DynamicFieldControl();
        this.backgroundColorField = new DynamicFieldControl();
        this.textColorField = new DynamicFieldControl();
        this.effectAngleYField = new DynamicFieldControl();
        this.effectTypeField = new DynamicFieldControl();
        this.styleTypeField = new DynamicFieldControl();
        this.textField = new DynamicFieldControl();
        this.effectSeparator = new SeparatorLabel();
        this.styleSeparator = new SeparatorLabel();
        this.fontField = new DynamicFieldControl();
        this.textSeparator = new SeparatorLabel();
        this.rotationAngleField = new DynamicFieldControl();
        this.distanceYField = new DynamicFieldControl();
        this.distanceXField = new DynamicFieldControl();
        this.diffusionField = new DynamicFieldControl();
        this.effectAngleXField = new DynamicFieldControl();
        this.styleColorField = new DynamicFieldControl();
        this.previewSidePanel = new Panel();
        this.fitFontSizeCheck = new ActionLabel();
        this.linkField = new DynamicFieldControl();
        this.htmlSeparator = new SeparatorLabel();
        this.tagTypeField = new DynamicFieldControl();
        this.previewPanel = new Panel();
        this.previewSeparator = new SeparatorLabel();
        this.layoutTable = new TableLayoutPanel();
        this.settingsPanel.SuspendLayout();
        this.previewSidePanel.SuspendLayout();
        this.layoutTable.SuspendLayout();
        this.SuspendLayout();

        this.headerTitleLabel.Location = new Point(958, 12);
        this.headerInfoLabel.Location = new Point(958, 29);

        this.settingsPanel.Controls.Add(this.alignmentField);
        this.settingsPanel.Controls.Add(this.backgroundColorField);
        this.settingsPanel.Controls.Add(this.textColorField);
        this.settingsPanel.Controls.Add(this.effectAngleYField);
        this.settingsPanel.Controls.Add(this.effectTypeField);
        this.settingsPanel.Controls.Add(this.styleTypeField);
        this.settingsPanel.Controls.Add(this.textField);
        this.settingsPanel.Controls.Add(this.effectSeparator);
        this.settingsPanel.Controls.Add(this.styleSeparator);
        this.settingsPanel.Controls.Add(this.fontField);
        this.settingsPanel.Controls.Add(this.textSeparator);
        this.settingsPanel.Controls.Add(this.rotationAngleField);
        this.settingsPanel.Controls.Add(this.distanceYField);
        this.settingsPanel.Controls.Add(this.distanceXField);
        this.settingsPanel.Controls.Add(this.diffusionField);
        this.settingsPanel.Controls.Add(this.effectAngleXField);
        this.settingsPanel.Controls.Add(this.styleColorField);
        this.settingsPanel.Dock = DockStyle.Fill;
        this.settingsPanel.Location = new Point(0, 0);
        this.settingsPanel.Margin = new Padding(0);
        this.settingsPanel.Name = StringResolver.GetString(1998685455);
        this.settingsPanel.Size = new Size(514, 514);
        this.settingsPanel.TabIndex = 18;

        this.alignmentField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.alignmentField.AutoValidate = AutoValidate.Disable;
        this.alignmentField.DefaultWidth = 140;
        this.alignmentField.FontLabelText = null;
        ((Control)this.alignmentField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.alignmentField.InputKind = DynamicFieldControl.EditorKind.Alignment;
        this.alignmentField.Location = new Point(3, 174);
        this.alignmentField.Margin = new Padding(0, 6, 0, 0);
        this.alignmentField.Name = StringResolver.GetString(1998974583);
        this.alignmentField.Size = new Size(495, 30);
        this.alignmentField.TabIndex = 31;
        this.alignmentField.Text = StringResolver.GetString(1998678781);
        this.alignmentField.AddClickListener(this.RefreshPreview);

        this.backgroundColorField.AutoValidate = AutoValidate.Disable;
        this.backgroundColorField.DefaultWidth = 140;
        this.backgroundColorField.FontLabelText = null;
        ((Control)this.backgroundColorField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.backgroundColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.backgroundColorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998637401));
        this.backgroundColorField.Location = new Point(3, 138);
        this.backgroundColorField.Margin = new Padding(0, 6, 0, 0);
        this.backgroundColorField.Name = StringResolver.GetString(1998637432);
        this.backgroundColorField.Size = new Size(210, 30);
        this.backgroundColorField.TabIndex = 30;
        this.backgroundColorField.Text = StringResolver.GetString(1998637329);
        this.backgroundColorField.AddClickListener(this.RefreshPreview);

        this.textColorField.AutoValidate = AutoValidate.Disable;
        this.textColorField.DefaultWidth = 140;
        this.textColorField.FontLabelText = null;
        ((Control)this.textColorField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.textColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.textColorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998688639));
        this.textColorField.Location = new Point(3, 102);
        this.textColorField.Margin = new Padding(0, 6, 0, 0);
        this.textColorField.Name = StringResolver.GetString(1998688532);
        this.textColorField.Size = new Size(210, 30);
        this.textColorField.TabIndex = 29;
        this.textColorField.Text = StringResolver.GetString(1998688877);
        this.textColorField.AddClickListener(this.RefreshPreview);

        this.effectAngleYField.AutoValidate = AutoValidate.Disable;
        this.effectAngleYField.DefaultWidth = 140;
        this.effectAngleYField.FontLabelText = null;
        ((Control)this.effectAngleYField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.effectAngleYField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.effectAngleYField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998974474));
        this.effectAngleYField.Location = new Point(230, 437);
        this.effectAngleYField.Margin = new Padding(0, 6, 0, 0);
        this.effectAngleYField.MaximumValue = new decimal(new int[] { 45, 0, 0, 0 });
        this.effectAngleYField.MinimumValue = new decimal(new int[] { 45, 0, 0, int.MinValue });
        this.effectAngleYField.Name = StringResolver.GetString(1998974502);
        this.effectAngleYField.Size = new Size(210, 30);
        this.effectAngleYField.TabIndex = 27;
        this.effectAngleYField.Text = StringResolver.GetString(1998974520);
        this.effectAngleYField.AddClickListener(this.RefreshPreview);

        this.effectTypeField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.effectTypeField.AutoValidate = AutoValidate.Disable;
        this.effectTypeField.DefaultWidth = 140;
        this.effectTypeField.FontLabelText = null;
        ((Control)this.effectTypeField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.effectTypeField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.effectTypeField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998974674));
        this.effectTypeField.Location = new Point(3, 401);
        this.effectTypeField.Margin = new Padding(0, 10, 0, 0);
        this.effectTypeField.Name = StringResolver.GetString(1998974697);
        this.effectTypeField.DropDownEditable = true;
        this.effectTypeField.Size = new Size(495, 30);
        this.effectTypeField.TabIndex = 25;
        this.effectTypeField.Text = StringResolver.GetString(1998974594);
        this.effectTypeField.AddClickListener(this.OnEffectTypeChanged);

        this.styleTypeField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.styleTypeField.AutoValidate = AutoValidate.Disable;
        this.styleTypeField.DefaultWidth = 140;
        this.styleTypeField.FontLabelText = null;
        ((Control)this.styleTypeField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.styleTypeField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.styleTypeField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998974615));
        this.styleTypeField.Location = new Point(3, 252);
        this.styleTypeField.Margin = new Padding(0, 10, 0, 0);
        this.styleTypeField.Name = StringResolver.GetString(1998974632);
        this.styleTypeField.DropDownEditable = true;
        this.styleTypeField.Size = new Size(495, 30);
        this.styleTypeField.TabIndex = 24;
        this.styleTypeField.Text = StringResolver.GetString(1998667477);
        this.styleTypeField.AddClickListener(this.OnStyleTypeChanged);

        this.textField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.textField.AutoValidate = AutoValidate.Disable;
        this.textField.DefaultWidth = 140;
        this.textField.FontLabelText = null;
        ((Control)this.textField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.textField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998677368));
        this.textField.Location = new Point(3, 30);
        this.textField.Margin = new Padding(0, 10, 0, 0);
        this.textField.Name = StringResolver.GetString(1998677260);
        this.textField.Size = new Size(495, 30);
        this.textField.TabIndex = 20;
        this.textField.Text = StringResolver.GetString(1998677278);
        this.textField.AddClickListener(this.RefreshPreview);

        this.effectSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.effectSeparator.TextColor = Color.FromArgb(68, 68, 68);
        this.effectSeparator.ImeMode = ImeMode.NoControl;
        this.effectSeparator.Location = new Point(0, 371);
        this.effectSeparator.Name = StringResolver.GetString(1998667165);
        this.effectSeparator.Size = new Size(498, 20);
        this.effectSeparator.TabIndex = 19;
        this.effectSeparator.Text = StringResolver.GetString(1998667165);
        this.effectSeparator.TextAlign = ContentAlignment.MiddleLeft;
        this.effectSeparator.AddClickListener(this.RefreshPreview);

        this.styleSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.styleSeparator.TextColor = Color.FromArgb(68, 68, 68);
        this.styleSeparator.ImeMode = ImeMode.NoControl;
        this.styleSeparator.Location = new Point(0, 222);
        this.styleSeparator.Name = StringResolver.GetString(1998709144);
        this.styleSeparator.Size = new Size(498, 20);
        this.styleSeparator.TabIndex = 13;
        this.styleSeparator.Text = StringResolver.GetString(1998709144);
        this.styleSeparator.TextAlign = ContentAlignment.MiddleLeft;

        this.fontField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.fontField.AutoValidate = AutoValidate.Disable;
        this.fontField.DefaultWidth = 140;
        this.fontField.FontLabelText = null;
        ((Control)this.fontField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.fontField.InputKind = DynamicFieldControl.EditorKind.Font;
        this.fontField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998597359));
        this.fontField.Location = new Point(3, 66);
        this.fontField.Margin = new Padding(0, 6, 0, 0);
        this.fontField.Name = StringResolver.GetString(1998597251);
        this.fontField.Size = new Size(495, 30);
        this.fontField.TabIndex = 11;
        this.fontField.Text = StringResolver.GetString(1998689201);
        this.fontField.AddClickListener(this.RefreshPreview);

        this.textSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.textSeparator.TextColor = Color.FromArgb(68, 68, 68);
        this.textSeparator.ImeMode = ImeMode.NoControl;
        this.textSeparator.Location = new Point(0, 0);
        this.textSeparator.Name = StringResolver.GetString(1998692318);
        this.textSeparator.Size = new Size(498, 20);
        this.textSeparator.TabIndex = 9;
        this.textSeparator.Text = StringResolver.GetString(1998692318);
        this.textSeparator.TextAlign = ContentAlignment.MiddleLeft;

        this.rotationAngleField.AutoValidate = AutoValidate.Disable;
        this.rotationAngleField.DefaultWidth = 140;
        this.rotationAngleField.FontLabelText = null;
        ((Control)this.rotationAngleField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.rotationAngleField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.rotationAngleField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998974651));
        this.rotationAngleField.Location = new Point(3, 437);
        this.rotationAngleField.Margin = new Padding(0, 6, 0, 0);
        this.rotationAngleField.MaximumValue = new decimal(new int[] { 180, 0, 0, 0 });
        this.rotationAngleField.MinimumValue = new decimal(new int[] { 180, 0, 0, int.MinValue });
        this.rotationAngleField.Name = StringResolver.GetString(1998974294);
        this.rotationAngleField.Size = new Size(210, 30);
        this.rotationAngleField.TabIndex = 28;
        this.rotationAngleField.Text = StringResolver.GetString(1998974315);
        this.rotationAngleField.AddClickListener(this.RefreshPreview);

        this.distanceYField.AutoValidate = AutoValidate.Disable;
        this.distanceYField.DefaultWidth = 140;
        this.distanceYField.FontLabelText = null;
        ((Control)this.distanceYField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.distanceYField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.distanceYField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998974332));
        this.distanceYField.Location = new Point(230, 324);
        this.distanceYField.Margin = new Padding(0, 6, 0, 0);
        this.distanceYField.MaximumValue = new decimal(new int[] { 100, 0, 0, 0 });
        this.distanceYField.MinimumValue = new decimal(new int[] { 100, 0, 0, int.MinValue });
        this.distanceYField.Name = StringResolver.GetString(1998974238);
        this.distanceYField.Size = new Size(210, 30);
        this.distanceYField.TabIndex = 23;
        this.distanceYField.Text = StringResolver.GetString(1998974262);
        this.distanceYField.AddClickListener(this.RefreshPreview);

        this.distanceXField.AutoValidate = AutoValidate.Disable;
        this.distanceXField.DefaultWidth = 140;
        this.distanceXField.FontLabelText = null;
        ((Control)this.distanceXField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.distanceXField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.distanceXField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998974414));
        this.distanceXField.Location = new Point(230, 288);
        this.distanceXField.Margin = new Padding(0, 6, 0, 0);
        this.distanceXField.MaximumValue = new decimal(new int[] { 100, 0, 0, 0 });
        this.distanceXField.MinimumValue = new decimal(new int[] { 100, 0, 0, int.MinValue });
        this.distanceXField.Name = StringResolver.GetString(1998974440);
        this.distanceXField.Size = new Size(210, 30);
        this.distanceXField.TabIndex = 22;
        this.distanceXField.Text = StringResolver.GetString(1998974336);
        this.distanceXField.AddClickListener(this.RefreshPreview);

        this.diffusionField.AutoValidate = AutoValidate.Disable;
        this.diffusionField.DefaultWidth = 140;
        this.diffusionField.FontLabelText = null;
        ((Control)this.diffusionField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.diffusionField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.diffusionField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998974360));
        this.diffusionField.Location = new Point(3, 324);
        this.diffusionField.Margin = new Padding(0, 6, 0, 0);
        this.diffusionField.MaximumValue = new decimal(new int[] { 100, 0, 0, 0 });
        this.diffusionField.Name = StringResolver.GetString(1998974394);
        this.diffusionField.Size = new Size(210, 30);
        this.diffusionField.TabIndex = 21;
        this.diffusionField.Text = StringResolver.GetString(1998974034);
        this.diffusionField.AddClickListener(this.RefreshPreview);

        this.effectAngleXField.AutoValidate = AutoValidate.Disable;
        this.effectAngleXField.FontLabelText = null;
        ((Control)this.effectAngleXField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.effectAngleXField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.effectAngleXField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998974058));
        this.effectAngleXField.Location = new Point(3, 437);
        this.effectAngleXField.Margin = new Padding(0, 6, 0, 0);
        this.effectAngleXField.MaximumValue = new decimal(new int[] { 45, 0, 0, 0 });
        this.effectAngleXField.MinimumValue = new decimal(new int[] { 45, 0, 0, int.MinValue });
        this.effectAngleXField.Name = StringResolver.GetString(1998973958);
        this.effectAngleXField.Size = new Size(200, 30);
        this.effectAngleXField.TabIndex = 26;
        this.effectAngleXField.Text = StringResolver.GetString(1998973976);
        this.effectAngleXField.AddClickListener(this.RefreshPreview);

        this.styleColorField.AutoValidate = AutoValidate.Disable;
        this.styleColorField.DefaultWidth = 140;
        this.styleColorField.FontLabelText = null;
        ((Control)this.styleColorField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.styleColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.styleColorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998974002));
        this.styleColorField.Location = new Point(3, 288);
        this.styleColorField.Margin = new Padding(0, 6, 0, 0);
        this.styleColorField.Name = StringResolver.GetString(1998974152);
        this.styleColorField.Size = new Size(210, 30);
        this.styleColorField.TabIndex = 15;
        this.styleColorField.Text = StringResolver.GetString(1998974172);
        this.styleColorField.AddClickListener(this.RefreshPreview);

        this.previewSidePanel.Controls.Add(this.fitFontSizeCheck);
        this.previewSidePanel.Controls.Add(this.linkField);
        this.previewSidePanel.Controls.Add(this.htmlSeparator);
        this.previewSidePanel.Controls.Add(this.tagTypeField);
        this.previewSidePanel.Controls.Add(this.previewPanel);
        this.previewSidePanel.Controls.Add(this.previewSeparator);
        this.previewSidePanel.Dock = DockStyle.Fill;
        this.previewSidePanel.Location = new Point(530, 0);
        this.previewSidePanel.Margin = new Padding(16, 0, 0, 0);
        this.previewSidePanel.Name = StringResolver.GetString(1998685255);
        this.previewSidePanel.Size = new Size(498, 514);
        this.previewSidePanel.TabIndex = 16;

        this.fitFontSizeCheck.SetScaleMode(AutoScaleMode.Inherit);
        this.fitFontSizeCheck.AutoSize = true;
        this.fitFontSizeCheck.BackgroundImageLayout = ImageLayout.None;
        this.fitFontSizeCheck.Checked = true;
        this.fitFontSizeCheck.Location = new Point(3, 367);
        this.fitFontSizeCheck.OuterMargin = new Padding(3, 0, 3, 0);
        this.fitFontSizeCheck.Name = StringResolver.GetString(1998974192);
        this.fitFontSizeCheck.ContentPadding = new Padding(22, 1, 6, 0);
        this.fitFontSizeCheck.Size = new Size(131, 21);
        this.fitFontSizeCheck.TabIndex = 29;
        this.fitFontSizeCheck.Text = StringResolver.GetString(1998974192);
        this.fitFontSizeCheck.AddClickListener((sender, e) =>
        {
            this.GetObject().FitFontSize = this.fitFontSizeCheck.Checked;
            this.RefreshPreview(null, null);
        });

        this.linkField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.linkField.AutoValidate = AutoValidate.Disable;
        this.linkField.FontLabelText = null;
        ((Control)this.linkField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.linkField.InputKind = DynamicFieldControl.EditorKind.Link;
        this.linkField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998690970));
        this.linkField.Location = new Point(3, 324);
        this.linkField.Margin = new Padding(0, 6, 0, 0);
        this.linkField.Name = StringResolver.GetString(1998690990);
        this.linkField.Size = new Size(495, 30);
        this.linkField.TabIndex = 28;
        this.linkField.Text = StringResolver.GetString(1998638800);
        this.linkField.AddClickListener(this.OnLinkChanged);

        this.htmlSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.htmlSeparator.TextColor = Color.FromArgb(68, 68, 68);
        this.htmlSeparator.ImeMode = ImeMode.NoControl;
        this.htmlSeparator.Location = new Point(0, 257);
        this.htmlSeparator.Name = StringResolver.GetString(1998680355);
        this.htmlSeparator.Size = new Size(498, 20);
        this.htmlSeparator.TabIndex = 26;
        this.htmlSeparator.Text = StringResolver.GetString(1998680355);
        this.htmlSeparator.TextAlign = ContentAlignment.MiddleLeft;

        this.tagTypeField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.tagTypeField.AutoValidate = AutoValidate.Disable;
        this.tagTypeField.FontLabelText = null;
        ((Control)this.tagTypeField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.tagTypeField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.tagTypeField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998974085));
        this.tagTypeField.Location = new Point(3, 287);
        this.tagTypeField.Margin = new Padding(0, 10, 0, 0);
        this.tagTypeField.Name = StringResolver.GetString(1998974108);
        this.tagTypeField.Size = new Size(495, 30);
        this.tagTypeField.TabIndex = 25;
        this.tagTypeField.Text = StringResolver.GetString(1998974125);

        this.previewPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.previewPanel.Location = new Point(0, 30);
        this.previewPanel.Name = StringResolver.GetString(1998689748);
        this.previewPanel.Size = new Size(498, 202);
        this.previewPanel.TabIndex = 1;

        this.previewSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.previewSeparator.TextColor = Color.FromArgb(68, 68, 68);
        this.previewSeparator.ImeMode = ImeMode.NoControl;
        this.previewSeparator.Location = new Point(0, 0);
        this.previewSeparator.Name = StringResolver.GetString(1998689765);
        this.previewSeparator.Size = new Size(498, 20);
        this.previewSeparator.TabIndex = 0;
        this.previewSeparator.Text = StringResolver.GetString(1998689765);
        this.previewSeparator.TextAlign = ContentAlignment.MiddleLeft;

        this.layoutTable.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.layoutTable.ColumnCount = 2;
        this.layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.layoutTable.Controls.Add(this.settingsPanel, 0, 0);
        this.layoutTable.Controls.Add(this.previewSidePanel, 1, 0);
        this.layoutTable.Location = new Point(20, 20);
        this.layoutTable.Margin = new Padding(20);
        this.layoutTable.MaximumSize = new Size(1068, 800);
        this.layoutTable.Name = StringResolver.GetString(1998642618);
        this.layoutTable.RowCount = 1;
        this.layoutTable.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
        this.layoutTable.Size = new Size(1028, 514);
        this.layoutTable.TabIndex = 35;

        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.layoutTable);
        this.Name = StringResolver.GetString(1998973762);
        this.Size = new Size(1068, 597);
        this.Resize += this.OnPaneResize;
        this.Controls.SetChildIndex(this.headerInfoLabel, 0);
        this.Controls.SetChildIndex(this.headerTitleLabel, 0);
        this.Controls.SetChildIndex(this.layoutTable, 0);
        this.settingsPanel.ResumeLayout(false);
        this.previewSidePanel.ResumeLayout(false);
        this.previewSidePanel.PerformLayout();
        this.layoutTable.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
