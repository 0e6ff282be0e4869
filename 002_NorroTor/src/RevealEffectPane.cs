/*
 * Edits the reveal, scroll and sticky effect settings of the object selected on the current grid
 * page, and previews the chosen effect in an embedded browser. MovePrevious loads the object's
 * facade, starts a transaction on it and fills the controls. The control handlers then write into
 * the transaction's facade and call OnRender. CanClose copies the remaining control values back
 * and commits, while ApplyChangesAsync rolls back whatever is still uncommitted. Each preview is
 * an HTML fragment written to render.htm under the local web server's document root and loaded by
 * URL, and the rendering flags keep one navigation in flight at a time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorroTor.Browser;
using NorroTor.BL;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Objects.Facades;
using NorroTor.BL.Project.SiteElements;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Helpers.Animations;
using NorroTor.BL.Core.Helpers.Transactions;
using NorroTor.BL.Core.Helpers;
using NorroTor.UI;

public sealed class RevealEffectPane : PaneHostControl
{
    #region private fields
    /// <summary>
    /// Preview browser, created in MoveNext and disposed in ValidateRequest; null between those
    /// calls, so the render path depends on MoveNext having run first.
    /// </summary>
    private BrowserControl browser;
    /// <summary>
    /// Transaction opened on the object's facade in MovePrevious and Activate. It is set to null
    /// after a commit so that the null-conditional rollback in ApplyChangesAsync does nothing until
    /// a new one starts.
    /// </summary>
    private Transaction<InfoObjectRevealEffectFacade> transRevealEffect = null;
    /// <summary>
    /// facadeRevealEffect is the facade taken from the selected object; facade is what the
    /// transaction's Start returned for it, and it is the instance that every handler reads and
    /// writes.
    /// </summary>
    private InfoObjectRevealEffectFacade facadeRevealEffect, facade;
    /// <summary>
    /// True from construction until FillForm finishes in MovePrevious; while set, OnRender and the
    /// slider and checkbox handlers return early, so filling the controls neither renders nor
    /// writes back into the facade.
    /// </summary>
    private bool loading;
    /// <summary>
    /// True while a navigation started by RenewRender has not yet raised DocumentCompleted; a
    /// render requested in that window is deferred instead of starting a second navigation.
    /// </summary>
    private bool rendering;
    /// <summary>
    /// Records that at least one render was requested while rendering was true. Several such
    /// requests collapse into a single follow-up render after DocumentCompleted.
    /// </summary>
    private bool renewrender;
    /// <summary>
    /// Flipped after every render to alternate between the two mouse-over attribute strings in
    /// RenewRender, so consecutive renders write different markup to render.htm.
    /// </summary>
    private bool selectfirst = true;
    #endregion

    #region designer fields
    private IContainer components;
    private ImageButton btnRevealEffect;
    private ImageButton btnSticky;
    private Panel panelContent;
    private Panel panelPreview;
    private SeparatorLabel lblPreview;
    private ImageList imageListEffectType;
    /// <summary>
    /// Effect type dropdown: index 0 means Reveal, any other index means Scroll (see
    /// GetEffectType). It stays disabled until the effect checkbox is checked.
    /// </summary>
    private DynamicFieldControl lvEffectType;
    private ListView lvAnimation;
    private TableLayoutPanel tableRevealEffect;
    private Panel panelPreviewContainer;
    private Panel panelEffects;
    private ImageList imageListAnimation;
    private TableLayoutPanel tableSticky;
    private ActionLabel chbStickyEffect;
    private UnderlineLabel lblStickyDescription;
    /// <summary>
    /// Sticky offset; its value is copied to facade.StickyTop in CanClose whether or not the sticky
    /// checkbox is checked.
    /// </summary>
    private DynamicFieldControl sliderStickyTopPosition;
    private Panel panelStickyPreview;
    private SeparatorLabel lblStickyPreview;
    private PictureBox pbImg;
    private ListView lvScrollAnimation;
    private ImageList imageListScrollAnimation;
    private ActionLabel chbRevealEffect;
    private UnderlineLabel lblEffectDescription;
    private Panel panelOptions;
    private ActionLabel chbRepeatEffect;
    private SeparatorLabel lblOptions;
    /// <summary>
    /// Pause between repeats, in seconds in the UI and stored in milliseconds by ApplyEffectValues.
    /// </summary>
    private DynamicFieldControl sliderRRepeatDuration;
    private UnderlineLabel lblLazyLoad;
    private ActionLabel chbLazyLoad;
    /// <summary>
    /// Animation duration, in seconds in the UI and stored in milliseconds by SelectAnimation and
    /// ApplyDuration.
    /// </summary>
    private DynamicFieldControl sliderREffectDuration;
    #endregion

    #region constructor
    public RevealEffectPane()
    {
        // Set before InitializeComponent so that events raised while the designer code sets
        // properties hit the loading guards and return.
        loading = true;
        InitializeComponent();
        ControlLocalizer.LocalizeControls(this.Controls, "Objetos que você consegue animar/efetuar o efeito de roll up, como slideshow, imagens, box's, etc");
    }
    #endregion

    #region Override methods
    public override PaneEnum GetActivePane()
    {
        return PaneEnum.RevealEffect;
    }

    /// <summary>
    /// Builds the preview browser and repopulates the three selection lists each time the pane is
    /// entered. List positions here are what FillForm and GetEffectType rely on.
    /// </summary>
    public override void MoveNext()
    {
        base.MoveNext();
        this.SetIsDraft(true);
        // Height 268 matches the height of the overlay div that RenewRender writes, so the preview
        // fills the browser without a vertical gap.
        browser = new BrowserControl
        {
            Name = ("tabPreview"),
            Anchor =
        (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)),
            Height = (268)
        };
        panelPreview.Controls.Add(browser);
        // DocumentCompleted clears the rendering flag and replays a deferred render; without this
        // handler the pane would stop previewing after the first navigation.
        this.browser.DocumentCompleted += Browser_DocumentCompleted;
        browser.Visible = (true);
        // Clearing first keeps repeated calls from appending duplicate items and groups.
        lvEffectType.DropDownItems.Clear();
        lvAnimation.Items.Clear();
        lvAnimation.Groups.Clear();
        lvAnimation.Columns.Clear();
        lvScrollAnimation.Items.Clear();
        lvScrollAnimation.Groups.Clear();
        // Insertion order defines DropDownIndex: the first item is index 0 (Reveal) and the second
        // is index 1 (Scroll), matching GetEffectType and SelectEffectType.
        lvEffectType.DropDownItems.Add(ControlLocalizer.Translate("Animado"));
        lvEffectType.DropDownItems.Add(ControlLocalizer.Translate("Rolar"));
        // A width of -1 makes the WinForms ListView size the single column to its longest item
        // text.
        lvAnimation.Columns.Add(new System.Windows.Forms.ColumnHeader { Text = string.Empty, Width = -1 });
        // Groups are looked up by their key string in the item initializers below, so a key
        // changed here must be changed in every item that names it.
        lvAnimation.Groups.Add(new System.Windows.Forms.ListViewGroup("group1", ControlLocalizer.Translate("Entradas")));
        lvAnimation.Groups.Add(new System.Windows.Forms.ListViewGroup("group5", ControlLocalizer.Translate("Saídas")));
        lvAnimation.Groups.Add(new System.Windows.Forms.ListViewGroup("group6", ControlLocalizer.Translate("Animações")));
        lvAnimation.Groups.Add(new System.Windows.Forms.ListViewGroup("group3", ControlLocalizer.Translate("Ênfases")));
        lvAnimation.Groups.Add(new System.Windows.Forms.ListViewGroup("group2", ControlLocalizer.Translate("Saltos")));
        lvAnimation.Groups.Add(new System.Windows.Forms.ListViewGroup("group4", ControlLocalizer.Translate("Zoom")));
        // Each item's position in Items equals its ImageIndex, 0 through 27, and group membership
        // does not affect that position. FillForm selects Items[Type - 1], so the order of these
        // Add calls must follow the enum order offset by one; for example, an animation whose type
        // value is 3 selects the item at position 2.
        _ = lvAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Fade In"), Tag = CSSAnimationType.fadeIn, Group = lvAnimation.Groups["group1"], ImageIndex = 0 });
        _ = lvAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Fly In"), Tag = CSSAnimationType.flyIn, Group = lvAnimation.Groups["group1"], ImageIndex = 1 });
        _ = lvAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Slide In Down"), Tag = CSSAnimationType.slideInDown, Group = lvAnimation.Groups["group1"], ImageIndex = 2 });
        _ = lvAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Slide In Left"), Tag = CSSAnimationType.slideInLeft, Group = lvAnimation.Groups["group1"], ImageIndex = 3 });
        _ = lvAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Slide In Right"), Tag = CSSAnimationType.slideInRight, Group = lvAnimation.Groups["group1"], ImageIndex = 4 });
        _ = lvAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Slide In Up"), Tag = CSSAnimationType.slideInUp, Group = lvAnimation.Groups["group1"], ImageIndex = 5 });
        _ = lvAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Roll In"), Tag = CSSAnimationType.rollIn, Group = lvAnimation.Groups["group1"], ImageIndex = 6 });
        _ = lvAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Zoom In"), Tag = CSSAnimationType.zoomIn, Group = lvAnimation.Groups["group1"], ImageIndex = 7 });
        _ = lvAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Bounce In"), Tag = CSSAnimationType.bounceIn, Group = lvAnimation.Groups["group1"], ImageIndex = 8 });
        _ = lvAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Fade Out"), Tag = CSSAnimationType.fadeOut, Group = lvAnimation.Groups["group6"], ImageIndex = 9 });
        _ = lvAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Fly Out"), Tag = CSSAnimationType.flyOut, Group = lvAnimation.Groups["group6"], ImageIndex = 10 });
        _ = lvAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Slide Out Down"), Tag = CSSAnimationType.slideOutDown, Group = lvAnimation.Groups["group6"], ImageIndex = 11 });
        _ = lvAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Slide Out Left"), Tag = CSSAnimationType.slideOutLeft, Group = lvAnimation.Groups["group6"], ImageIndex = 12 });
        _ = lvAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Slide Out Right"), Tag = CSSAnimationType.slideOutRight, Group = lvAnimation.Groups["group6"], ImageIndex = 13 });
        _ = lvAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Slide Out Up"), Tag = CSSAnimationType.slideOutUp, Group = lvAnimation.Groups["group5"], ImageIndex = 14 });
        _ = lvAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Blink"), Tag = CSSAnimationType.blink, Group = lvAnimation.Groups["group5"], ImageIndex = 15 });
        _ = lvAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Flash"), Tag = CSSAnimationType.flash, Group = lvAnimation.Groups["group5"], ImageIndex = 16 });
        _ = lvAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Pulse"), Tag = CSSAnimationType.pulse, Group = lvAnimation.Groups["group5"], ImageIndex = 17 });
        _ = lvAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Rubber Band"), Tag = CSSAnimationType.rubberBand, Group = lvAnimation.Groups["group5"], ImageIndex = 18 });
        _ = lvAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Shake"), Tag = CSSAnimationType.shake, Group = lvAnimation.Groups["group3"], ImageIndex = 19 });
        _ = lvAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Headshake"), Tag = CSSAnimationType.headshake, Group = lvAnimation.Groups["group3"], ImageIndex = 20 });
        _ = lvAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Swing"), Tag = CSSAnimationType.swing, Group = lvAnimation.Groups["group2"], ImageIndex = 21 });
        _ = lvAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Tada"), Tag = CSSAnimationType.tada, Group = lvAnimation.Groups["group2"], ImageIndex = 22 });
        _ = lvAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Wobble"), Tag = CSSAnimationType.wobble, Group = lvAnimation.Groups["group2"], ImageIndex = 23 });
        _ = lvAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Buzz"), Tag = CSSAnimationType.buzz, Group = lvAnimation.Groups["group2"], ImageIndex = 24 });
        _ = lvAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Heartbeat"), Tag = CSSAnimationType.heartbeat, Group = lvAnimation.Groups["group2"], ImageIndex = 25 });
        _ = lvAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Jello"), Tag = CSSAnimationType.jello, Group = lvAnimation.Groups["group2"], ImageIndex = 26 });
        _ = lvAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Bounce"), Tag = CSSAnimationType.bounce, Group = lvAnimation.Groups["group4"], ImageIndex = 27 });
        // Scroll groups mix literal keys with resolved keys; the items below reach their group
        // through the same resolved call, so both sides must stay identical.
        lvScrollAnimation.Groups.Add(new System.Windows.Forms.ListViewGroup("group5", ControlLocalizer.Translate("Rolar")));
        lvScrollAnimation.Groups.Add(new System.Windows.Forms.ListViewGroup(StringResolver.GetString(1999054213), ControlLocalizer.Translate("Zoom")));
        lvScrollAnimation.Groups.Add(new System.Windows.Forms.ListViewGroup(StringResolver.GetString(1999054266), ControlLocalizer.Translate("Rotate")));
        lvScrollAnimation.Groups.Add(new System.Windows.Forms.ListViewGroup(StringResolver.GetString(1999053929), ControlLocalizer.Translate("Quicar Horizontal")));
        lvScrollAnimation.Groups.Add(new System.Windows.Forms.ListViewGroup("group2", ControlLocalizer.Translate("Quicar Vertical")));
        lvScrollAnimation.Groups.Add(new System.Windows.Forms.ListViewGroup("group4", ControlLocalizer.Translate("Transladar")));
        lvScrollAnimation.Groups.Add(new System.Windows.Forms.ListViewGroup("group3", ControlLocalizer.Translate("Mover")));
        lvScrollAnimation.Groups.Add(new System.Windows.Forms.ListViewGroup("group8", ControlLocalizer.Translate("Desaparecer")));
        // Scroll items run from ImageIndex 0 to 40 in insertion order, and FillForm selects
        // Items[Type] with no offset, unlike the reveal list.
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Aparecer"), Tag = CSSScrollAnimationType.aparecer, Group = lvScrollAnimation.Groups["group5"], ImageIndex = 0 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Esmaecer"), Tag = CSSScrollAnimationType.esmaecer, Group = lvScrollAnimation.Groups["group5"], ImageIndex = 1 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Enevoar"), Tag = CSSScrollAnimationType.enevoar, Group = lvScrollAnimation.Groups["group5"], ImageIndex = 2 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Virar"), Tag = CSSScrollAnimationType.virar, Group = lvScrollAnimation.Groups["group5"], ImageIndex = 3 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Palco"), Tag = CSSScrollAnimationType.palco, Group = lvScrollAnimation.Groups["group5"], ImageIndex = 4 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Flexível"), Tag = CSSScrollAnimationType.flexivel, Group = lvScrollAnimation.Groups["group5"], ImageIndex = 5 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Reduzir"), Tag = CSSScrollAnimationType.Reduzir, Group = lvScrollAnimation.Groups["group5"], ImageIndex = 6 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Ampliar"), Tag = CSSScrollAnimationType.ampliar, Group = lvScrollAnimation.Groups["group5"], ImageIndex = 7 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Aumentar Zoom"), Tag = CSSScrollAnimationType.aumentarZoom, Group = lvScrollAnimation.Groups[StringResolver.GetString(1999054213)], ImageIndex = 8 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Diminuir Zoom"), Tag = CSSScrollAnimationType.diminuirZoom, Group = lvScrollAnimation.Groups[StringResolver.GetString(1999054213)], ImageIndex = 9 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Zoom Saltitante"), Tag = CSSScrollAnimationType.zoomSaltitante, Group = lvScrollAnimation.Groups[StringResolver.GetString(1999054213)], ImageIndex = 10 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Atraente"), Tag = CSSScrollAnimationType.atraente, Group = lvScrollAnimation.Groups[StringResolver.GetString(1999054213)], ImageIndex = 11 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Escala"), Tag = CSSScrollAnimationType.escala, Group = lvScrollAnimation.Groups[StringResolver.GetString(1999054213)], ImageIndex = 12 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Aumentar Escala"), Tag = CSSScrollAnimationType.aumentarEscala, Group = lvScrollAnimation.Groups[StringResolver.GetString(1999054213)], ImageIndex = 13 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Diminuir Escala"), Tag = CSSScrollAnimationType.diminuirEscala, Group = lvScrollAnimation.Groups[StringResolver.GetString(1999054213)], ImageIndex = 14 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Escala Horizontal"), Tag = CSSScrollAnimationType.escalaHorizontal, Group = lvScrollAnimation.Groups[StringResolver.GetString(1999054266)], ImageIndex = 15 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Quicar mais Esquerda"), Tag = CSSScrollAnimationType.quicarEsquerda, Group = lvScrollAnimation.Groups[StringResolver.GetString(1999054266)], ImageIndex = 16 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Quicar mais Direita"), Tag = CSSScrollAnimationType.quicarDireita, Group = lvScrollAnimation.Groups[StringResolver.GetString(1999054266)], ImageIndex = 17 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Quicar"), Tag = CSSScrollAnimationType.quicar, Group = lvScrollAnimation.Groups[StringResolver.GetString(1999054266)], ImageIndex = 18 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Girar no Sentido Horário"), Tag = CSSScrollAnimationType.girarNoSentidoHorario, Group = lvScrollAnimation.Groups[StringResolver.GetString(1999054266)], ImageIndex = 19 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Reverter 90º"), Tag = CSSScrollAnimationType.reverter90G, Group = lvScrollAnimation.Groups[StringResolver.GetString(1999054266)], ImageIndex = 20 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Virar no Centro"), Tag = CSSScrollAnimationType.virarNoCentro, Group = lvScrollAnimation.Groups[StringResolver.GetString(1999054266)], ImageIndex = 21 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Quicar maios"), Tag = CSSScrollAnimationType.quicarMaios, Group = lvScrollAnimation.Groups[StringResolver.GetString(1999053929)], ImageIndex = 22 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Quicar maios Esquerda"), Tag = CSSScrollAnimationType.quicarMaiosEsquerda, Group = lvScrollAnimation.Groups[StringResolver.GetString(1999053929)], ImageIndex = 23 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Quicar maios Direita"), Tag = CSSScrollAnimationType.quicarMaiosDireita, Group = lvScrollAnimation.Groups["group2"], ImageIndex = 24 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Quicar Acima"), Tag = CSSScrollAnimationType.quicarAcima, Group = lvScrollAnimation.Groups["group2"], ImageIndex = 25 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Quicar Abaixo"), Tag = CSSScrollAnimationType.quicarAbaixo, Group = lvScrollAnimation.Groups["group2"], ImageIndex = 26 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Quicar mais Acima"), Tag = CSSScrollAnimationType.quicarMaisAcima, Group = lvScrollAnimation.Groups["group2"], ImageIndex = 27 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Quicar mais Abaixo"), Tag = CSSScrollAnimationType.quicarMaisAbaixo, Group = lvScrollAnimation.Groups["group2"], ImageIndex = 28 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Quicar Mais Alto"), Tag = CSSScrollAnimationType.quicarMaisAlto, Group = lvScrollAnimation.Groups["group2"], ImageIndex = 29 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Quicar Superior"), Tag = CSSScrollAnimationType.quicarSuperior, Group = lvScrollAnimation.Groups["group4"], ImageIndex = 30 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Quicar Inferior"), Tag = CSSScrollAnimationType.quicarInferior, Group = lvScrollAnimation.Groups["group4"], ImageIndex = 31 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Transladar"), Tag = CSSScrollAnimationType.transladar, Group = lvScrollAnimation.Groups["group4"], ImageIndex = 32 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Transladar Acima"), Tag = CSSScrollAnimationType.transladarAcima, Group = lvScrollAnimation.Groups["group4"], ImageIndex = 33 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Transladar Abaixo"), Tag = CSSScrollAnimationType.transladarAbaixo, Group = lvScrollAnimation.Groups["group4"], ImageIndex = 34 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Transladar maios Acima"), Tag = CSSScrollAnimationType.transladarMaiosAcima, Group = lvScrollAnimation.Groups["group4"], ImageIndex = 35 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Desaparecer Acima"), Tag = CSSScrollAnimationType.desaparecerAcima, Group = lvScrollAnimation.Groups["group4"], ImageIndex = 36 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Desaparecer Abaixo"), Tag = CSSScrollAnimationType.desaparecerAbaixo, Group = lvScrollAnimation.Groups["group3"], ImageIndex = 37 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Desaparecer Esmaecer Abaixo"), Tag = CSSScrollAnimationType.desaparecerEsmaecerAbaixo, Group = lvScrollAnimation.Groups["group3"], ImageIndex = 38 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Desaparecer Direita"), Tag = CSSScrollAnimationType.desaparecerDireita, Group = lvScrollAnimation.Groups["group8"], ImageIndex = 39 });
        _ = lvScrollAnimation.Items.Add(new System.Windows.Forms.ListViewItem { Text = ControlLocalizer.Translate("Desaparecer Esquerda"), Tag = CSSScrollAnimationType.desaparecerEsquerda, Group = lvScrollAnimation.Groups["group8"], ImageIndex = 40 });
        // The repeat checkbox auto-sizes to its translated text, so the pause slider is placed
        // right after its actual width instead of at the designer position.
        sliderRRepeatDuration.Left = chbRepeatEffect.Left + chbRepeatEffect.Width;
    }

    public override PaneEnum GetPreviousPane()
    {
        return PaneEnum.CreatePages;
    }

    public override PaneEnum GetNextPane()
    {
        // Both directions lead to the same pane.
        return PaneEnum.CreatePages;
    }

    public override bool ValidateRequest(PaneManager.PaneNavigation rtn)
    {
        // The preview file is removed before leaving, whether or not the base check then allows
        // navigation.
        if (File.Exists(WebServer.DocumentRoot + "/render.htm"))
        {
            File.Delete(WebServer.DocumentRoot + "/render.htm");
        }

        // The browser is created in MoveNext, so it is disposed only when the pane is left.
        bool allowed = base.ValidateRequest(rtn);
        if (allowed && browser != null)
        {
            browser.Dispose();
            browser = null;
            // Resetting both flags means a navigation left pending on the disposed browser cannot
            // block rendering when a new browser is created.
            rendering = renewrender = false;
        }
        return allowed;
    }

    /// <summary>
    /// The inverse of FillForm: the controls' lazy load, effect and sticky settings go into the
    /// facade, whose transaction then hands them to the selected object.
    /// </summary>
    public override bool CanClose()
    {
        facade.LazyLoad = chbLazyLoad.Checked;
        // An unchecked effect box stores None whatever the dropdown shows; when checked, the
        // dropdown decides between Reveal and Scroll.
        facade.EffectType = chbRevealEffect.Checked ? GetEffectType() : EffectType.None;
        facade.StickyEnabled = chbStickyEffect.Checked;
        facade.StickyTop = sliderStickyTopPosition.NumericValue;
        // The facade fields above are written before the base check, so a refused close still
        // leaves them changed inside the uncommitted transaction.
        if (base.CanClose())
        {
            transRevealEffect.Commit();
            // Cleared so that a later ApplyChangesAsync does not roll back a transaction that has
            // already been committed.
            transRevealEffect = null;
            return true;
        }
        return false;
    }

    /// <summary>
    /// After a commit (the pane stays open when the project is saved or tested) a new
    /// transaction restarts from the facade the commit brought up to date.
    /// </summary>
    public override void Activate()
    {
        base.Activate();
        transRevealEffect = TransactionFactory.Create<InfoObjectRevealEffectFacade>();
        facade = transRevealEffect.Start(facadeRevealEffect);
    }

    public override void MovePrevious()
    {
        // Loads the selected object's facade, opens a transaction on it and fills the controls.
        // The explicit cast throws if the selected page element is not a GridPage.
        base.MovePrevious();
        InfoProject proj = GetBusinessManager().CurrentProject;
        var page = (GridPage)proj.SiteElements.GetByID(proj.SelectedPageID);
        facadeRevealEffect = page.SelectedObject.GetRevealEffectFacade();
        transRevealEffect = TransactionFactory.Create<InfoObjectRevealEffectFacade>();
        facade = transRevealEffect.Start(facadeRevealEffect);

        try
        {
            // Any failure to load the background image is ignored and the picture box keeps its
            // previous image.
            this.pbImg.Image = new System.Drawing.Bitmap(System.Windows.Forms.Application.StartupPath + "/Images/RevealEffectBackground.jpg");
        }
        catch
        {
        }

        // Guards the handlers that fire as FillForm sets checkboxes, sliders and list selections;
        // they would otherwise overwrite the facade with half-filled values and start renders.
        loading = true;
        FillForm();
        loading = false;
    }

    /// <summary>
    /// Copies the facade into the controls. It expects facade.ScrollEffect and its Animation to be
    /// non-null, and expects both animation types to map onto list positions as set up in MoveNext.
    /// </summary>
    private void FillForm()
    {
        if (facade.LazyLoadCapable)
        {
            chbLazyLoad.Enabled = lblLazyLoad.Enabled = true;
            chbLazyLoad.Checked = facade.LazyLoad;
        }
        else
        {
            // The chained assignment also unchecks lazy load, so an object that cannot lazy-load
            // shows the box cleared and disabled.
            chbLazyLoad.Checked = lblLazyLoad.Enabled = chbLazyLoad.Enabled = false;
        }

        // Defaults of 1 s duration and 2 s pause, kept only when the object has no reveal
        // animation; otherwise the block below replaces them.
        sliderREffectDuration.NumericValue = 1;
        sliderRRepeatDuration.NumericValue = 2;

        // The checkbox follows the stored effect type, checked for any type other than None.
        chbRevealEffect.Checked = facade.EffectType != EffectType.None;

        SelectEffectType(facade.EffectType);

        if (facade.RevealEffect != null && !(facade.RevealEffect.Animation is NoAnimation))
        {
            var index = (int)(facade.RevealEffect.Animation.Type) - 1;
            // Stored milliseconds become seconds: a Duration of 1500 shows as 1.5 and a Pause of
            // 2000 as 2.
            sliderREffectDuration.NumericValue = facade.RevealEffect.Duration / 1000.0M;
            sliderRRepeatDuration.NumericValue = facade.RevealEffect.Pause / 1000.0M;
            chbRepeatEffect.Checked = facade.RevealEffect.RepeatAnimation;
            lvAnimation.Items[index].EnsureVisible();
            // Selecting the item raises SelectedIndexChanged, but SelectAnimation runs only if the
            // effect checkbox was already checked above.
            lvAnimation.Items[index].Selected = true;
        }

        {
            // Unlike the reveal list, the scroll type value is used directly as the list position.
            var index = (int)(facade.ScrollEffect.Animation.Type);
            lvScrollAnimation.Items[index].EnsureVisible();
            lvScrollAnimation.Items[index].Selected = true;
        }

        // Enabled follows the capability while Checked follows the stored value, so a stored
        // sticky setting can show checked on a disabled box.
        chbStickyEffect.Enabled = facade.StickyCapable;
        chbStickyEffect.Checked = facade.StickyEnabled;
        sliderStickyTopPosition.Enabled = facade.StickyEnabled;
        sliderStickyTopPosition.NumericValue = facade.StickyTop;
    }

    public override void Refresh2()
    {
        base.Refresh2();
        // Forces a preview render after the base refresh; it is dropped while loading is true.
        OnRender(null, null);
    }

    /// <summary>
    /// Entry point for every preview refresh. If a render is in flight, it only sets renewrender,
    /// and DocumentCompleted replays it later. For example, three quick changes give one render now
    /// and one more when the first page finishes loading.
    /// </summary>
    private void OnRender(object sender, EventArgs e)
    {
        if (loading)
        {
            return;
        }

        try
        {
            if (rendering)
            {
                renewrender = true;
            }
            else
            {
                rendering = true;
                RenewRender();
            }
        }
        catch
        {
            // After an exception both flags are cleared; otherwise rendering would stay true and
            // every later request would only be deferred, with no completion event left to replay
            // it.
            rendering = renewrender = false;
        }
    }

    private void Browser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
    {
        rendering = false;

        if (renewrender)
        {
            renewrender = false;
            // The deferred render is posted through the browser's invoke helper rather than called
            // inside the completion event, so the next navigation starts after this handler
            // returns.
            ImageHelpers.InvokeAsync(browser, () => OnRender(null, null));
        }
    }

    private void RenewRender()
    {
        // Removes the previous overlay from the document that is loaded now, before the new
        // fragment is written and loaded.
        browser.ExecuteScript("$('#overlayer').remove();");

        var css = new StringBuilder();
        EffectType eff;
        const string className = "FoxitAnimateClass";
        const string change = "removeClass";
        // Mouse-over handler that removes the animation class from the element and adds it
        // straight back; change3 adds a touchstart binding through live() as well.
        const string change2 = "onmouseover=\"$(this)." + change + "('" + className + "').addClass('" + className + "');\"";
        const string change3 = "onmouseover=\"$(this)." + change + "('" + className + "').addClass('" + className + "');\";\n$(selectorClassName.join(\", \")).live(\"touchstart\", function(){$(this)." + change + "('" + className + "').addClass('" + className + "');});";

        // Fixed 540 by 268 white overlay; its height matches the browser height set in MoveNext.
        _ = css.AppendLine("<div id=\"overlayer\" style=\"float: left; top: 66px; left:50px; width: 540px; height: 268px; position: relative; background:#ffffff;\">");

        // eff is assigned here and reused by the body branches below, so the style block and the
        // markup always use the same effect type.
        if ((eff = GetEffectType()) == EffectType.Reveal)
        {
            _ = css.Append("<style>").Append(facade.RevealEffect.GetCommonCSS(string.Empty)).Append(facade.RevealEffect.GetStaticCSS(null, true)).AppendLine("</style>");
        }
        else if (eff == EffectType.Scroll)
        {
            _ = css.Append("<style>").Append(facade.ScrollEffect.GetStaticCSS(null, true)).AppendLine("</style>");
        }

        // The preview background copies the back color of the browser's parent panel so the
        // fragment blends into the pane.
        _ = css.Append("<div align=\"center\" style='background:").Append(ColorTranslator.ToHtml(browser.Parent.BackColor)).AppendLine("'>");

        if (eff == EffectType.Reveal)
        {
            // Reveal preview: a single heading with the effect's class and the alternating
            // mouse-over attribute.
            _ = css.Append("<h2 class=").Append(facade.RevealEffect.ClassName).Append(' ').Append(selectfirst ? change2 : change3).AppendLine(">Preview</h2>");
        }
        else if (eff == EffectType.Scroll)
        {
            _ = css.Append("<h2 class=").Append(className).AppendLine(">");
            _ = css.Append("<span ");
            _ = css.Append("<span class=").Append(selectfirst ? change2 : change3).AppendLine(">");
            _ = css.Append("<span ");
            _ = css.Append("<h2 class=").Append(className).AppendLine(">");
            _ = css.AppendLine(StringResolver.GetString(1999057176));
            _ = css.AppendLine(StringResolver.GetString(1999238643));
            _ = css.AppendLine(StringResolver.GetString(1999238547));
            _ = css.AppendLine(StringResolver.GetString(1999238209));
            _ = css.AppendLine(StringResolver.GetString(1999238259));
            _ = css.AppendLine(StringResolver.GetString(1999238295));
            _ = css.AppendLine(StringResolver.GetString(1999238310));
        }

        // Toggled after the markup is built, so the next render uses the other attribute string.
        selectfirst = !selectfirst;
        _ = css.AppendLine("</div></div>");
        // Writes to the shared document root; ValidateRequest deletes this file when the pane is
        // left.
        File.WriteAllText(WebServer.DocumentRoot + "/render.htm", css.ToString());
        if (!browser.IsInitialized)
        {
            // The first render initializes the browser with this URL; later renders only navigate.
            // The context menu stays disabled unless debug mode is on and browser debug is not
            // hidden.
            BrowserControlExtensions.InitializeWithSpinner(browser, "http://" + WebServer.IPAddr + ":" + WebServer.Port + "/render.htm", false, false, null);
            browser.CtxMenu.Disable = !GetBusinessManager().DebugConfiguration.DebugMode || GetBusinessManager().DebugConfiguration.HideBrowserDebug;
        }
        else
        {
            browser.Navigate("http://" + WebServer.IPAddr + ":" + WebServer.Port + "/render.htm", true);
        }
    }

    /// <summary>
    /// Handler for the main effect checkbox. The preview panel and type dropdown follow the
    /// checkbox; the reveal list and its sliders need Reveal as well, and the scroll list needs
    /// Scroll. For example, checked with Scroll selected shows the scroll list, hides the reveal
    /// list and disables both sliders.
    /// </summary>
    private void SelectEffect(object sender, EventArgs e)
    {
        panelPreviewContainer.Visible = lvEffectType.Enabled = chbRevealEffect.Checked;
        lvAnimation.Visible = sliderREffectDuration.Enabled = chbRepeatEffect.Enabled = sliderRRepeatDuration.Enabled = chbRevealEffect.Checked && GetEffectType() == EffectType.Reveal;
        lvScrollAnimation.Visible = chbRevealEffect.Checked && GetEffectType() == EffectType.Scroll;

        if (chbRevealEffect.Checked)
        {
            OnRender(null, null);
        }
    }

    /// <summary>
    /// Handler for the type dropdown. It does nothing while the effect box is unchecked, because
    /// SelectEffect sets the visibility when the box is checked.
    /// </summary>
    private void ChangeEffectType(object sender, EventArgs e)
    {
        if (!chbRevealEffect.Checked)
        {
            return;
        }

        sliderREffectDuration.Enabled = chbRepeatEffect.Enabled = sliderRRepeatDuration.Enabled = GetEffectType() == EffectType.Reveal;
        lvAnimation.Visible = GetEffectType() == EffectType.Reveal;
        lvScrollAnimation.Visible = GetEffectType() == EffectType.Scroll;

        // When the object has no reveal animation yet, the first list item is selected, which
        // raises SelectedIndexChanged and runs SelectAnimation.
        if (facade.RevealEffect == null || facade.RevealEffect.Animation is NoAnimation)
        {
            if (lvAnimation.SelectedItems.Count == 0)
            {
                lvAnimation.Items[0].EnsureVisible();
                lvAnimation.Items[0].Selected = true;
            }
        }

        OnRender(null, null);
    }

    /// <summary>
    /// Replaces the reveal effect whenever the list selection changes. It needs a selection, a
    /// facade with an existing reveal effect and a checked effect box.
    /// </summary>
    private void SelectAnimation(object sender, EventArgs e)
    {
        if (lvAnimation.SelectedItems.Count == 0 || facade == null || facade.RevealEffect == null || !chbRevealEffect.Checked)
        {
            return;
        }

        // A new effect starts with a placeholder fade-in, the slider's duration in milliseconds
        // (1.5 s gives 1500), a pause of 0 and repeat off. The next line swaps in the animation
        // stored in the selected item's Tag.
        facade.RevealEffect = new ObjectRevealEffect(new FadeInAnimation(), (int)(sliderREffectDuration.NumericValue * 1000), 0, false);
        facade.RevealEffect.Animation = CSSAnimation.GetAnimationCSSFromType((CSSAnimationType)lvAnimation.SelectedItems[0].Tag);

        if (GetEffectType() == EffectType.Reveal)
        {
            sliderREffectDuration.Enabled = true;
            // Repeat is offered only for loopable animations. Changing Enabled here raises
            // EnabledLoopChanged, and ApplyEffectValues below writes the repeat settings into the
            // new effect either way.
            chbRepeatEffect.Enabled = facade.RevealEffect.Animation.Loopable;
            sliderRRepeatDuration.Enabled = facade.RevealEffect.Animation.Loopable && chbRepeatEffect.Checked;
        }

        ApplyEffectValues();
    }

    /// <summary>
    /// Replaces the scroll effect on selection change but does not render; the list's Click handler
    /// refreshes the preview.
    /// </summary>
    private void SelectScrollAnimation(object sender, EventArgs e)
    {
        if (lvScrollAnimation.SelectedItems.Count == 0 || facade == null || facade.ScrollEffect == null)
        {
            return;
        }

        facade.ScrollEffect = new ObjectScrollEffect(CSSScrollAnimation.GetScrollAnimationCSSFromType((CSSScrollAnimationType)lvScrollAnimation.SelectedItems[0].Tag));
    }

    private void LvScrollAnimation_Click(object sender, EventArgs e)
    {
        OnRender(null, null);
    }

    /// <summary>
    /// Handler for the duration slider: seconds times 1000, truncated to int, so 0.75 gives 750 ms.
    /// </summary>
    private void ApplyDuration(object sender, EventArgs e)
    {
        if (loading || lvAnimation.SelectedItems.Count == 0 || !facade.RevealEffect.Animated)
        {
            return;
        }

        facade.RevealEffect.Duration = (int)(sliderREffectDuration.NumericValue * 1000);
        OnRender(null, null);
    }

    /// <summary>
    /// Handler for the pause slider: copies the current repeat and pause settings into the reveal
    /// effect and refreshes the preview.
    /// </summary>
    private void EnabledDuration(object sender, EventArgs e)
    {
        if (loading || lvAnimation.SelectedItems.Count == 0 || !facade.RevealEffect.Animated)
        {
            return;
        }

        ApplyEffectValues();
        OnRender(null, null);
    }

    /// <summary>
    /// Handler for the repeat checkbox; the pause slider is usable only while repeat is checked.
    /// </summary>
    private void EnabledLoop(object sender, EventArgs e)
    {
        if (loading || lvAnimation.SelectedItems.Count == 0 || !facade.RevealEffect.Animated)
        {
            return;
        }

        ApplyEffectValues();
        sliderRRepeatDuration.Enabled = chbRepeatEffect.Checked;
        OnRender(null, null);
    }

    /// <summary>
    /// Runs when the repeat checkbox's Enabled changes. It tests the effect type stored in the
    /// facade, which CanClose sets, not the dropdown's current choice.
    /// </summary>
    private void EnabledLoopChanged(object sender, EventArgs e)
    {
        if (loading)
        {
            return;
        }
        {
            if (facade.EffectType == EffectType.Reveal)
            {
                ApplyEffectValues();
            }
        }
    }

    /// <summary>
    /// Writes repeat and pause into the reveal effect, keyed on whether the repeat box is enabled
    /// rather than checked. A disabled box forces repeat off and a pause of 0. An enabled box
    /// stores its state with the pause in milliseconds, so a slider at 2 gives 2000.
    /// </summary>
    private void ApplyEffectValues()
    {
        if (chbRepeatEffect.Enabled)
        {
            facade.RevealEffect.RepeatAnimation = chbRepeatEffect.Checked;
            facade.RevealEffect.Pause = (int)(sliderRRepeatDuration.NumericValue * 1000);
        }
        else
        {
            facade.RevealEffect.RepeatAnimation = false;
            facade.RevealEffect.Pause = 0;
        }
    }

    private EffectType GetEffectType()
    {
        // Index 0 gives Reveal and any other index gives Scroll, so the dropdown can never yield
        // None.
        return lvEffectType.DropDownIndex == 0 ? EffectType.Reveal : EffectType.Scroll;
    }

    private void SelectEffectType(EffectType eff)
    {
        // None and Reveal both map to index 0; FillForm conveys None through the unchecked effect
        // box instead.
        lvEffectType.DropDownIndex = eff == EffectType.Scroll ? 1 : 0;
    }

    /// <summary>
    /// Handler for the sticky checkbox.
    /// </summary>
    private void StickyTopEnabled(object sender, EventArgs e)
    {
        sliderStickyTopPosition.Enabled = chbStickyEffect.Checked;
        if (chbStickyEffect.Checked && sliderStickyTopPosition.NumericValue == 0)
        {
            // Moving the slider through 1 before 0 makes the assignment of 0 a real value change
            // instead of a repeat of the same value.
            sliderStickyTopPosition.NumericValue = 1;
            sliderStickyTopPosition.NumericValue = 0;
        }
    }

    public override Task ApplyChangesAsync(PaneManager.PaneNavigation rtn)
    {
        // Releases the background image and discards any uncommitted facade changes; after a
        // commit the transaction is null and nothing is rolled back.
        this.pbImg.Image = null;
        transRevealEffect?.Rollback();
        return base.ApplyChangesAsync(rtn);
    }
    #endregion

    #region designer
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the two tabs: btnRevealEffect and btnSticky each link to their own table, and the
    /// sticky table starts hidden. The reveal list, scroll list and preview container also start
    /// hidden until SelectEffect runs. Handlers are wired here: the effect checkbox to
    /// SelectEffect, the dropdown to ChangeEffectType, the lists' selection and click events, the
    /// repeat checkbox's click and EnabledChanged events, both sliders, and the sticky checkbox.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(RevealEffectPane));
        this.btnRevealEffect = new ImageButton();
        this.tableRevealEffect = new TableLayoutPanel();
        this.lblEffectDescription = new UnderlineLabel(this.components);
        this.chbRevealEffect = new ActionLabel();
        this.panelEffects = new Panel();
        this.lvEffectType = new DynamicFieldControl();
        this.imageListEffectType = new ImageList(this.components);
        this.lvScrollAnimation = new ListView();
        this.imageListScrollAnimation = new ImageList(this.components);
        this.lvAnimation = new ListView();
        this.imageListAnimation = new ImageList(this.components);
        this.lblLazyLoad = new UnderlineLabel(this.components);
        this.panelPreviewContainer = new Panel();
        this.panelPreview = new Panel();
        this.lblPreview = new SeparatorLabel();
        this.panelOptions = new Panel();
        this.chbRepeatEffect = new ActionLabel();
        this.lblOptions = new SeparatorLabel();
        this.sliderRRepeatDuration = new DynamicFieldControl();
        this.chbLazyLoad = new ActionLabel();
        this.sliderREffectDuration = new DynamicFieldControl();
        this.btnSticky = new ImageButton();
        this.tableSticky = new TableLayoutPanel();
        this.chbStickyEffect = new ActionLabel();
        this.lblStickyDescription = new UnderlineLabel(this.components);
        this.sliderStickyTopPosition = new DynamicFieldControl();
        this.panelStickyPreview = new Panel();
        this.pbImg = new PictureBox();
        this.lblStickyPreview = new SeparatorLabel();
        this.panelContent = new Panel();
        this.tableRevealEffect.SuspendLayout();
        this.panelEffects.SuspendLayout();
        this.panelPreviewContainer.SuspendLayout();
        this.panelOptions.SuspendLayout();
        this.tableSticky.SuspendLayout();
        this.panelStickyPreview.SuspendLayout();
        ((ISupportInitialize)this.pbImg).BeginInit();
        this.panelContent.SuspendLayout();
        this.SuspendLayout();
        // 
        // StatusLabel
        // 
        this.StatusLabel.Size = new Size(0, 13);
        this.StatusLabel.Text = string.Empty;
        // 
        // btnRevealEffect
        // 
        this.btnRevealEffect.BackColor = Color.White;
        this.btnRevealEffect.BackgroundImage = ImageResources.GetBitmap026();
        this.btnRevealEffect.BackgroundImageLayout = ImageLayout.Stretch;
        this.btnRevealEffect.BoldWhenChecked = true;
        this.btnRevealEffect.CausesValidation = false;
        this.btnRevealEffect.Cursor = Cursors.Hand;
        this.btnRevealEffect.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.btnRevealEffect.ForeColor = Color.FromArgb(55, 71, 79);
        this.btnRevealEffect.NormalForeColor = Color.FromArgb(55, 71, 79);
        this.btnRevealEffect.NormalImage = ImageResources.GetBitmap025();
        this.btnRevealEffect.CheckedImage = ImageResources.GetBitmap026();
        this.btnRevealEffect.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.btnRevealEffect.LinkedPanel = this.tableRevealEffect;
        this.btnRevealEffect.Checked = true;
        this.btnRevealEffect.Location = new Point(18, 0);
        this.btnRevealEffect.Margin = new Padding(0, 6, 6, 0);
        this.btnRevealEffect.Name = StringResolver.GetString(1998691675);
        this.btnRevealEffect.Size = new Size(156, 36);
        this.btnRevealEffect.TabIndex = 2;
        this.btnRevealEffect.Text = StringResolver.GetString(1998691675);
        this.btnRevealEffect.ToolTipText = null;
        // 
        // tableRevealEffect
        // 
        this.tableRevealEffect.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.tableRevealEffect.ColumnCount = 2;
        this.tableRevealEffect.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 67F));
        this.tableRevealEffect.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
        this.tableRevealEffect.Controls.Add(this.lblEffectDescription, 0, 1);
        this.tableRevealEffect.Controls.Add(this.chbRevealEffect, 0, 0);
        this.tableRevealEffect.Controls.Add(this.panelEffects, 0, 2);
        this.tableRevealEffect.Controls.Add(this.lblLazyLoad, 1, 4);
        this.tableRevealEffect.Controls.Add(this.panelPreviewContainer, 1, 0);
        this.tableRevealEffect.Controls.Add(this.panelOptions, 1, 3);
        this.tableRevealEffect.Location = new Point(0, 0);
        this.tableRevealEffect.Margin = new Padding(20);
        this.tableRevealEffect.Name = StringResolver.GetString(1998642618);
        this.tableRevealEffect.RowCount = 5;
        this.tableRevealEffect.RowStyles.Add(new RowStyle());
        this.tableRevealEffect.RowStyles.Add(new RowStyle());
        this.tableRevealEffect.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        this.tableRevealEffect.RowStyles.Add(new RowStyle());
        this.tableRevealEffect.RowStyles.Add(new RowStyle());
        this.tableRevealEffect.Size = new Size(912, 530);
        this.tableRevealEffect.TabIndex = 45;
        // 
        // lblEffectDescription
        // 
        this.lblEffectDescription.AutoSize = true;
        this.lblEffectDescription.BackColor = Color.Transparent;
        this.lblEffectDescription.Dock = DockStyle.Fill;
        this.lblEffectDescription.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblEffectDescription.ForeColor = Color.FromArgb(64, 64, 64);
        this.lblEffectDescription.Location = new Point(12, 35);
        this.lblEffectDescription.Margin = new Padding(12, 12, 20, 8);
        this.lblEffectDescription.Name = StringResolver.GetString(1999238324);
        this.lblEffectDescription.Size = new Size(579, 17);
        this.lblEffectDescription.TabIndex = 39;
        this.lblEffectDescription.Text = StringResolver.GetString(1999238324);
        // 
        // chbRevealEffect
        // 
        this.chbRevealEffect.SetScaleMode(AutoScaleMode.Inherit);
        this.chbRevealEffect.AutoSize = true;
        this.chbRevealEffect.BackColor = Color.Transparent;
        this.chbRevealEffect.BackgroundImageLayout = ImageLayout.None;
        this.chbRevealEffect.TextFont = new Font(StringResolver.GetString(1998642436), 12.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.chbRevealEffect.ImeMode = ImeMode.NoControl;
        this.chbRevealEffect.Location = new Point(3, 0);
        this.chbRevealEffect.OuterMargin = new Padding(3, 0, 3, 0);
        this.chbRevealEffect.Name = StringResolver.GetString(1999237971);
        this.chbRevealEffect.ContentPadding = new Padding(42, 0, 6, 0);
        this.chbRevealEffect.Size = new Size(187, 23);
        this.chbRevealEffect.Compact = true;
        this.chbRevealEffect.TabIndex = 38;
        this.chbRevealEffect.Text = StringResolver.GetString(1999237989);
        this.chbRevealEffect.AddClickListener(SelectEffect);
        // 
        // panelEffects
        // 
        this.panelEffects.Controls.Add(this.lvEffectType);
        this.panelEffects.Controls.Add(this.lvScrollAnimation);
        this.panelEffects.Controls.Add(this.lvAnimation);
        this.panelEffects.Dock = DockStyle.Fill;
        this.panelEffects.Location = new Point(0, 60);
        this.panelEffects.Margin = new Padding(0);
        this.panelEffects.Name = StringResolver.GetString(1999238012);
        this.tableRevealEffect.SetRowSpan(this.panelEffects, 3);
        this.panelEffects.Size = new Size(611, 470);
        this.panelEffects.TabIndex = 46;
        // 
        // lvEffectType
        // 
        this.lvEffectType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.lvEffectType.AutoValidate = AutoValidate.Disable;
        this.lvEffectType.IconSide = DynamicFieldControl.FieldState.Right;
        this.lvEffectType.DefaultWidth = 0;
        this.lvEffectType.FontLabelText = null;
        this.lvEffectType.Enabled = false;
        this.lvEffectType.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lvEffectType.ImageList = this.imageListEffectType;
        this.lvEffectType.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.lvEffectType.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999237900));
        this.lvEffectType.IconSize = new Size(22, 22);
        this.lvEffectType.Location = new Point(11, 0);
        this.lvEffectType.Margin = new Padding(0, 6, 0, 0);
        this.lvEffectType.Name = StringResolver.GetString(1999237930);
        this.lvEffectType.Size = new Size(580, 34);
        this.lvEffectType.TabIndex = 11;
        this.lvEffectType.AddClickListener(ChangeEffectType);
        // 
        // imageListEffectType
        // 
        this.imageListEffectType.ImageStream = (ImageListStreamer)resources.GetObject(StringResolver.GetString(1999237950));
        this.imageListEffectType.TransparentColor = Color.Transparent;
        this.imageListEffectType.Images.SetKeyName(0, StringResolver.GetString(1999238110));
        this.imageListEffectType.Images.SetKeyName(1, StringResolver.GetString(1999238129));
        // 
        // lvScrollAnimation
        // 
        this.lvScrollAnimation.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.lvScrollAnimation.BackColor = Color.FromArgb(252, 252, 252);
        this.lvScrollAnimation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lvScrollAnimation.Font = new Font(StringResolver.GetString(1998642436), 9.75F);
        this.lvScrollAnimation.HeaderStyle = ColumnHeaderStyle.None;
        this.lvScrollAnimation.HideSelection = false;
        this.lvScrollAnimation.LargeImageList = this.imageListScrollAnimation;
        this.lvScrollAnimation.Location = new Point(11, 43);
        this.lvScrollAnimation.MultiSelect = false;
        this.lvScrollAnimation.Name = StringResolver.GetString(1999238024);
        this.lvScrollAnimation.Size = new Size(580, 427);
        this.lvScrollAnimation.TabIndex = 37;
        this.lvScrollAnimation.TileSize = new Size(64, 64);
        this.lvScrollAnimation.UseCompatibleStateImageBehavior = false;
        this.lvScrollAnimation.Visible = false;
        this.lvScrollAnimation.Click += LvScrollAnimation_Click;
        this.lvScrollAnimation.SelectedIndexChanged += SelectScrollAnimation;
        // 
        // imageListScrollAnimation
        // 
        this.imageListScrollAnimation.ImageStream = (ImageListStreamer)resources.GetObject(StringResolver.GetString(1999238050));
        this.imageListScrollAnimation.TransparentColor = Color.Transparent;
        this.imageListScrollAnimation.Images.SetKeyName(0, StringResolver.GetString(1999237697));
        this.imageListScrollAnimation.Images.SetKeyName(1, StringResolver.GetString(1999237730));
        this.imageListScrollAnimation.Images.SetKeyName(2, StringResolver.GetString(1999237632));
        this.imageListScrollAnimation.Images.SetKeyName(3, StringResolver.GetString(1999237672));
        this.imageListScrollAnimation.Images.SetKeyName(4, StringResolver.GetString(1999237843));
        this.imageListScrollAnimation.Images.SetKeyName(5, StringResolver.GetString(1999237878));
        this.imageListScrollAnimation.Images.SetKeyName(6, StringResolver.GetString(1999237791));
        this.imageListScrollAnimation.Images.SetKeyName(7, StringResolver.GetString(1999237447));
        this.imageListScrollAnimation.Images.SetKeyName(8, StringResolver.GetString(1999237482));
        this.imageListScrollAnimation.Images.SetKeyName(9, StringResolver.GetString(1999237380));
        this.imageListScrollAnimation.Images.SetKeyName(10, StringResolver.GetString(1999237412));
        this.imageListScrollAnimation.Images.SetKeyName(11, StringResolver.GetString(1999237432));
        this.imageListScrollAnimation.Images.SetKeyName(12, StringResolver.GetString(1999237593));
        this.imageListScrollAnimation.Images.SetKeyName(13, StringResolver.GetString(1999237630));
        this.imageListScrollAnimation.Images.SetKeyName(14, StringResolver.GetString(1999237535));
        this.imageListScrollAnimation.Images.SetKeyName(15, StringResolver.GetString(1999237552));
        this.imageListScrollAnimation.Images.SetKeyName(16, StringResolver.GetString(1999237202));
        this.imageListScrollAnimation.Images.SetKeyName(17, StringResolver.GetString(1999237234));
        this.imageListScrollAnimation.Images.SetKeyName(18, StringResolver.GetString(1999237124));
        this.imageListScrollAnimation.Images.SetKeyName(19, StringResolver.GetString(1999237162));
        this.imageListScrollAnimation.Images.SetKeyName(20, StringResolver.GetString(1999237323));
        this.imageListScrollAnimation.Images.SetKeyName(21, StringResolver.GetString(1999237353));
        this.imageListScrollAnimation.Images.SetKeyName(22, StringResolver.GetString(1999237251));
        this.imageListScrollAnimation.Images.SetKeyName(23, StringResolver.GetString(1999237280));
        this.imageListScrollAnimation.Images.SetKeyName(24, StringResolver.GetString(1999236939));
        this.imageListScrollAnimation.Images.SetKeyName(25, StringResolver.GetString(1999236969));
        this.imageListScrollAnimation.Images.SetKeyName(26, StringResolver.GetString(1999236989));
        this.imageListScrollAnimation.Images.SetKeyName(27, StringResolver.GetString(1999236903));
        this.imageListScrollAnimation.Images.SetKeyName(28, StringResolver.GetString(1999236927));
        this.imageListScrollAnimation.Images.SetKeyName(29, StringResolver.GetString(1999237080));
        this.imageListScrollAnimation.Images.SetKeyName(30, StringResolver.GetString(1999237099));
        this.imageListScrollAnimation.Images.SetKeyName(31, StringResolver.GetString(1999236996));
        this.imageListScrollAnimation.Images.SetKeyName(32, StringResolver.GetString(1999237025));
        this.imageListScrollAnimation.Images.SetKeyName(33, StringResolver.GetString(1999237053));
        this.imageListScrollAnimation.Images.SetKeyName(34, StringResolver.GetString(1999236703));
        this.imageListScrollAnimation.Images.SetKeyName(35, StringResolver.GetString(1999236719));
        this.imageListScrollAnimation.Images.SetKeyName(36, StringResolver.GetString(1999236617));
        this.imageListScrollAnimation.Images.SetKeyName(37, StringResolver.GetString(1999236645));
        this.imageListScrollAnimation.Images.SetKeyName(38, StringResolver.GetString(1999236806));
        this.imageListScrollAnimation.Images.SetKeyName(39, StringResolver.GetString(1999236817));
        this.imageListScrollAnimation.Images.SetKeyName(40, StringResolver.GetString(1999236850));
        // 
        // lvAnimation
        // 
        this.lvAnimation.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.lvAnimation.BackColor = Color.FromArgb(252, 252, 252);
        this.lvAnimation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lvAnimation.Font = new Font(StringResolver.GetString(1998642436), 9.75F);
        this.lvAnimation.HeaderStyle = ColumnHeaderStyle.None;
        this.lvAnimation.HideSelection = false;
        this.lvAnimation.LargeImageList = this.imageListAnimation;
        this.lvAnimation.Location = new Point(11, 43);
        this.lvAnimation.MultiSelect = false;
        this.lvAnimation.Name = StringResolver.GetString(1999236861);
        this.lvAnimation.Size = new Size(580, 427);
        this.lvAnimation.TabIndex = 36;
        this.lvAnimation.TileSize = new Size(64, 64);
        this.lvAnimation.UseCompatibleStateImageBehavior = false;
        this.lvAnimation.Visible = false;
        this.lvAnimation.Click += (sender, e) => OnRender(null, null);
        this.lvAnimation.SelectedIndexChanged += SelectAnimation;
        // 
        // imageListAnimation
        // 
        this.imageListAnimation.ImageStream = (ImageListStreamer)resources.GetObject(StringResolver.GetString(1999236759));
        this.imageListAnimation.TransparentColor = Color.Transparent;
        this.imageListAnimation.Images.SetKeyName(0, StringResolver.GetString(1999236794));
        this.imageListAnimation.Images.SetKeyName(1, StringResolver.GetString(1999236430));
        this.imageListAnimation.Images.SetKeyName(2, StringResolver.GetString(1999236445));
        this.imageListAnimation.Images.SetKeyName(3, StringResolver.GetString(1999236464));
        this.imageListAnimation.Images.SetKeyName(4, StringResolver.GetString(1999236360));
        this.imageListAnimation.Images.SetKeyName(5, StringResolver.GetString(1999236383));
        this.imageListAnimation.Images.SetKeyName(6, StringResolver.GetString(1999236402));
        this.imageListAnimation.Images.SetKeyName(7, StringResolver.GetString(1999236544));
        this.imageListAnimation.Images.SetKeyName(8, StringResolver.GetString(1999236564));
        this.imageListAnimation.Images.SetKeyName(9, StringResolver.GetString(1999236587));
        this.imageListAnimation.Images.SetKeyName(10, StringResolver.GetString(1999236605));
        this.imageListAnimation.Images.SetKeyName(11, StringResolver.GetString(1999236507));
        this.imageListAnimation.Images.SetKeyName(12, StringResolver.GetString(1999236529));
        this.imageListAnimation.Images.SetKeyName(13, StringResolver.GetString(1999236172));
        this.imageListAnimation.Images.SetKeyName(14, StringResolver.GetString(1999236196));
        this.imageListAnimation.Images.SetKeyName(15, StringResolver.GetString(1999236216));
        this.imageListAnimation.Images.SetKeyName(16, StringResolver.GetString(1999236112));
        this.imageListAnimation.Images.SetKeyName(17, StringResolver.GetString(1999236136));
        this.imageListAnimation.Images.SetKeyName(18, StringResolver.GetString(1999236289));
        this.imageListAnimation.Images.SetKeyName(19, StringResolver.GetString(1999236315));
        this.imageListAnimation.Images.SetKeyName(20, StringResolver.GetString(1999236332));
        this.imageListAnimation.Images.SetKeyName(21, StringResolver.GetString(1999236225));
        this.imageListAnimation.Images.SetKeyName(22, StringResolver.GetString(1999236251));
        this.imageListAnimation.Images.SetKeyName(23, StringResolver.GetString(1999236277));
        this.imageListAnimation.Images.SetKeyName(24, StringResolver.GetString(1999235924));
        this.imageListAnimation.Images.SetKeyName(25, StringResolver.GetString(1999235952));
        this.imageListAnimation.Images.SetKeyName(26, StringResolver.GetString(1999235853));
        this.imageListAnimation.Images.SetKeyName(27, StringResolver.GetString(1999235873));
        // 
        // lblLazyLoad
        // 
        this.lblLazyLoad.AutoSize = true;
        this.lblLazyLoad.Dock = DockStyle.Fill;
        this.lblLazyLoad.Font = new Font(StringResolver.GetString(1998642436), 9.75F);
        this.lblLazyLoad.ForeColor = Color.FromArgb(64, 64, 64);
        this.lblLazyLoad.Location = new Point(636, 513);
        this.lblLazyLoad.Margin = new Padding(25, 5, 3, 0);
        this.lblLazyLoad.Name = StringResolver.GetString(1999235893);
        this.lblLazyLoad.Size = new Size(273, 17);
        this.lblLazyLoad.TabIndex = 40;
        this.lblLazyLoad.Text = StringResolver.GetString(1999235893);
        // 
        // panelPreviewContainer
        // 
        this.panelPreviewContainer.Controls.Add(this.panelPreview);
        this.panelPreviewContainer.Controls.Add(this.lblPreview);
        this.panelPreviewContainer.Dock = DockStyle.Fill;
        this.panelPreviewContainer.Location = new Point(611, 0);
        this.panelPreviewContainer.Margin = new Padding(0);
        this.panelPreviewContainer.Name = StringResolver.GetString(1998689735);
        this.tableRevealEffect.SetRowSpan(this.panelPreviewContainer, 3);
        this.panelPreviewContainer.Size = new Size(301, 381);
        this.panelPreviewContainer.TabIndex = 46;
        this.panelPreviewContainer.Visible = false;
        // 
        // panelPreview
        // 
        this.panelPreview.Dock = DockStyle.Fill;
        this.panelPreview.Location = new Point(0, 20);
        this.panelPreview.Margin = new Padding(0);
        this.panelPreview.Name = StringResolver.GetString(1999057138);
        this.panelPreview.Size = new Size(301, 361);
        this.panelPreview.TabIndex = 38;
        // 
        // lblPreview
        // 
        this.lblPreview.Dock = DockStyle.Top;
        this.lblPreview.TextColor = Color.FromArgb(68, 68, 68);
        this.lblPreview.ImeMode = ImeMode.NoControl;
        this.lblPreview.Location = new Point(0, 0);
        this.lblPreview.LineMargin = new Padding(0);
        this.lblPreview.Name = StringResolver.GetString(1998689765);
        this.lblPreview.Size = new Size(301, 20);
        this.lblPreview.TabIndex = 37;
        this.lblPreview.Text = StringResolver.GetString(1998689765);
        this.lblPreview.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // panelOptions
        // 
        this.panelOptions.Controls.Add(this.chbRepeatEffect);
        this.panelOptions.Controls.Add(this.lblOptions);
        this.panelOptions.Controls.Add(this.sliderRRepeatDuration);
        this.panelOptions.Controls.Add(this.chbLazyLoad);
        this.panelOptions.Controls.Add(this.sliderREffectDuration);
        this.panelOptions.Dock = DockStyle.Top;
        this.panelOptions.Location = new Point(611, 381);
        this.panelOptions.Margin = new Padding(0);
        this.panelOptions.Name = StringResolver.GetString(1999056474);
        this.panelOptions.Size = new Size(301, 127);
        this.panelOptions.TabIndex = 47;
        // 
        // chbRepeatEffect
        // 
        this.chbRepeatEffect.SetScaleMode(AutoScaleMode.Inherit);
        this.chbRepeatEffect.AutoSize = true;
        this.chbRepeatEffect.BackgroundImageLayout = ImageLayout.None;
        this.chbRepeatEffect.Enabled = false;
        this.chbRepeatEffect.Location = new Point(3, 71);
        this.chbRepeatEffect.OuterMargin = new Padding(3, 0, 3, 0);
        this.chbRepeatEffect.Name = StringResolver.GetString(1999236046);
        this.chbRepeatEffect.ContentPadding = new Padding(22, 1, 6, 0);
        this.chbRepeatEffect.Size = new Size(91, 21);
        this.chbRepeatEffect.TabIndex = 44;
        this.chbRepeatEffect.Text = StringResolver.GetString(1999236071);
        this.chbRepeatEffect.AddClickListener(EnabledLoop);
        this.chbRepeatEffect.EnabledChanged += EnabledLoopChanged;
        // 
        // lblOptions
        // 
        this.lblOptions.TextColor = Color.FromArgb(68, 68, 68);
        this.lblOptions.Location = new Point(0, 8);
        this.lblOptions.Name = StringResolver.GetString(1998680355);
        this.lblOptions.Size = new Size(301, 20);
        this.lblOptions.TabIndex = 42;
        this.lblOptions.Text = StringResolver.GetString(1998680355);
        this.lblOptions.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // sliderRRepeatDuration
        // 
        this.sliderRRepeatDuration.AutoValidate = AutoValidate.Disable;
        this.sliderRRepeatDuration.IconSide = DynamicFieldControl.FieldState.Right;
        this.sliderRRepeatDuration.DefaultWidth = 50;
        this.sliderRRepeatDuration.FontLabelText = null;
        this.sliderRRepeatDuration.Enabled = false;
        this.sliderRRepeatDuration.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.sliderRRepeatDuration.InputKind = DynamicFieldControl.EditorKind.Slider;
        this.sliderRRepeatDuration.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999236086));
        this.sliderRRepeatDuration.Location = new Point(97, 68);
        this.sliderRRepeatDuration.Margin = new Padding(0, 6, 0, 0);
        this.sliderRRepeatDuration.Name = StringResolver.GetString(1999235979);
        this.sliderRRepeatDuration.AllowNegative = true;
        this.sliderRRepeatDuration.Size = new Size(90, 30);
        this.sliderRRepeatDuration.TabIndex = 43;
        this.sliderRRepeatDuration.AddClickListener(EnabledDuration);
        // 
        // chbLazyLoad
        // 
        this.chbLazyLoad.SetScaleMode(AutoScaleMode.Inherit);
        this.chbLazyLoad.AutoSize = true;
        this.chbLazyLoad.BackgroundImageLayout = ImageLayout.None;
        this.chbLazyLoad.Location = new Point(3, 105);
        this.chbLazyLoad.OuterMargin = new Padding(3, 0, 3, 0);
        this.chbLazyLoad.Name = StringResolver.GetString(1999235994);
        this.chbLazyLoad.ContentPadding = new Padding(22, 1, 6, 0);
        this.chbLazyLoad.Size = new Size(142, 21);
        this.chbLazyLoad.TabIndex = 39;
        this.chbLazyLoad.Text = StringResolver.GetString(1999235994);
        // 
        // sliderREffectDuration
        // 
        this.sliderREffectDuration.AutoValidate = AutoValidate.Disable;
        this.sliderREffectDuration.IsHidden = true;
        this.sliderREffectDuration.DefaultWidth = 180;
        this.sliderREffectDuration.FontLabelText = null;
        this.sliderREffectDuration.Enabled = false;
        this.sliderREffectDuration.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.sliderREffectDuration.InputKind = DynamicFieldControl.EditorKind.Slider;
        this.sliderREffectDuration.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998667663));
        this.sliderREffectDuration.Location = new Point(3, 32);
        this.sliderREffectDuration.Margin = new Padding(0, 6, 0, 0);
        this.sliderREffectDuration.MinimumValue = new decimal(new int[] { 5, 0, 0, 65536 });
        this.sliderREffectDuration.Name = StringResolver.GetString(1998667687);
        this.sliderREffectDuration.AllowNegative = true;
        this.sliderREffectDuration.Size = new Size(179, 30);
        this.sliderREffectDuration.TabIndex = 41;
        this.sliderREffectDuration.Text = StringResolver.GetString(1998667701);
        this.sliderREffectDuration.AddClickListener(ApplyDuration);
        // 
        // btnSticky
        // 
        this.btnSticky.BackColor = Color.White;
        this.btnSticky.BackgroundImage = ImageResources.GetBitmap025();
        this.btnSticky.BackgroundImageLayout = ImageLayout.Stretch;
        this.btnSticky.BoldWhenChecked = true;
        this.btnSticky.CausesValidation = false;
        this.btnSticky.Cursor = Cursors.Hand;
        this.btnSticky.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.btnSticky.ForeColor = Color.FromArgb(55, 71, 79);
        this.btnSticky.NormalForeColor = Color.FromArgb(55, 71, 79);
        this.btnSticky.NormalImage = ImageResources.GetBitmap025();
        this.btnSticky.CheckedImage = ImageResources.GetBitmap026();
        this.btnSticky.LabelFont = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.btnSticky.LinkedPanel = this.tableSticky;
        this.btnSticky.Location = new Point(174, 0);
        this.btnSticky.Margin = new Padding(0, 6, 15, 0);
        this.btnSticky.Name = StringResolver.GetString(1998692025);
        this.btnSticky.Size = new Size(156, 36);
        this.btnSticky.TabIndex = 3;
        this.btnSticky.Text = StringResolver.GetString(1998692025);
        this.btnSticky.ToolTipText = null;
        // 
        // tableSticky
        // 
        this.tableSticky.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.tableSticky.ColumnCount = 2;
        this.tableSticky.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 67F));
        this.tableSticky.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
        this.tableSticky.Controls.Add(this.chbStickyEffect, 0, 0);
        this.tableSticky.Controls.Add(this.lblStickyDescription, 0, 1);
        this.tableSticky.Controls.Add(this.sliderStickyTopPosition, 0, 2);
        this.tableSticky.Controls.Add(this.panelStickyPreview, 1, 0);
        this.tableSticky.Location = new Point(0, 0);
        this.tableSticky.Margin = new Padding(20);
        this.tableSticky.MaximumSize = new Size(1400, 1000);
        this.tableSticky.Name = StringResolver.GetString(1999236015);
        this.tableSticky.RowCount = 2;
        this.tableSticky.RowStyles.Add(new RowStyle());
        this.tableSticky.RowStyles.Add(new RowStyle());
        this.tableSticky.RowStyles.Add(new RowStyle());
        this.tableSticky.Size = new Size(912, 530);
        this.tableSticky.TabIndex = 45;
        this.tableSticky.Visible = false;
        // 
        // chbStickyEffect
        // 
        this.chbStickyEffect.SetScaleMode(AutoScaleMode.Inherit);
        this.chbStickyEffect.AutoSize = true;
        this.chbStickyEffect.BackColor = Color.Transparent;
        this.chbStickyEffect.BackgroundImageLayout = ImageLayout.None;
        this.chbStickyEffect.TextFont = new Font(StringResolver.GetString(1998642436), 12.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.chbStickyEffect.ImeMode = ImeMode.NoControl;
        this.chbStickyEffect.Location = new Point(3, 0);
        this.chbStickyEffect.OuterMargin = new Padding(3, 0, 3, 0);
        this.chbStickyEffect.Name = StringResolver.GetString(1999236031);
        this.chbStickyEffect.ContentPadding = new Padding(42, 0, 6, 0);
        this.chbStickyEffect.Size = new Size(187, 23);
        this.chbStickyEffect.Compact = true;
        this.chbStickyEffect.TabIndex = 0;
        this.chbStickyEffect.Text = StringResolver.GetString(1999236031);
        this.chbStickyEffect.AddClickListener(StickyTopEnabled);
        // 
        // lblStickyDescription
        // 
        this.lblStickyDescription.AutoSize = true;
        this.lblStickyDescription.BackColor = Color.Transparent;
        this.lblStickyDescription.Dock = DockStyle.Fill;
        this.lblStickyDescription.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblStickyDescription.ForeColor = Color.FromArgb(64, 64, 64);
        this.lblStickyDescription.Location = new Point(12, 35);
        this.lblStickyDescription.Margin = new Padding(12, 12, 20, 8);
        this.lblStickyDescription.Name = StringResolver.GetString(1999235670);
        this.lblStickyDescription.Size = new Size(579, 17);
        this.lblStickyDescription.TabIndex = 1;
        this.lblStickyDescription.Text = StringResolver.GetString(1999235670);
        // 
        // sliderStickyTopPosition
        // 
        this.sliderStickyTopPosition.AutoValidate = AutoValidate.Disable;
        this.sliderStickyTopPosition.IsHidden = true;
        this.sliderStickyTopPosition.DefaultWidth = 180;
        this.sliderStickyTopPosition.FontLabelText = null;
        this.sliderStickyTopPosition.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.sliderStickyTopPosition.InputKind = DynamicFieldControl.EditorKind.Slider;
        this.sliderStickyTopPosition.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999235693));
        this.sliderStickyTopPosition.Location = new Point(15, 66);
        this.sliderStickyTopPosition.Margin = new Padding(15, 6, 0, 0);
        this.sliderStickyTopPosition.MinimumValue = new decimal(new int[] { int.MinValue, 0, 0, int.MinValue });
        this.sliderStickyTopPosition.Name = StringResolver.GetString(1999235594);
        this.sliderStickyTopPosition.Size = new Size(164, 30);
        this.sliderStickyTopPosition.TabIndex = 41;
        this.sliderStickyTopPosition.Text = StringResolver.GetString(1999235609);
        // 
        // panelStickyPreview
        // 
        this.panelStickyPreview.Controls.Add(this.pbImg);
        this.panelStickyPreview.Controls.Add(this.lblStickyPreview);
        this.panelStickyPreview.Dock = DockStyle.Top;
        this.panelStickyPreview.Location = new Point(611, 0);
        this.panelStickyPreview.Margin = new Padding(0);
        this.panelStickyPreview.Name = StringResolver.GetString(1999235628);
        this.tableSticky.SetRowSpan(this.panelStickyPreview, 3);
        this.panelStickyPreview.Size = new Size(301, 407);
        this.panelStickyPreview.TabIndex = 46;
        // 
        // pbImg
        // 
        this.pbImg.ErrorImage = null;
        this.pbImg.Location = new Point(11, 35);
        this.pbImg.Margin = new Padding(0);
        this.pbImg.Name = StringResolver.GetString(1999235783);
        this.pbImg.Size = new Size(280, 280);
        this.pbImg.TabIndex = 122;
        this.pbImg.TabStop = false;
        // 
        // lblStickyPreview
        // 
        this.lblStickyPreview.Dock = DockStyle.Top;
        this.lblStickyPreview.TextColor = Color.FromArgb(68, 68, 68);
        this.lblStickyPreview.ImeMode = ImeMode.NoControl;
        this.lblStickyPreview.Location = new Point(0, 0);
        this.lblStickyPreview.LineMargin = new Padding(0);
        this.lblStickyPreview.Name = StringResolver.GetString(1999235806);
        this.lblStickyPreview.Size = new Size(301, 20);
        this.lblStickyPreview.TabIndex = 37;
        this.lblStickyPreview.Text = StringResolver.GetString(1998689765);
        this.lblStickyPreview.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // panelContent
        // 
        this.panelContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.panelContent.AutoScroll = true;
        this.panelContent.Controls.Add(this.tableSticky);
        this.panelContent.Controls.Add(this.tableRevealEffect);
        this.panelContent.Location = new Point(20, 46);
        this.panelContent.Name = StringResolver.GetString(1998686080);
        this.panelContent.Size = new Size(932, 530);
        this.panelContent.TabIndex = 110;
        // 
        // RevealEffectPane
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.btnSticky);
        this.Controls.Add(this.btnRevealEffect);
        this.Controls.Add(this.panelContent);
        this.SetStatus(string.Empty);
        this.Name = StringResolver.GetString(1999235825);
        this.Controls.SetChildIndex(this.panelContent, 0);
        this.Controls.SetChildIndex(this.btnRevealEffect, 0);
        this.Controls.SetChildIndex(this.btnSticky, 0);
        this.Controls.SetChildIndex(this.StatusLabel, 0);
        this.Controls.SetChildIndex(this.Caption, 0);
        this.tableRevealEffect.ResumeLayout(false);
        this.tableRevealEffect.PerformLayout();
        this.panelEffects.ResumeLayout(false);
        this.panelPreviewContainer.ResumeLayout(false);
        this.panelOptions.ResumeLayout(false);
        this.panelOptions.PerformLayout();
        this.tableSticky.ResumeLayout(false);
        this.tableSticky.PerformLayout();
        this.panelStickyPreview.ResumeLayout(false);
        ((ISupportInitialize)this.pbImg).EndInit();
        this.panelContent.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
}
