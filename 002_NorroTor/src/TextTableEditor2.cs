/*
 * Edits a tabbed rich-text object: one rich-text editor is reused for every tab, and a tab strip
 * picks which tab's content is loaded into it. MoveNext sets up the static UI and fills the
 * dropdowns, and MovePrevious then loads the object into the controls. CanClose writes the
 * controls back into the object, and ApplyChanges releases the preview resources. The tab strip
 * always ends with an extra "add" item, so the real tabs are Tabs[0] to Tabs[Count - 2]. The text
 * of the selected tab is saved by GuardarTexto and loaded by MostrarTexto on each switch. Layout
 * and colour changes go through ActualizarPreview, which delays a rebuild of a sample HTML preview
 * in a browser control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NorroTor.BL;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Objects.RichText;
using NorroTor.Core.Helpers;
using NorroTor.Core.Helpers.AI.Request;
using NorroTor.UI;

public sealed partial class TextTableEditor2 : TextObjectCollection, IAiRequestProvider
{
    /// <summary>
    /// Stays true until MovePrevious has loaded every control, and is set again while a tab is
    /// being removed. While it is true, preview requests, tab-switch saving and closing are all
    /// blocked, so that values set in code do not count as user edits.
    /// </summary>
    private bool dialogoInicializando = true;
    /// <summary>
    /// Created on the first preview request and reused after that; it is stopped and disposed in
    /// ApplyChanges.
    /// </summary>
    private System.Windows.Forms.Timer TimerPreview;
    /// <summary>
    /// Created on the first timer tick and placed inside panLtn.
    /// </summary>
    private NorroTor.Browser.BrowserControl BrowserPreview;

    private bool RTL;
    /// <summary>
    /// Remembers the user's auto-start choice while a buttons-behavior selection forces the check
    /// box on and disables it, so the choice can be put back afterwards.
    /// </summary>
    bool blnAutoStart;

    public TextTableEditor2()
        : base()
    {
        InitializeComponent();
        // Any change in the editor clears the wait cursor that MovePrevious sets.
        this.txtTexto.AddChangedHandler(new EventHandler(txtTexto_Changed));
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1998976855));
        // The three images go into ImageListTextos in this order, and it is shown next to the
        // table-type dropdown entries.
        this.ImageListTextos.Images.Add(ImageResources.GetBitmap275());
        this.ImageListTextos.Images.Add(ImageResources.GetBitmap277());
        this.ImageListTextos.Images.Add(ImageResources.GetBitmap276());
        this.RTL = ProjectProvider.Project.WebsiteContentDirectionRTL;
    }

    private ObjectRichText<ObjectTextTab> Objeto
    {
        // Returns the edited value from the base collection cast to the tab object type; each
        // access calls GetValue again.
        get { return (ObjectRichText<ObjectTextTab>)GetValue(); }
    }

    public override PaneEnum GetActivePane()
    {
        return PaneEnum.ObjectText;
    }

    public override void MoveNext()
    {
        // Runs once before MovePrevious, so the dropdown lists it fills here are ready when
        // MovePrevious sets their indexes.
        base.MoveNext();
        this.tabControlPaneles.TabLayoutType = eTabLayoutType.FixedWithNavigationBox;
        this.tabControlPaneles.AutoHideSystemBox = true;
        this.tabControlPaneles.CloseButtonVisible = false;
        this.mnuAgregarTab.Text = ControlLocalizer.Translate(StringResolver.GetString(1998976807));
        this.mnuRenameTab.Text = ControlLocalizer.Translate(StringResolver.GetString(1998976963));
        this.mnuRemoveTab.Text = ControlLocalizer.Translate(StringResolver.GetString(1998976994));
        this.mnuMoveTabRight.Text = ControlLocalizer.Translate(StringResolver.GetString(1998977021));
        this.mnuMoveTabLeft.Text = ControlLocalizer.Translate(StringResolver.GetString(1998976930));
        this.tabControlPaneles.ContextMenuStrip = this.mnuTabs;

        // Adds one entry per enum value, cast from the loop index, which assumes the values run
        // 0..n-1 with no gaps. DropDownIndex therefore equals the numeric enum value, which is
        // what the casts in MovePrevious and CanClose rely on.
        for (int i = 0; i < Enum.GetValues(typeof(ObjectTextTableType)).Length; i++)
        {
            this.cboTableType.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998976576) + ((ObjectTextTableType)i).ToString()));
        }

        for (int i = 0; i < Enum.GetValues(typeof(TextTableButtonsBehavior)).Length; i++)
        {
            this.cboButtonsBehavior.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998976605) + ((TextTableButtonsBehavior)i).ToString()));
        }

        this.cboButtonsStyle.PictureKey = NorroTor.Core.Helpers.Application.StartupPath + StringResolver.GetString(1998660827);
        // Adds the first 18 transition types in order, so cboEffect.DropDownIndex casts directly
        // to TransitionType.
        for (int i = 0; i < 18; i++)
        {
            this.cboEffect.DropDownItems.Add(Transition.GetTransitionDescr((TransitionType)i));
        }

        for (int i = 0; i < Enum.GetValues(typeof(NorroTor.BL.Project.Helpers.TabStyle)).Length; i++)
        {
            this.cboTabStyle.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998976628) + ((NorroTor.BL.Project.Helpers.TabStyle)i).ToString()));
        }

        // Ocultamos panel botones
        this.TabTitleTabPanel.Visible = this.mnuAbrirTab.Visible = this.tabControlPaneles.Visible = this.lblTabsMenu.Visible = false;
        // With the strip and tab buttons hidden, the editor takes over the strip's height, and
        // panel1 moves up and grows by 36 pixels, the height of the hidden title button.
        this.txtTexto.Height += this.tabControlPaneles.Height;
        this.panel1.Top -= 36;
        this.panel1.Height += 36;
        // Places each numeric field just right of its auto-sized check label, so the label width
        // decides where the field goes.
        this.udFixedHeight.Left = this.chkFixedHeight.Left + this.chkFixedHeight.Width;
        this.udDelay.Left = this.chkAutoStart.Left + this.chkAutoStart.Width;
    }

    public override void MovePrevious()
    {
        // The wait cursor stays on until the editor raises its changed event (see
        // txtTexto_Changed) or ApplyChanges runs.
        this.UseWaitCursor = true;
        base.MovePrevious();
        InfoProject infoProject = ProjectProvider.Project;

        // Validar si tenemos al menos un tab
        if (Objeto.Tabs.Count == 0)
        {
            // Every object must have at least one tab, so an empty object gets a default tab with
            // a localized title numbered 1.
            Objeto.Tabs.Add(new ObjectTextTab());
            Objeto.Tabs[0].Title = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998976534)), 1);
        }

        // Creamos los tabs con los contenidos
        for (int i = 1; i < Objeto.Tabs.Count; i++)
        {
            this.tabControlPaneles.Tabs.Add(new TabItem());
        }

        this.CargarTabsNameToTabPanel();

        // The add item has to be appended after the real tabs have been mapped, because
        // CargarTabsNameToTabPanel indexes the strip by each tab's Position. Its Image is also how
        // tabControlPaneles_TabMoved recognises it.
        TabItem tabItemAgregarTab = new TabItem();
        tabItemAgregarTab.Image = ImageResources.GetBitmap381();
        tabItemAgregarTab.MouseDown += new MouseEventHandler(TabItemAgregarTab_MouseDown);
        this.tabControlPaneles.Tabs.Add(tabItemAgregarTab);

        // Count > 2 means at least two real tabs besides the add item, so the last remaining tab
        // cannot be removed.
        this.mnuRemoveTab.Enabled = this.tabControlPaneles.Tabs.Count > 2;
        this.mnuAbrirTab.Enabled = this.mnuRemoveTab.Enabled;

        this.TabTitleTabPanel.AddClickListener(new MouseEventHandler(this.TabTitleTabPanel_MouseDown));

        this.txtTexto.Configure(TextEditorConfiguration.NewForState(ImTextEditorStates.Small), infoProject.Model.Defaults.BodyStyle.TextFont.FontFamily, infoProject.Model.Defaults.BodyStyle.TextFont.Size,
            infoProject.Model.Defaults.BodyStyle.TextAlignment, infoProject.Model.Defaults.BodyStyle.TextColor, Objeto.MaxInnerWidth, InfoRichText.GetBaseCSS(false));

        this.txtTexto.Editor.SetIsBlack(Objeto.IsBlack);
        this.txtTexto.Editor.SetObjectWidthAdapted(Objeto.ObjectWidthAdapted);
        this.txtTexto.SetShowCustomLinkStyle(Objeto.UseCustomLinkStyles);
        this.txtTexto.SetCustomLinkStyle(Objeto.LinkStyles);

        this.txtTexto.Focus();
        this.tabControlPaneles.SelectedTabIndex = 0;

        // Propiedades de nuestro rich text
        this.udMargenInterno.NumericValue = Objeto.InnerMargin.Left;

        // Cargamos las preferencias
        this.MostrarTexto(this.tabControlPaneles.SelectedTab.ItemData as ObjectTextTab, true);

        // Runs the type handler before tab position is restored, because the handler rebuilds
        // cboTabPosition's items and resets its index to 0. The handler's preview call does
        // nothing here, since dialogoInicializando is still true.
        this.cboTableType.DropDownIndex = (int)Objeto.Type;
        this.cboTableType_SelectedIndexChanged(null, null);

        if (this.cboTabPosition.DropDownItems.Count > 0)
        {
            if (Objeto.Type == ObjectTextTableType.Horizontal)
            {
                // The object stores TabPosition as one shared Position enum. Horizontal uses the
                // first two values directly, and Vertical uses the values after them, so 2 is
                // subtracted to get a dropdown index; a stored value of 3 shows index 1.
                this.cboTabPosition.DropDownIndex = (int)Objeto.TabPosition;
            }
            else if (Objeto.Type == ObjectTextTableType.Vertical)
            {
                this.cboTabPosition.DropDownIndex = (int)Objeto.TabPosition - 2;
            }
        }
        this.cboTabStyle.DropDownIndex = (int)Objeto.TabStyle;

        this.tbrTabTextFont.Font = Objeto.TabTextFont;
        this.dimTabSize.Size = new Dimensions(Objeto.TabWidth, Objeto.TabHeight, UnitType.Pixels);
        this.colTabTextColor.FillColor = Objeto.TabTextColor;
        this.colActiveTabTextColor.FillColor = Objeto.ActiveTabTextColor;
        this.colTabBackgroundColor.FillColor = Objeto.TabBackgroundColor;
        this.colActiveTabBackgroundColor.FillColor = Objeto.ActiveTabBackgroundColor;
        this.colTabBorderColor.FillColor = Objeto.TabBorderColor;

        this.cboButtonsBehavior.DropDownIndex = (int)Objeto.ButtonsBehavior;
        // ButtonsStyle is stored 1-based, and 0 is treated as the first style. CanClose writes
        // DropDownIndex + 1 back, so a stored 0 comes back as 1.
        if (Objeto.ButtonsStyle != 0)
        {
            this.cboButtonsStyle.DropDownIndex = Objeto.ButtonsStyle - 1;
        }
        else
        {
            this.cboButtonsStyle.DropDownIndex = 0;
        }
        this.chkFixedHeight.Checked = Objeto.EnableFixedHeight;

        this.udFixedHeight.NumericValue = Objeto.FixedHeight;
        // Also seeds blnAutoStart with the saved value so that later type and behavior changes can
        // restore it.
        this.chkAutoStart.Checked = blnAutoStart = Objeto.AutoStart;
        this.udDelay.NumericValue = Objeto.Delay;
        this.cboEffect.DropDownIndex = (int)Objeto.Effect;

        // Only from this point do user edits trigger previews and tab-switch saving, and CanClose
        // accepts closing.
        dialogoInicializando = false;

        ActualizarPreview(null, null);
    }

    void txtTexto_Changed(object sender, EventArgs e)
    {
        // InvokeSafely runs the cursor reset through the control, since the editor may raise this
        // event from another thread.
        ImageHelpers.InvokeSafely(this, new Action(() =>
        {
            this.UseWaitCursor = false;
        }));
    }

    void TabTitleTabPanel_MouseDown(object sender, MouseEventArgs e)
    {
        // Recomputes the editor's width limit whenever the title tab button is clicked.
        this.AdjustMaxWidth();
    }

    public override void ApplyChanges(PaneManager.PaneNavigation navigation)
    {
        this.UseWaitCursor = false;
        // Deletes the preview file that TimerPreview_Tick writes under the web server root. Any
        // error is ignored so that closing can go on.
        try
        {
            if (System.IO.File.Exists(NorroTor.BL.Core.Helpers.WebServer.DocumentRoot + StringResolver.GetString(1998976562)))
            {
                System.IO.File.Delete(NorroTor.BL.Core.Helpers.WebServer.DocumentRoot + StringResolver.GetString(1998976562));
            }
        }
        catch
        {
        }

        if (TimerPreview != null)
        {
            // Stopping the timer first keeps a pending tick from recreating the browser or
            // rewriting the file after disposal.
            TimerPreview.Stop();
            TimerPreview.Dispose();
        }
        if (BrowserPreview != null)
        {
            try
            {
                BrowserPreview.Dispose();
            }
            catch (Exception ex)
            {
                Log.Add(ex, Log.LogLevel.Error);
            }
        }

        base.ApplyChanges(navigation);
    }

    public override bool CanClose()
    {
        // Refuses to close until MovePrevious has finished loading.
        if (dialogoInicializando) { return false; }
        RichTextEditorBridge rteT = null;
        try
        {
            // Reading Editor may throw; in that case closing is refused and nothing is written to
            // the object.
            rteT = this.txtTexto.Editor;
        }
        catch (Exception ex)
        {
            Log.Add(ex, Log.LogLevel.Error);
            return false;
        }
        // Saves only the selected tab. The others were saved into their ItemData when the user
        // switched away from them.
        this.GuardarTexto(this.tabControlPaneles.SelectedTab.ItemData as ObjectTextTab);

        Objeto.IsBlack = rteT.GetIsBlack();
        Objeto.ObjectWidthAdapted = rteT.GetObjectWidthAdapted();

        // Stops before the last item, the add item, and writes each real tab's current strip index
        // as its Position. This makes drag and menu reordering permanent; items with no ItemData
        // are skipped.
        for (int i = 0; i < this.tabControlPaneles.Tabs.Count - 1; i++)
        {
            var infoTab = this.tabControlPaneles.Tabs[i].ItemData as ObjectTextTab;
            if (infoTab != null) { ((ObjectRichTextTab)infoTab).Title = this.tabControlPaneles.Tabs[i]?.Text ?? string.Empty; ((ObjectRichTextTab)infoTab).Position = i; }
        }

        // Como los Tabs de arriba son un control aparte, le asignamos al objeto la posición
        // Si en el control la posición es vertical, le sumamos 2 (son Middle y Bottom)
        Objeto.Type = (ObjectTextTableType)this.cboTableType.DropDownIndex;
        if (Objeto.Type == ObjectTextTableType.Horizontal)
        {
            Objeto.TabPosition = (Position)this.cboTabPosition.DropDownIndex;
        }
        else if (Objeto.Type == ObjectTextTableType.Vertical)
        {
            // Reverses the offset used in MovePrevious: for Vertical, dropdown index 1 is stored
            // as Position value 3.
            Objeto.TabPosition = (Position)this.cboTabPosition.DropDownIndex + 2;
        }
        Objeto.TabStyle = (NorroTor.BL.Project.Helpers.TabStyle)this.cboTabStyle.DropDownIndex;
        Objeto.TabTextFont = this.tbrTabTextFont.Font;
        Objeto.TabWidth = this.dimTabSize.Size.Width;
        Objeto.TabHeight = this.dimTabSize.Size.Height;
        Objeto.TabTextColor = this.colTabTextColor.FillColor;
        Objeto.ActiveTabTextColor = this.colActiveTabTextColor.FillColor;
        Objeto.TabBackgroundColor = this.colTabBackgroundColor.FillColor;
        Objeto.ActiveTabBackgroundColor = this.colActiveTabBackgroundColor.FillColor;
        Objeto.TabBorderColor = this.colTabBorderColor.FillColor;

        Objeto.InnerMargin = new NorroTor.Core.DataTypes.Padding((int)this.udMargenInterno.NumericValue);
        Objeto.ButtonsBehavior = (TextTableButtonsBehavior)this.cboButtonsBehavior.DropDownIndex;
        // Goes back to the 1-based storage that MovePrevious reads.
        Objeto.ButtonsStyle = this.cboButtonsStyle.DropDownIndex + 1;

        Objeto.EnableFixedHeight = this.chkFixedHeight.Checked;
        Objeto.FixedHeight = (int)this.udFixedHeight.NumericValue;
        Objeto.AutoStart = this.chkAutoStart.Checked;
        Objeto.Delay = (int)this.udDelay.NumericValue;
        Objeto.Effect = (TransitionType)this.cboEffect.DropDownIndex;

        Objeto.UseCustomLinkStyles = this.txtTexto.GetShowCustomLinkStyle();
        Objeto.LinkStyles = this.txtTexto.GetCustomLinkStyle();

        return base.CanClose();
    }

    public override void Activate()
    {
        base.Activate();

        // Refreshes titles and ItemData from the object and reloads the selected tab into the
        // editor, because the tab data may have changed while this pane was inactive.
        this.CargarTabsNameToTabPanel();
        this.MostrarTexto(this.tabControlPaneles.SelectedTab.ItemData as ObjectTextTab, true);
    }

    private void CargarTabsNameToTabPanel()
    {
        // Cargamos los tabs y su título y la referencia desde los contenidos
        for (int i = 0; i < Objeto.Tabs.Count; i++)
        {
            // Puts each stored tab into the strip slot given by its Position, so Positions have to
            // be unique and below the number of strip items, or the indexer goes out of range.
            this.tabControlPaneles.Tabs[Objeto.Tabs[i].Position].Text = Objeto.Tabs[i].Title;
            this.tabControlPaneles.Tabs[Objeto.Tabs[i].Position].ItemData = Objeto.Tabs[i];
        }
    }

    private void ActualizarPreview(object sender, EventArgs e)
    {
        // Debounces: each call restarts a 300 ms timer, so a burst of changes leads to one
        // rebuild, 300 ms after the last change.
        if (dialogoInicializando) { return; }
        if (TimerPreview == null)
        {
            TimerPreview = new System.Windows.Forms.Timer();
            TimerPreview.Interval = 300;
            TimerPreview.Tick += new EventHandler(TimerPreview_Tick);
        }

        // Stop then Start resets the countdown if a tick is already pending.
        if (TimerPreview.Enabled) { TimerPreview.Stop(); }
        TimerPreview.Start();
    }

    void TimerPreview_Tick(object sender, EventArgs e)
    {
        // Creamos el control si no existe
        if (this.BrowserPreview == null)
        {
            // The browser is created on first use and then kept; later ticks only reload its page.
            BrowserPreview = new NorroTor.Browser.BrowserControl();
            BrowserPreview.Location = new System.Drawing.Point(0, 0);
            BrowserPreview.ShowSpinner = false;
            BrowserPreview.Name = StringResolver.GetString(1998640870);
            BrowserPreview.Size = new System.Drawing.Size(this.panLtn.Width, this.panLtn.Height);
            BrowserPreview.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.panLtn.Controls.Add(BrowserPreview);
        }

        // Creamos el objeto con todos los Tabs para mostrarlos juntos
        ObjectText infoTabs = new ObjectText();
        // The sample body text for both tabs gets extra text unless the table type index is 1.
        string blockText = StringResolver.GetString(1998975412);
        if (this.cboTableType.DropDownIndex != 1)
        {
            blockText += StringResolver.GetString(1998975199);
        }
        string blockText2 = StringResolver.GetString(1998975140);
        if (this.cboTableType.DropDownIndex != 1)
        {
            blockText2 += StringResolver.GetString(1998974762);
        }

        // The preview always shows two fixed sample tabs with localized titles 1 and 2, and never
        // the user's own content. They are added to the list as t2 then t1, while their Position
        // values are 0 and 1.
        ObjectTextTab t1 = new ObjectTextTab();
        t1.Title = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998976534)), 1);
        t1.RawHTML = StringResolver.GetString(1998976220) + blockText + StringResolver.GetString(1998976234);
        t1.Empty = false;
        t1.Position = 0;

        ObjectTextTab t2 = new ObjectTextTab();
        t2.Title = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998976534)), 2);
        t2.RawHTML = StringResolver.GetString(1998976220) + blockText2 + StringResolver.GetString(1998976234);
        t2.Empty = false;
        t2.Position = 1;

        infoTabs.Tabs.Add(t2);
        infoTabs.Tabs.Add(t1);

        // Copies the current control values with the same mapping CanClose uses, but tab size is
        // fixed at 90 by 25 and fixed height is turned off, so the sample looks the same no matter
        // what those settings are.
        infoTabs.Type = (ObjectTextTableType)this.cboTableType.DropDownIndex;
        if (infoTabs.Type == ObjectTextTableType.Horizontal)
        {
            infoTabs.TabPosition = (Position)this.cboTabPosition.DropDownIndex;
        }
        else if (infoTabs.Type == ObjectTextTableType.Vertical)
        {
            infoTabs.TabPosition = (Position)this.cboTabPosition.DropDownIndex + 2;
        }
        infoTabs.TabStyle = (NorroTor.BL.Project.Helpers.TabStyle)this.cboTabStyle.DropDownIndex;
        infoTabs.TabTextFont = this.tbrTabTextFont.Font;
        infoTabs.TabWidth = 90;
        infoTabs.TabHeight = 25;
        infoTabs.TabTextColor = this.colTabTextColor.FillColor;
        infoTabs.ActiveTabTextColor = this.colActiveTabTextColor.FillColor;
        infoTabs.TabBackgroundColor = this.colTabBackgroundColor.FillColor;
        infoTabs.ActiveTabBackgroundColor = this.colActiveTabBackgroundColor.FillColor;
        infoTabs.TabBorderColor = this.colTabBorderColor.FillColor;

        infoTabs.InnerMargin = new NorroTor.Core.DataTypes.Padding((int)this.udMargenInterno.NumericValue);
        infoTabs.ButtonsBehavior = (TextTableButtonsBehavior)this.cboButtonsBehavior.DropDownIndex;
        infoTabs.ButtonsStyle = this.cboButtonsStyle.DropDownIndex + 1;

        infoTabs.EnableFixedHeight = false;
        infoTabs.AutoStart = this.chkAutoStart.Checked;
        infoTabs.Delay = (int)this.udDelay.NumericValue;
        infoTabs.Effect = (TransitionType)this.cboEffect.DropDownIndex;

        // Sets a 300-pixel inner width for the desktop breakpoint so that the sample fits the
        // small preview panel.
        infoTabs.SetInnerWidth(ProjectProvider.Project.BreakPoints.Desktop, 300);

        string previewHTML = infoTabs.GetPreviewWithTabs(new XMLColor(this.BackColor), 440, 11);
        try
        {
            // The preview is written to a file in the local web server's document root and loaded
            // over HTTP from that server's address and port. ApplyChanges deletes the same file.
            System.IO.File.WriteAllText(NorroTor.BL.Core.Helpers.WebServer.DocumentRoot + StringResolver.GetString(1998976562), previewHTML, System.Text.Encoding.UTF8);
            BrowserPreview.Visible = true;
            string url = StringResolver.GetString(1998634067) + NorroTor.BL.Core.Helpers.WebServer.IPAddr + StringResolver.GetString(1998700321) + NorroTor.BL.Core.Helpers.WebServer.Port.ToString() + StringResolver.GetString(1998976562);
            // The first time, the browser is initialised with the URL. After that, the same URL is
            // refreshed and any other URL is navigated to.
            if (!BrowserPreview.IsInitialized)
            {
                BrowserControlExtensions.InitializeWithSpinner(BrowserPreview, url, false, false, null);
            }
            else
            {
                if (BrowserPreview.Url.ToString() == url)
                    BrowserPreview.Refresh();
                else
                    BrowserPreview.Navigate(url, true);
            }
        }
        catch { }
        TimerPreview.Stop();
    }

    private void mnuTabs_MouseLeave(object sender, EventArgs e)
    {
        (sender as Label).BackColor = this.tabControlPaneles.BackColor;
    }

    private void mnuTabs_MouseEnter(object sender, EventArgs e)
    {
        (sender as Label).BackColor = System.Drawing.Color.FromArgb(174, 191, 208);
    }

    private void lblTabsMenu_MouseUp(object sender, MouseEventArgs e)
    {
        // Opens the tab menu above and to the left of a point at the editor's width on the strip,
        // which places it next to the menu label at the strip's right end.
        this.mnuTabs.Show(this.tabControlPaneles, new System.Drawing.Point(this.txtTexto.Width, 0), System.Windows.Forms.ToolStripDropDownDirection.AboveLeft);
    }

    private void AgregarTab(string strNombre)
    {
        // Agregamos un nuevo tab
        ObjectTextTab nuevoTab = new ObjectTextTab();
        nuevoTab.Title = strNombre;
        nuevoTab.Empty = true;
        Objeto.Tabs.Add(nuevoTab);

        // Cargamos el nuevo tab al control, lo agregamos entre medio de los existentes y lo activamos
        this.tabControlPaneles.SuspendLayout();
        TabItem tabItem = new TabItem();
        tabItem.Text = nuevoTab.Title;
        tabItem.ItemData = nuevoTab;
        this.tabControlPaneles.Tabs.Insert(this.tabControlPaneles.Tabs.Count - 1, tabItem);
        // Selecting the new item fires SelectedTabChanged, which saves the previous tab's text and
        // loads the new, empty tab into the editor.
        this.tabControlPaneles.SelectedTab = tabItem;
        this.tabControlPaneles.ResumeLayout(true);

        // Removal is always possible after adding, since at least two real tabs now exist.
        this.mnuRemoveTab.Enabled = true;
        this.mnuAbrirTab.Enabled = this.mnuRemoveTab.Enabled;
        this.AdjustMaxWidth();
    }

    private void AdjustMaxWidth()
    {
        // With one real tab (Count <= 2) the editor gets the object's full MaxInnerWidth. With
        // more tabs it subtracts the inner margin on both sides and 2 pixels, plus the tab width
        // when the table type index is 1. For example, 800 - 2*10 - 2 - 120 = 658, and the result
        // never goes below 0.
        int maxWidth = Objeto.MaxInnerWidth;
        if (this.tabControlPaneles.Tabs.Count > 2)
        {
            // margin + padding + visual adjustment
            maxWidth -= ((int)this.udMargenInterno.NumericValue * 2);
            maxWidth -= 2;

            if (cboTableType.DropDownIndex == 1)
            {
                maxWidth -= this.dimTabSize.Size.Width;
            }

            if (maxWidth < 0) maxWidth = 0;
        }
        this.txtTexto.Editor.SetMaxWidthSetting(maxWidth);
    }

    private void TabItemAgregarTab_MouseDown(object sender, MouseEventArgs e)
    {
        // Only a left click on the add item creates a tab, with a default localized name.
        if (e.Button == MouseButtons.Left)
            this.AgregarTab(ControlLocalizer.Translate(StringResolver.GetString(1998976241)));
    }

    /// <summary>
    /// Every menu item, and the menu strip itself, are wired to this handler. It branches on which
    /// item sent the event, and the strip matches none of the branches.
    /// </summary>
    private void mnuTabs_Click(object sender, EventArgs e)
    {
        if (sender.Equals(this.mnuAgregarTab))
        {
            // Validar nombre del tab
            string strNombre = ImageHelpers.ShowInputBox(ControlLocalizer.Translate(StringResolver.GetString(1998976144)), ControlLocalizer.Translate(StringResolver.GetString(1998976241)));
            // A cancelled or empty input box adds no tab.
            if (!string.IsNullOrEmpty(strNombre))
            {
                this.AgregarTab(strNombre);
            }
        }
        else if (sender.Equals(this.mnuRenameTab))
        {
            // Cambiar de nombre al tab si es que hay uno seleccionado
            if (this.tabControlPaneles.SelectedTab != null)
            {
                string strNombre = ImageHelpers.ShowInputBox(ControlLocalizer.Translate(StringResolver.GetString(1998976144)), this.tabControlPaneles.SelectedTab.Text);
                if (!string.IsNullOrEmpty(strNombre))
                {
                    ((ObjectRichTextTab)(this.tabControlPaneles.SelectedTab.ItemData as ObjectTextTab)).Title = strNombre;
                    this.tabControlPaneles.SelectedTab.Text = strNombre;
                }
            }
        }
        else if (sender.Equals(this.mnuRemoveTab))
        {
            // Borramos el tab activo
            if (this.tabControlPaneles.SelectedTab != null)
            {
                if (ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998976182)), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // Blocks the tab-change handler during removal, so that the editor's text is
                    // not saved into the neighbouring tab that the strip selects on its own.
                    dialogoInicializando = true;
                    Objeto.Tabs.Remove(this.tabControlPaneles.SelectedTab.ItemData as ObjectTextTab);
                    this.tabControlPaneles.Tabs.Remove(this.tabControlPaneles.SelectedTab);
                    // After removal, selects the last real tab (Count - 2) and loads its text into
                    // the editor explicitly, because the tab-change handler was blocked.
                    if (this.tabControlPaneles.Tabs.Count > 1)
                    {
                        this.tabControlPaneles.SelectedTabIndex = this.tabControlPaneles.Tabs.Count - 2;
                        this.MostrarTexto(this.tabControlPaneles.SelectedTab.ItemData as ObjectTextTab, true);
                    }
                    dialogoInicializando = false;
                    // Once only one real tab is left, removal is disabled again.
                    if (this.tabControlPaneles.Tabs.Count == 2)
                    {
                        this.mnuRemoveTab.Enabled = false;
                        this.mnuAbrirTab.Enabled = this.mnuRemoveTab.Enabled;
                    }

                    this.AdjustMaxWidth();
                }
            }
        }
        else if (sender.Equals(this.mnuMoveTabRight))
        {
            // Moves the selected tab one index down. The strip cannot move an item directly, so a
            // copy with the same Text and ItemData is inserted in front and the original is
            // removed. For example, index 2 is copied to 1, the original shifts to 3 and is
            // removed, and 1 is selected.
            if (this.tabControlPaneles.SelectedTab != null && this.tabControlPaneles.SelectedTabIndex > 0)
            {
                // Sacamos el Tab de su posición
                this.tabControlPaneles.SelectedTabChanged -= new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControlPaneles_SelectedTabChanged);
                int intNuevaPosicion = this.tabControlPaneles.SelectedTabIndex - 1;
                TabItem tabItem = new TabItem();
                tabItem.Text = this.tabControlPaneles.SelectedTab.Text;
                tabItem.ItemData = this.tabControlPaneles.SelectedTab.ItemData;
                this.tabControlPaneles.Tabs.Insert(intNuevaPosicion, tabItem);
                this.tabControlPaneles.Tabs.Remove(this.tabControlPaneles.SelectedTab);
                this.tabControlPaneles.SelectedTabIndex = intNuevaPosicion;
                this.tabControlPaneles.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControlPaneles_SelectedTabChanged);
                // Left by index is allowed unless the tab is first, and right by index unless the
                // tab is the last real tab just before the add item.
                mnuMoveTabRight.Enabled = this.tabControlPaneles.SelectedTabIndex > 0;
                mnuMoveTabLeft.Enabled = this.tabControlPaneles.SelectedTabIndex < this.tabControlPaneles.Tabs.Count - 2;
            }
        }
        else if (sender.Equals(this.mnuMoveTabLeft))
        {
            // Only tabs before the last real tab can move one index up, so the add item stays
            // last.
            if (this.tabControlPaneles.SelectedTab != null && this.tabControlPaneles.SelectedTabIndex < this.tabControlPaneles.Tabs.Count - 2)
            {
                // Sacamos el Tab de su posición
                this.tabControlPaneles.SelectedTabChanged -= new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControlPaneles_SelectedTabChanged);
                // The copy is inserted at index + 2, just after the right-hand neighbour. Removing
                // the original then shifts it back by one, so index + 1 is selected. For example,
                // from index 0 the copy goes in at 2 and ends at 1.
                int intNuevaPosicion = this.tabControlPaneles.SelectedTabIndex + 2;
                TabItem tabItem = new TabItem();
                tabItem.Text = this.tabControlPaneles.SelectedTab.Text;
                tabItem.ItemData = this.tabControlPaneles.SelectedTab.ItemData;
                this.tabControlPaneles.Tabs.Insert(intNuevaPosicion, tabItem);
                this.tabControlPaneles.Tabs.Remove(this.tabControlPaneles.SelectedTab);
                this.tabControlPaneles.SelectedTabIndex = intNuevaPosicion - 1;
                this.tabControlPaneles.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControlPaneles_SelectedTabChanged);
                mnuMoveTabRight.Enabled = this.tabControlPaneles.SelectedTabIndex > 0;
                mnuMoveTabLeft.Enabled = this.tabControlPaneles.SelectedTabIndex < this.tabControlPaneles.Tabs.Count - 2;
            }
        }
    }

    private void GuardarTexto(ObjectTextTab infoTab)
    {
        // Returns at once when the tab has no data, such as the add item.
        if (infoTab == null)
        {
            return;
        }

        // Serialises the editor once and copies HTML, CSS, fonts and image, link and heading lists
        // into the tab. Contents are removed from the serialised document last, after everything
        // has been read from it.
        RichTextDocument rteT = this.txtTexto.Editor.Serialize();
        infoTab.RawHTML = rteT.GetContent();
        infoTab.RawCSS = rteT.GetCss();
        infoTab.Empty = this.txtTexto.Editor.IsEmpty();
        infoTab.Fonts = rteT.GetFonts();
        infoTab.RolloverProperties = this.txtTexto.Editor.GetRolloverProperties();
        infoTab.IsHtml = this.txtTexto.Editor.GetIsHtml();

        infoTab.UpdateImages(rteT.GetImages());
        infoTab.UpdateLinks(rteT.GetLinks());
        infoTab.UpdateHeadings(rteT.GetHeadings());

        infoTab.EnableHeightsDebug = this.txtTexto.IsPreviewChecked();
        rteT.RemoveContents();
    }

    private void MostrarTexto(ObjectTextTab infoTab, bool NeedPreview)
    {
        // Returns for a null tab, leaving the editor as it was.
        if (infoTab == null)
        {
            return;
        }

        // The width limit is set before the content is deserialised, so that the content is laid
        // out with the limit for the current tab count.
        this.AdjustMaxWidth();

        this.txtTexto.Editor.SetLinksStyles(infoTab.RolloverProperties);
        this.txtTexto.Editor.LoadIsHtml(infoTab.IsHtml);
        this.txtTexto.Editor.Deserialize(new RichTextDocument(infoTab.RawHTML, infoTab.RawCSS, infoTab.Links, infoTab.Images, infoTab.Headings, null), NeedPreview);

        this.txtTexto.SetPreviewChecked(infoTab.EnableHeightsDebug);
    }

    private void tabControlPaneles_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
    {
        // The move menu states are refreshed even while loading, but saving and loading text is
        // skipped then.
        this.mnuMoveTabRight.Enabled = this.tabControlPaneles.SelectedTabIndex > 0;
        this.mnuMoveTabLeft.Enabled = this.tabControlPaneles.SelectedTabIndex < this.tabControlPaneles.Tabs.Count - 2;
        if (dialogoInicializando) { return; }
        // Saves the editor into the old tab's data before the new tab's data replaces it.
        // Selecting the add item passes null, and MostrarTexto ignores null.
        this.GuardarTexto((ObjectTextTab)e.OldTab.ItemData);
        this.MostrarTexto((ObjectTextTab)e.NewTab.ItemData, true);
        this.AdjustMaxWidth();
    }

    private void tabControlPaneles_TabMoved(object sender, DevComponents.DotNetBar.TabStripTabMovedEventArgs e)
    {
        // Evitamos mover el Botón del Agregar Tab
        if (e.Tab.Image != null || e.NewIndex > this.tabControlPaneles.Tabs.Count - 2)
        {
            e.Cancel = true;
        }
        mnuMoveTabRight.Enabled = e.NewIndex > 0;
        mnuMoveTabLeft.Enabled = e.NewIndex < this.tabControlPaneles.Tabs.Count - 2;
    }

    private void cboTableType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Type index 2 shows only the buttons fields. Every other type shows the tab position,
        // style, font, size and colour fields instead.
        this.cboButtonsBehavior.Visible = this.cboButtonsStyle.Visible = cboTableType.DropDownIndex == 2;
        this.cboTabPosition.Visible = this.cboTabStyle.Visible =
        this.tbrTabTextFont.Visible = this.dimTabSize.Visible =
        this.label21.Visible = this.colTabTextColor.Visible =
        this.colActiveTabTextColor.Visible = this.colTabBackgroundColor.Visible =
        this.colActiveTabBackgroundColor.Visible =
        this.colTabBorderColor.Visible = cboTableType.DropDownIndex != 2;

        // The check box is enabled only when no forced value applies, so its state here is the
        // user's own choice and is kept in blnAutoStart.
        if (this.chkAutoStart.Enabled)
        {
            blnAutoStart = chkAutoStart.Checked;
        }
        if (cboTableType.DropDownIndex != 2)
        {
            // Rebuilds the two position entries for the chosen type and resets the index to 0,
            // which discards the previous position. For type 1 the order of the two entries is
            // swapped when the project is right-to-left.
            this.cboTabPosition.DropDownItems.Clear();
            this.cboTabPosition.DropDownIndex = -1;
            if (cboTableType.DropDownIndex == 0)
            {
                this.cboTabPosition.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998660545)));
                this.cboTabPosition.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998660568)));
            }
            else if (cboTableType.DropDownIndex == 1)
            {
                this.cboTabPosition.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(
                    RTL ? 1998660494 : 1998660598)));
                this.cboTabPosition.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(
                    RTL ? 1998660598 : 1998660494)));
            }

            this.cboTabPosition.DropDownIndex = 0;
            this.chkAutoStart.Checked = blnAutoStart;
            this.chkAutoStart.Enabled = true;
        }
        else
        {
            // For type 2 the behavior handler decides the auto-start state. The null sender keeps
            // it from requesting a second preview, since one is requested just below.
            cboButtonsBehavior_SelectedIndexChanged(null, System.EventArgs.Empty);
        }
        ActualizarPreview(null, null);
    }

    private void cboButtonsBehavior_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // With table type 2 and behavior index 1, auto-start is forced on and locked, after the
        // user's current choice has been saved. Any other combination restores that choice and
        // unlocks the check box.
        if (this.cboTableType.DropDownIndex == 2 && this.cboButtonsBehavior.DropDownIndex == 1)
        {
            blnAutoStart = chkAutoStart.Checked;
            this.chkAutoStart.Checked = true;
            this.chkAutoStart.Enabled = false;
        }
        else
        {
            this.chkAutoStart.Checked = blnAutoStart;
            this.chkAutoStart.Enabled = true;
        }
        // Only events raised by the control itself request a preview; internal calls pass null and
        // leave it to the caller.
        if (sender != null)
        {
            ActualizarPreview(null, null);
        }
    }

    private void udMargenInterno_Click(object sender, EventArgs e)
    {
        if (dialogoInicializando)
        {
            return;
        }
        ActualizarPreview(null, null);
        // Focus is set again after the preview request so that the numeric field stays active for
        // more input.
        this.udMargenInterno.Focus();
    }

    /// <summary>
    /// Offers the AI text actions the editor supports when content is created: create, expand,
    /// shorten and rewrite.
    /// </summary>
    public List<CreationRequestType> GetCreationRequestTypes(object sender)
        => new List<CreationRequestType> { CreationRequestType.Create, CreationRequestType.Expand, CreationRequestType.Shorten, CreationRequestType.Rewrite };

    /// <summary>
    /// Offers the AI actions for editing existing text, which include correction, translation and
    /// tone change as well.
    /// </summary>
    public List<EditRequestType> GetEditRequestTypes(object sender)
        => new List<EditRequestType> { EditRequestType.Edit, EditRequestType.Shorten, EditRequestType.Expand, EditRequestType.Rewrite, EditRequestType.Correct, EditRequestType.Translate, EditRequestType.ChangeTone };

}
