/*
 * Runs a modal dialog that edits the sales tax configuration groups passed in through SetGroups
 * and read back through GetGroups. Each group is a row in the upper list. Selecting a row loads
 * its first configuration's name and rate into two fields, and leaving the row writes the fields
 * back into that group. New, Remove and Duplicate change the list in place and then rebuild the
 * rows, which reselects a row and reloads the fields. OK writes the fields back once more and
 * keeps the dialog open while any group's first configuration has an empty name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NorroTor.Core.Helpers;

public sealed class TaxConfigurationForm : Form
{
    /// <summary>
    /// Group whose first configuration is bound to the name and rate fields; null when no group or
    /// several groups are selected.
    /// </summary>
    private NorroTor.BL.Project.Settings.ShoppingCart.TaxConfigurationGroup _SelectedTaxGroup;
    /// <summary>
    /// This is the caller's list itself, not a copy, so every add, remove and duplicate lands in it
    /// at once, whichever button then closes the form. SetGroups must run before the form loads,
    /// since loading reads its Count.
    /// </summary>
    private List<NorroTor.BL.Project.Settings.ShoppingCart.TaxConfigurationGroup> _TaxConfigurationGroups;
    private System.ComponentModel.IContainer components = null;
    private Panel panel;
    private SeparatorLabel lblSelect;
    private RoundedButton cuteButton2;
    private RoundedButton cmdClose;
    private RoundedButton Cute_RemoveVAT;
    private RoundedButton Cute_ModifyVAT;
    private RoundedButton Cute_AddVAT;
    private RoundedButton cuteMakeDefaultVAT;
    private ListView list_VATs;
    private ColumnHeader lblVAT;
    private ColumnHeader lblValue;
    private ColumnHeader colPredefined;
    private UnderlineLabel lblTaxes;
    private RoundedButton cuteNewConfiguration;
    private RoundedButton cuteRemoveConfiguration;
    private RoundedButton cuteDuplicateConfiguration;
    private ListView lstConfigurations;
    private ColumnHeader lblConfiguration;
    private UnderlineLabel lblConfigurations;
    private DynamicFieldControl simpleTextboxWPH2;
    private DynamicFieldControl simpleTextbox1;
    private ErrorProvider errorProvider;

    public TaxConfigurationForm()
    {
        // Localization runs after InitializeComponent so that every control it walks already
        // exists.
        InitializeComponent();
        ControlLocalizer.LocalizeControls(this.Controls, "VATForm");
        errorProvider.Icon = ImageResources.GetIcon054();
    }

    public List<NorroTor.BL.Project.Settings.ShoppingCart.TaxConfigurationGroup> GetGroups()
    {
        return _TaxConfigurationGroups;
    }

    public void SetGroups(List<NorroTor.BL.Project.Settings.ShoppingCart.TaxConfigurationGroup> tr)
    {
        _TaxConfigurationGroups = tr;
    }

    #region Event Handlers

    private void VATForm_Load(object sender, EventArgs e)
    {
        ImageHelpers.SetWindowBorderColor(this.Handle, 16382457);
        // Rebuilding runs the selection handler with nothing selected, which disables the fields.
        // Selecting row 0 afterwards fires the handler again and loads the first group.
        RefreshConfigurations();
        if (lstConfigurations.Items.Count > 0)
        {
            lstConfigurations.Items[0].Selected = true;
        }

        // The tax list and its buttons stay hidden, so each group is edited only through its first
        // configuration, using the two fields shown next.
        cuteMakeDefaultVAT.Visible = false;
        Cute_ModifyVAT.Visible = false;
        Cute_RemoveVAT.Visible = false;
        Cute_AddVAT.Visible = false;
        list_VATs.Visible = false;
        lblTaxes.Visible = false;

        simpleTextboxWPH2.Visible = true;
        simpleTextbox1.Visible = true;
    }

    private void VATsForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // VATForm_ButtonClick sets Abort when validation fails; cancelling the close here keeps
        // the dialog open so the name can be filled in.
        if (DialogResult == DialogResult.Abort)
        {
            e.Cancel = true;
            return;
        }
    }

    /// <summary>
    /// Writes the name and rate fields into the selected group's first configuration, creating the
    /// list and that entry if they are absent. Callers run it before _SelectedTaxGroup changes, so
    /// the edits land in the group being left and not in the next one.
    /// </summary>
    private void UpdateSelectedTaxConfigurationName()
    {
        if (_SelectedTaxGroup != null)
        {
            if (_SelectedTaxGroup.Configurations == null)
            {
                _SelectedTaxGroup.Configurations = new List<NorroTor.BL.Project.Settings.ShoppingCart.TaxConfiguration>();
            }

            if (_SelectedTaxGroup.Configurations.Count == 0)
            {
                _SelectedTaxGroup.Configurations.Add(new NorroTor.BL.Project.Settings.ShoppingCart.TaxConfiguration());
            }

            _SelectedTaxGroup.Configurations[0].Name = simpleTextbox1.RawText;
            _SelectedTaxGroup.Configurations[0].Value = simpleTextboxWPH2.NumericValue;
        }
    }

    /// <summary>
    /// The OK button sets its DialogResult before this runs. The handler saves the fields, then
    /// checks groups in row order. The first group whose first configuration has an empty name is
    /// selected, flagged and focused, and Abort replaces OK so the closing handler cancels. Groups
    /// with no configurations pass the check.
    /// </summary>
    private void VATForm_ButtonClick(object sender, EventArgs e)
    {
        UpdateSelectedTaxConfigurationName();
        for (int i = 0; i < lstConfigurations.Items.Count; i++)
        {
            NorroTor.BL.Project.Settings.ShoppingCart.TaxConfigurationGroup tg = lstConfigurations.Items[i].Tag as NorroTor.BL.Project.Settings.ShoppingCart.TaxConfigurationGroup;
            if (tg == null)
            {
                continue;
            }

            if (tg.Configurations != null && tg.Configurations.Count > 0)
            {
                if (string.IsNullOrEmpty(tg.Configurations[0].Name))
                {
                    ImageHelpers.ShowMessage(ControlLocalizer.Translate("FILL_NAME"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Selecting the failing row fires the selection handler, which loads that
                    // group and clears errors, so the error icon must be set after this.
                    lstConfigurations.SelectedIndices.Clear();
                    lstConfigurations.SelectedIndices.Add(i);
                    errorProvider.SetError(simpleTextbox1, ControlLocalizer.Translate("FILL_NAME"));
                    simpleTextbox1.Focus();
                    this.DialogResult = DialogResult.Abort;
                    return;
                }
            }
        }
    }

    #endregion

    #region Tax configuration group manipulation

    /// <summary>
    /// Rows are labelled by position, not content. The first group gets SALES_RATE1, and each later
    /// group i gets SALES_RATE2 formatted with i, so the second group shows 1 and the third shows
    /// 2. Each row's Tag holds its group.
    /// </summary>
    private void RefreshConfigurations()
    {
        lstConfigurations.Items.Clear();

        if (GetGroups().Count > 0)
        {
            lstConfigurations.Items.Add(ControlLocalizer.Translate("SALES_RATE1")).Tag = GetGroups()[0];
            for (int i = 1; i < GetGroups().Count; i++)
            {
                lstConfigurations.Items.Add(string.Format(ControlLocalizer.Translate("SALES_RATE2", "SALES_RATE2", false), i)).Tag = GetGroups()[i];
            }
        }

        // Called directly so the fields and buttons match the emptied selection even if clearing
        // the rows raises no selection event.
        lstConfigurations_SelectedIndexChanged(this, new EventArgs());

    }

    private void lstConfigurations_SelectedIndexChanged(object sender, EventArgs e)
    {
        UpdateSelectedTaxConfigurationName();
        _SelectedTaxGroup = null;
        if (lstConfigurations.SelectedItems.Count == 1)
        {
            _SelectedTaxGroup = lstConfigurations.SelectedItems[0].Tag as NorroTor.BL.Project.Settings.ShoppingCart.TaxConfigurationGroup;
        }
        // Remove needs at least one selected row and at least one left over. With 3 rows,
        // selecting 1 or 2 enables it, but selecting all 3 does not.
        cuteRemoveConfiguration.Enabled = lstConfigurations.Items.Count > lstConfigurations.SelectedItems.Count && lstConfigurations.SelectedItems.Count > 0;
        cuteDuplicateConfiguration.Enabled = lstConfigurations.SelectedItems.Count > 0;
        Cute_AddVAT.Enabled = lstConfigurations.SelectedItems.Count > 0;
        ShowSelectedTaxGroup();
    }

    private void cmd_NewConfiguration_Click(object sender, EventArgs e)
    {
        // IDs are 8 random characters, redrawn until they match no existing group's ID.
        List<string> existingRandoms = new List<string>(GetGroups().Select(tcg => tcg.ID));
        string random;
        do
        {
            random = Helper.RandomString(8);
        }
        while (existingRandoms.Contains(random));
        NorroTor.BL.Project.Settings.ShoppingCart.TaxConfigurationGroup taxConfigurationGroup = new NorroTor.BL.Project.Settings.ShoppingCart.TaxConfigurationGroup { ID = random };
        // The default rate comes from the localized VAT_RATE text; if that text does not parse,
        // value stays 0.
        decimal.TryParse(ControlLocalizer.Translate("VAT_RATE", "VAT_RATE", false), out decimal value);
        taxConfigurationGroup.Configurations.Add(new NorroTor.BL.Project.Settings.ShoppingCart.TaxConfiguration { Name = ControlLocalizer.Translate("PREDEFINED", "PREDEFINED", false), Value = value, Predefined = true });

        GetGroups().Add(taxConfigurationGroup);
        RefreshConfigurations();
        if (lstConfigurations.Items.Count > 0)
        {
            // The new group is last, so selecting the last row loads it into the fields.
            lstConfigurations.Items[lstConfigurations.Items.Count - 1].Selected = true;
            if (list_VATs.Items.Count > 0)
            {
                list_VATs.Items[0].Selected = true;
                list_VATs.Focus();
            }
        }
    }

    private void cmd_RemoveConfiguration_Click(object sender, EventArgs e)
    {
        // Follows the button rule: a click with every row selected removes nothing.
        if (lstConfigurations.SelectedItems.Count - lstConfigurations.Items.Count == 0)
            return;
        foreach (ListViewItem item in lstConfigurations.SelectedItems)
        {
            GetGroups().Remove(item.Tag as NorroTor.BL.Project.Settings.ShoppingCart.TaxConfigurationGroup);
        }
        RefreshConfigurations();
    }

    private void cmd_DuplicateConfiguration_Click(object sender, EventArgs e)
    {
        if (lstConfigurations.SelectedItems.Count == 0)
        {
            return;
        }

        // Each new ID is added to this list so that groups duplicated in one click cannot draw the
        // same ID.
        List<string> existingRandoms = new List<string>(GetGroups().Select(tcg => tcg.ID));

        foreach (ListViewItem item in lstConfigurations.SelectedItems)
        {
            NorroTor.BL.Project.Settings.ShoppingCart.TaxConfigurationGroup existing = item.Tag as NorroTor.BL.Project.Settings.ShoppingCart.TaxConfigurationGroup;
            NorroTor.BL.Project.Settings.ShoppingCart.TaxConfigurationGroup added = existing.Clone() as NorroTor.BL.Project.Settings.ShoppingCart.TaxConfigurationGroup;
            string random;
            do
            {
                random = Helper.RandomString(8);
            }
            while (existingRandoms.Contains(random));

            added.ID = random;
            GetGroups().Add(added);
            existingRandoms.Add(random);
        }
        RefreshConfigurations();
    }

    #endregion

    #region Tax control (add, remove, modify, set predefined)

    /// <summary>
    /// The fields are enabled only when exactly one group is selected. With none selected they show
    /// an empty name and 0.
    /// </summary>
    private void ShowSelectedTaxGroup()
    {
        simpleTextbox1.Enabled = simpleTextboxWPH2.Enabled = _SelectedTaxGroup != null;

        errorProvider.Clear();

        simpleTextbox1.RawText = _SelectedTaxGroup?.Configurations?.FirstOrDefault()?.Name ?? string.Empty;
        simpleTextboxWPH2.NumericValue = _SelectedTaxGroup?.Configurations?.FirstOrDefault()?.Value ?? 0.0m;
    }

    private void Cute_AddVAT_Click(object sender, EventArgs e)
    {
        TaxCountryForm newVATWin = new TaxCountryForm();
        if (newVATWin.ShowDialog() == DialogResult.OK)
        {
            (lstConfigurations.SelectedItems[0].Tag as NorroTor.BL.Project.Settings.ShoppingCart.TaxConfigurationGroup).Configurations.Add(newVATWin.GetTaxConfiguration());
        }
        newVATWin.Dispose();
        ShowSelectedTaxGroup();
    }

    private void Cute_ModifyVAT_Click(object sender, EventArgs e)
    {
        if (list_VATs.SelectedItems.Count == 0)
            return;

        TaxCountryForm newVATWin = new TaxCountryForm();
        newVATWin.SetTaxConfiguration(list_VATs.SelectedItems[0].Tag as NorroTor.BL.Project.Settings.ShoppingCart.TaxConfiguration);
        newVATWin.ShowDialog();
        newVATWin.Dispose();
        ShowSelectedTaxGroup();
    }

    private void Cute_RemoveVAT_Click(object sender, EventArgs e)
    {
        if (list_VATs.SelectedItems.Count == 0)
            return;

        NorroTor.BL.Project.Settings.ShoppingCart.TaxConfigurationGroup group = lstConfigurations.SelectedItems[0].Tag as NorroTor.BL.Project.Settings.ShoppingCart.TaxConfigurationGroup;
        foreach (ListViewItem item in list_VATs.SelectedItems)
        {
            group.Configurations.Remove(item.Tag as NorroTor.BL.Project.Settings.ShoppingCart.TaxConfiguration);
        }

        // After removal, the first remaining entry is promoted if no entry is still marked
        // predefined.
        if (!group.Configurations.Exists(c => c.Predefined))
        {
            group.Configurations[0].Predefined = true;
        }

        ShowSelectedTaxGroup();
    }

    private void Cute_MakeDefaultVAT_Click(object sender, EventArgs e)
    {
        if (list_VATs.SelectedItems.Count == 0)
            return;

        ImageHelpers.ShowMessage(ControlLocalizer.Translate("PREDEF_VAT_VALUE_WILL_ADJUST"), MessageBoxButtons.OK, MessageBoxIcon.Information);

        // The flag is cleared on every entry of the group before it is set on the selected one, so
        // the selected entry ends up as the group's only predefined entry.
        foreach (NorroTor.BL.Project.Settings.ShoppingCart.TaxConfiguration item in (lstConfigurations.SelectedItems[0].Tag as NorroTor.BL.Project.Settings.ShoppingCart.TaxConfigurationGroup).Configurations)
        {
            item.Predefined = false;
        }

        (list_VATs.SelectedItems[0].Tag as NorroTor.BL.Project.Settings.ShoppingCart.TaxConfiguration).Predefined = true;

        ShowSelectedTaxGroup();
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds and lays out the controls. The rate field is numeric, allows negatives and has a
    /// maximum of 100. OK and Cancel carry DialogResult OK and Cancel and serve as the form's
    /// Accept and Cancel buttons. In the tax list, Remove needs some but not all rows selected,
    /// Modify needs exactly one, and Make default needs exactly one row that is not already
    /// predefined. Double-clicking a row runs Modify.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaxConfigurationForm));
        this.panel = new System.Windows.Forms.Panel();
        this.simpleTextbox1 = new DynamicFieldControl();
        this.simpleTextboxWPH2 = new DynamicFieldControl();
        this.cuteMakeDefaultVAT = new RoundedButton();
        this.lblTaxes = new UnderlineLabel(this.components);
        this.cuteDuplicateConfiguration = new RoundedButton();
        this.cuteRemoveConfiguration = new RoundedButton();
        this.cuteNewConfiguration = new RoundedButton();
        this.lstConfigurations = new System.Windows.Forms.ListView();
        this.lblConfiguration = new System.Windows.Forms.ColumnHeader();
        this.lblConfigurations = new UnderlineLabel(this.components);
        this.Cute_ModifyVAT = new RoundedButton();
        this.Cute_RemoveVAT = new RoundedButton();
        this.Cute_AddVAT = new RoundedButton();
        this.list_VATs = new System.Windows.Forms.ListView();
        this.lblVAT = new System.Windows.Forms.ColumnHeader();
        this.lblValue = new System.Windows.Forms.ColumnHeader();
        this.colPredefined = new System.Windows.Forms.ColumnHeader();
        this.lblSelect = new SeparatorLabel();
        this.cuteButton2 = new RoundedButton();
        this.cmdClose = new RoundedButton();
        this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
        this.panel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
        this.SuspendLayout();
        // 
        // panel
        // 
        this.panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.panel.BackColor = System.Drawing.Color.White;
        this.panel.Controls.Add(this.simpleTextbox1);
        this.panel.Controls.Add(this.simpleTextboxWPH2);
        this.panel.Controls.Add(this.cuteMakeDefaultVAT);
        this.panel.Controls.Add(this.lblTaxes);
        this.panel.Controls.Add(this.cuteDuplicateConfiguration);
        this.panel.Controls.Add(this.cuteRemoveConfiguration);
        this.panel.Controls.Add(this.cuteNewConfiguration);
        this.panel.Controls.Add(this.lstConfigurations);
        this.panel.Controls.Add(this.lblConfigurations);
        this.panel.Controls.Add(this.Cute_ModifyVAT);
        this.panel.Controls.Add(this.Cute_RemoveVAT);
        this.panel.Controls.Add(this.Cute_AddVAT);
        this.panel.Controls.Add(this.list_VATs);
        this.panel.Controls.Add(this.lblSelect);
        this.panel.Location = new System.Drawing.Point(13, 4);
        this.panel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 8);
        this.panel.Name = "panel";
        this.panel.Size = new System.Drawing.Size(603, 602);
        this.panel.TabIndex = 0;
        this.panel.Paint += new System.Windows.Forms.PaintEventHandler((p, e) => ImageHelpers.DrawBorder(e.Graphics, this.panel));
        // 
        // simpleTextboxWPH2
        // 
        this.simpleTextboxWPH2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.simpleTextboxWPH2.DefaultWidth = 110;
        this.simpleTextboxWPH2.FontLabelText = null;
        this.simpleTextboxWPH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.simpleTextboxWPH2.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.simpleTextboxWPH2.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("simpleTextboxWPH2.DropDownItems")));
        this.simpleTextboxWPH2.Location = new System.Drawing.Point(24, 274);
        this.simpleTextboxWPH2.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.simpleTextboxWPH2.MaximumValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
        this.simpleTextboxWPH2.Name = "simpleTextboxWPH2";
        this.simpleTextboxWPH2.AllowNegative = true;
        this.simpleTextboxWPH2.Size = new System.Drawing.Size(200, 30);
        this.simpleTextboxWPH2.TabIndex = 39;
        this.simpleTextboxWPH2.Text = "Rate:";
        this.simpleTextboxWPH2.BoldButton = null;
        this.simpleTextboxWPH2.ItalicButton = null;
        this.simpleTextboxWPH2.Visible = false;
        // 
        // simpleTextbox1
        // 
        this.simpleTextbox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.simpleTextbox1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.simpleTextbox1.DefaultWidth = 110;
        this.simpleTextbox1.FontLabelText = null;
        this.simpleTextbox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.simpleTextbox1.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("simpleTextbox1.DropDownItems")));
        this.simpleTextbox1.Location = new System.Drawing.Point(24, 238);
        this.simpleTextbox1.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.simpleTextbox1.Name = "simpleTextbox1";
        this.simpleTextbox1.Size = new System.Drawing.Size(405, 30);
        this.simpleTextbox1.TabIndex = 40;
        this.simpleTextbox1.Text = "Name:";
        this.simpleTextbox1.BoldButton = null;
        this.simpleTextbox1.ItalicButton = null;
        this.simpleTextbox1.Visible = false;
        // 
        // cuteDuplicateConfiguration
        // 
        this.cuteDuplicateConfiguration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        this.cuteDuplicateConfiguration.Enabled = false;
        this.cuteDuplicateConfiguration.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this.cuteDuplicateConfiguration.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this.cuteDuplicateConfiguration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cuteDuplicateConfiguration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cuteDuplicateConfiguration.ButtonImage = null;
        this.cuteDuplicateConfiguration.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.cuteDuplicateConfiguration.Dimmed = false;
        this.cuteDuplicateConfiguration.Location = new System.Drawing.Point(444, 150);
        this.cuteDuplicateConfiguration.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
        this.cuteDuplicateConfiguration.Name = "cuteSettes";
        this.cuteDuplicateConfiguration.Size = new System.Drawing.Size(130, 30);
        this.cuteDuplicateConfiguration.TabIndex = 36;
        this.cuteDuplicateConfiguration.Text = "cuteSettes";
        this.cuteDuplicateConfiguration.UseVisualStyleBackColor = false;
        this.cuteDuplicateConfiguration.Click += new System.EventHandler(this.cmd_DuplicateConfiguration_Click);
        // 
        // cuteMakeDefaultVAT
        // 
        this.cuteMakeDefaultVAT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        this.cuteMakeDefaultVAT.Enabled = false;
        this.cuteMakeDefaultVAT.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this.cuteMakeDefaultVAT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this.cuteMakeDefaultVAT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cuteMakeDefaultVAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cuteMakeDefaultVAT.ButtonImage = null;
        this.cuteMakeDefaultVAT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.cuteMakeDefaultVAT.Dimmed = false;
        this.cuteMakeDefaultVAT.Location = new System.Drawing.Point(444, 405);
        this.cuteMakeDefaultVAT.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
        this.cuteMakeDefaultVAT.Name = "Cute_RemoveVAT";
        this.cuteMakeDefaultVAT.Size = new System.Drawing.Size(130, 30);
        this.cuteMakeDefaultVAT.TabIndex = 38;
        this.cuteMakeDefaultVAT.Text = "cmdMakeDefault";
        this.cuteMakeDefaultVAT.UseVisualStyleBackColor = false;
        this.cuteMakeDefaultVAT.Click += new System.EventHandler(this.Cute_MakeDefaultVAT_Click);
        // 
        // lblTaxes
        // 
        this.lblTaxes.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTaxes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblTaxes.Location = new System.Drawing.Point(22, 238);
        this.lblTaxes.Margin = new System.Windows.Forms.Padding(20, 20, 20, 12);
        this.lblTaxes.Name = "cuteMakeDefaultVAT";
        this.lblTaxes.Size = new System.Drawing.Size(549, 40);
        this.lblTaxes.TabIndex = 37;
        this.lblTaxes.Text = "cuteMakeDefaultVAT";
        // 
        // cuteRemoveConfiguration
        // 
        this.cuteRemoveConfiguration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        this.cuteRemoveConfiguration.Enabled = false;
        this.cuteRemoveConfiguration.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this.cuteRemoveConfiguration.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this.cuteRemoveConfiguration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cuteRemoveConfiguration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cuteRemoveConfiguration.ButtonImage = null;
        this.cuteRemoveConfiguration.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.cuteRemoveConfiguration.Dimmed = false;
        this.cuteRemoveConfiguration.Location = new System.Drawing.Point(444, 110);
        this.cuteRemoveConfiguration.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
        this.cuteRemoveConfiguration.Name = "cuteRemoveSelectedCarriers";
        this.cuteRemoveConfiguration.Size = new System.Drawing.Size(130, 30);
        this.cuteRemoveConfiguration.TabIndex = 35;
        this.cuteRemoveConfiguration.Text = "cuteRemoveSelectedCarriers";
        this.cuteRemoveConfiguration.UseVisualStyleBackColor = false;
        this.cuteRemoveConfiguration.Click += new System.EventHandler(this.cmd_RemoveConfiguration_Click);
        // 
        // Cute_ModifyVAT
        // 
        this.Cute_ModifyVAT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        this.Cute_ModifyVAT.Enabled = false;
        this.Cute_ModifyVAT.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this.Cute_ModifyVAT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this.Cute_ModifyVAT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Cute_ModifyVAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Cute_ModifyVAT.ButtonImage = null;
        this.Cute_ModifyVAT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.Cute_ModifyVAT.Dimmed = false;
        this.Cute_ModifyVAT.Location = new System.Drawing.Point(444, 365);
        this.Cute_ModifyVAT.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
        this.Cute_ModifyVAT.Name = "Cute_ModifyVAT";
        this.Cute_ModifyVAT.Size = new System.Drawing.Size(130, 30);
        this.Cute_ModifyVAT.TabIndex = 31;
        this.Cute_ModifyVAT.Text = "cmdModify";
        this.Cute_ModifyVAT.UseVisualStyleBackColor = false;
        this.Cute_ModifyVAT.Click += new System.EventHandler(this.Cute_ModifyVAT_Click);
        // 
        // Cute_RemoveVAT
        // 
        this.Cute_RemoveVAT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        this.Cute_RemoveVAT.Enabled = false;
        this.Cute_RemoveVAT.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this.Cute_RemoveVAT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this.Cute_RemoveVAT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Cute_RemoveVAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Cute_RemoveVAT.ButtonImage = null;
        this.Cute_RemoveVAT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.Cute_RemoveVAT.Dimmed = false;
        this.Cute_RemoveVAT.Location = new System.Drawing.Point(444, 325);
        this.Cute_RemoveVAT.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
        this.Cute_RemoveVAT.Name = "Cute_DeleteVAT";
        this.Cute_RemoveVAT.Size = new System.Drawing.Size(130, 30);
        this.Cute_RemoveVAT.TabIndex = 30;
        this.Cute_RemoveVAT.Text = "cuteRemoveSelectedCarriers";
        this.Cute_RemoveVAT.UseVisualStyleBackColor = false;
        this.Cute_RemoveVAT.Click += new System.EventHandler(this.Cute_RemoveVAT_Click);
        // 
        // Cute_AddVAT
        // 
        this.Cute_AddVAT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        this.Cute_AddVAT.Enabled = false;
        this.Cute_AddVAT.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this.Cute_AddVAT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this.Cute_AddVAT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Cute_AddVAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Cute_AddVAT.ButtonImage = null;
        this.Cute_AddVAT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.Cute_AddVAT.Dimmed = false;
        this.Cute_AddVAT.Location = new System.Drawing.Point(444, 290);
        this.Cute_AddVAT.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
        this.Cute_AddVAT.Name = "Cute_AddVAT";
        this.Cute_AddVAT.Size = new System.Drawing.Size(130, 30);
        this.Cute_AddVAT.TabIndex = 29;
        this.Cute_AddVAT.Text = "cuteNewConfiguration";
        this.Cute_AddVAT.UseVisualStyleBackColor = false;
        this.Cute_AddVAT.Click += new System.EventHandler(this.Cute_AddVAT_Click);
        // 
        // list_VATs
        // 
        this.list_VATs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.lblVAT,
        this.lblValue,
        this.colPredefined});
        this.list_VATs.Enabled = false;
        this.list_VATs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.list_VATs.FullRowSelect = true;
        this.list_VATs.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
        this.list_VATs.HideSelection = false;
        this.list_VATs.Location = new System.Drawing.Point(26, 290);
        this.list_VATs.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
        this.list_VATs.Name = "list_VATs";
        this.list_VATs.Size = new System.Drawing.Size(403, 262);
        this.list_VATs.Sorting = System.Windows.Forms.SortOrder.Ascending;
        this.list_VATs.TabIndex = 28;
        this.list_VATs.TileSize = new System.Drawing.Size(168, 15);
        this.list_VATs.UseCompatibleStateImageBehavior = false;
        this.list_VATs.View = System.Windows.Forms.View.Details;
        this.list_VATs.SelectedIndexChanged += new System.EventHandler((p, a) =>
        {
            Cute_RemoveVAT.Enabled = list_VATs.Items.Count > list_VATs.SelectedItems.Count && list_VATs.SelectedItems.Count > 0;
            Cute_ModifyVAT.Enabled = list_VATs.SelectedItems.Count == 1;
            bool makeDefaultEnabled = list_VATs.SelectedItems.Count == 1;
            if (makeDefaultEnabled && (list_VATs.SelectedItems[0].Tag as NorroTor.BL.Project.Settings.ShoppingCart.TaxConfiguration).Predefined)
            {
                makeDefaultEnabled = false;
            }
            cuteMakeDefaultVAT.Enabled = makeDefaultEnabled;
        });
        this.list_VATs.DoubleClick += new System.EventHandler(this.Cute_ModifyVAT_Click);
        // 
        // lblVAT
        // 
        this.lblVAT.Text = "cold_InternationalNotation";
        this.lblVAT.Width = 112;
        // 
        // lblValue
        // 
        this.lblValue.Text = "cold_value";
        this.lblValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.lblValue.Width = 63;
        // 
        // colPredefined
        // 
        this.colPredefined.Text = "cold_predefined";
        this.colPredefined.Width = 201;
        // 
        // lblSelect
        // 
        this.lblSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.lblSelect.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.lblSelect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblSelect.Location = new System.Drawing.Point(24, 203);
        this.lblSelect.LineMargin = new System.Windows.Forms.Padding(20, 20, 20, 0);
        this.lblSelect.Name = "lblSelect";
        this.lblSelect.Size = new System.Drawing.Size(550, 20);
        this.lblSelect.TabIndex = 1;
        this.lblSelect.Text = "lblSelect";
        this.lblSelect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // cuteNewConfiguration
        // 
        this.cuteNewConfiguration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        this.cuteNewConfiguration.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this.cuteNewConfiguration.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this.cuteNewConfiguration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cuteNewConfiguration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cuteNewConfiguration.ButtonImage = null;
        this.cuteNewConfiguration.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.cuteNewConfiguration.Dimmed = false;
        this.cuteNewConfiguration.Location = new System.Drawing.Point(444, 72);
        this.cuteNewConfiguration.Margin = new System.Windows.Forms.Padding(0, 5, 3, 3);
        this.cuteNewConfiguration.Name = "cuteNewConfiguration";
        this.cuteNewConfiguration.Size = new System.Drawing.Size(130, 30);
        this.cuteNewConfiguration.TabIndex = 34;
        this.cuteNewConfiguration.Text = "cuteNewConfiguration";
        this.cuteNewConfiguration.UseVisualStyleBackColor = false;
        this.cuteNewConfiguration.Click += new System.EventHandler(this.cmd_NewConfiguration_Click);
        // 
        // lblConfigurations
        // 
        this.lblConfigurations.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblConfigurations.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblConfigurations.Location = new System.Drawing.Point(20, 20);
        this.lblConfigurations.Margin = new System.Windows.Forms.Padding(20, 20, 20, 12);
        this.lblConfigurations.Name = "cuteDuplicateConfiguration";
        this.lblConfigurations.Size = new System.Drawing.Size(549, 40);
        this.lblConfigurations.TabIndex = 32;
        this.lblConfigurations.Text = "cuteDuplicateConfiguration";
        // 
        // lstConfigurations
        // 
        this.lstConfigurations.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.lblConfiguration});
        this.lstConfigurations.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lstConfigurations.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
        this.lstConfigurations.HideSelection = false;
        this.lstConfigurations.Location = new System.Drawing.Point(24, 72);
        this.lstConfigurations.Margin = new System.Windows.Forms.Padding(3, 0, 15, 5);
        this.lstConfigurations.Name = "lstConfigurations";
        this.lstConfigurations.ShowGroups = false;
        this.lstConfigurations.ShowItemToolTips = true;
        this.lstConfigurations.Size = new System.Drawing.Size(405, 108);
        this.lstConfigurations.TabIndex = 33;
        this.lstConfigurations.TileSize = new System.Drawing.Size(168, 15);
        this.lstConfigurations.UseCompatibleStateImageBehavior = false;
        this.lstConfigurations.View = System.Windows.Forms.View.Details;
        this.lstConfigurations.SelectedIndexChanged += new System.EventHandler(this.lstConfigurations_SelectedIndexChanged);
        // 
        // lblConfiguration
        // 
        this.lblConfiguration.Text = "";
        this.lblConfiguration.Width = 240;
        // 
        // cuteButton2
        // 
        this.cuteButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.cuteButton2.BackColor = System.Drawing.Color.White;
        this.cuteButton2.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.cuteButton2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this.cuteButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this.cuteButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cuteButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cuteButton2.ButtonImage = null;
        this.cuteButton2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.cuteButton2.Dimmed = false;
        this.cuteButton2.Location = new System.Drawing.Point(348, 618);
        this.cuteButton2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.cuteButton2.Name = "OK";
        this.cuteButton2.Size = new System.Drawing.Size(130, 30);
        this.cuteButton2.TabIndex = 7;
        this.cuteButton2.Text = "OK";
        this.cuteButton2.UseVisualStyleBackColor = false;
        this.cuteButton2.Click += new System.EventHandler(this.VATForm_ButtonClick);
        // 
        // cmdClose
        // 
        this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.cmdClose.BackColor = System.Drawing.Color.White;
        this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cmdClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this.cmdClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cmdClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cmdClose.ButtonImage = null;
        this.cmdClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.cmdClose.Dimmed = false;
        this.cmdClose.Location = new System.Drawing.Point(486, 618);
        this.cmdClose.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.cmdClose.Name = "Cancel";
        this.cmdClose.Size = new System.Drawing.Size(130, 30);
        this.cmdClose.TabIndex = 8;
        this.cmdClose.Text = "Cancel";
        this.cmdClose.UseVisualStyleBackColor = false;
        // 
        // errorProvider
        // 
        this.errorProvider.ContainerControl = this;
        // 
        // TaxConfigurationForm
        // 
        this.AcceptButton = this.cuteButton2;
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
        this.CancelButton = this.cmdClose;
        this.ClientSize = new System.Drawing.Size(629, 661);
        this.Controls.Add(this.cuteButton2);
        this.Controls.Add(this.cmdClose);
        this.Controls.Add(this.panel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "VATForm";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Sales Tax Configurations";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VATsForm_FormClosing);
        this.Load += new System.EventHandler(this.VATForm_Load);
        this.panel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        this.ResumeLayout(false);

    }
}
