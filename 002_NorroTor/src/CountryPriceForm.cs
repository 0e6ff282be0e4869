/*
 * Lets the user pick a set of countries and one extra price to apply to each of them in an
 * AdditionalCountryPrices table. The constructor stores the table, a starting price and the
 * preselected countries, and takes the available side from the table's unmanaged countries.
 * OnFormLoad copies that state into the price field and two list views, so the setters must run
 * before the form loads. Countries move between the lists through item activation or the add and
 * remove buttons. On OK the entered price is stored, written for every selected country and unset
 * for every country left available.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NorroTor.BL.Core.Helpers;

public sealed class CountryPriceForm : Form
{
    private NorroTor.BL.Project.Settings.ShoppingCart.AdditionalCountryPrices additionalPrices;

    /// <summary>
    /// Seeded by the constructor and overwritten on OK, so a caller reading GetPrice after the
    /// dialog gets the value typed into the price field.
    /// </summary>
    private decimal price;

    /// <summary>
    /// Read only in OnFormLoad to fill availableListView; after that the list view, not this list,
    /// holds the current split of countries.
    /// </summary>
    private List<LocalizedCountry> availableCountries;

    private List<LocalizedCountry> selectedCountries;

    private System.ComponentModel.IContainer components;
    private Panel contentPanel;
    private UnderlineLabel descriptionLabel;
    private RoundedButton okButton;
    private RoundedButton cancelButton;
    private ListView selectedListView;
    private ColumnHeader selectedColumnHeader;
    private RoundedButton addButton;
    private RoundedButton removeButton;
    private ListView availableListView;
    private ColumnHeader availableColumnHeader;
    private UnderlineLabel selectedLabel;
    private UnderlineLabel availableLabel;
    private DynamicFieldControl priceField;

    public CountryPriceForm( NorroTor.BL.Project.Settings.ShoppingCart.AdditionalCountryPrices prices, decimal initialPrice = 0m, List<LocalizedCountry> chosenCountries = null )
    {
        this.InitializeComponent();
        ControlLocalizer.LocalizeControls( this.Controls, StringResolver.GetString( 1999431610 ) );
        this.SetAdditionalPrices( prices );
        this.SetPrice( initialPrice );
        this.SetAvailableCountries( this.GetAdditionalPrices().GetUnmanagedCountries() );
        // A null chosenCountries becomes an empty list so OnFormLoad can enumerate it without a
        // check.
        this.SetSelectedCountries( chosenCountries ?? new List<LocalizedCountry>() );
    }

    private NorroTor.BL.Project.Settings.ShoppingCart.AdditionalCountryPrices GetAdditionalPrices()
    {
        return this.additionalPrices;
    }

    private void SetAdditionalPrices( NorroTor.BL.Project.Settings.ShoppingCart.AdditionalCountryPrices value )
    {
        this.additionalPrices = value;
    }

    public decimal GetPrice()
    {
        return this.price;
    }

    public void SetPrice( decimal value )
    {
        this.price = value;
    }

    private List<LocalizedCountry> GetAvailableCountries()
    {
        return this.availableCountries;
    }

    private void SetAvailableCountries( List<LocalizedCountry> value )
    {
        this.availableCountries = value;
    }

    private List<LocalizedCountry> GetSelectedCountries()
    {
        return this.selectedCountries;
    }

    private void SetSelectedCountries( List<LocalizedCountry> value )
    {
        this.selectedCountries = value;
    }

    private void OnFormLoad( object sender, EventArgs e )
    {
        ImageHelpers.SetWindowBorderColor( this.Handle, 16382457 );
        this.priceField.NumericValue = this.GetPrice();
        foreach ( LocalizedCountry country in this.GetAvailableCountries() )
        {
            // The Tag keeps the LocalizedCountry so later moves and the OK handler can recover its
            // Code from the list item alone.
            availableListView.Items.Add( country.Name ).Tag = country;
        }

        foreach ( LocalizedCountry country in this.GetSelectedCountries() )
        {
            selectedListView.Items.Add( country.Name ).Tag = country;
        }
    }

    private void OnOkClick( object sender, EventArgs e )
    {
        this.SetPrice( this.priceField.NumericValue );
        // Unsetting the available side before setting the selected side covers every country
        // shown, and the two lists never share an item because moves remove from the source.
        ForEachCountry( availableListView, UnsetCountryPrice );
        ForEachCountry( selectedListView, SetCountryPrice );
    }

    private void OnListGotFocus( object sender, EventArgs e )
    {
        // Clearing the other list's selection fires its SelectedIndexChanged, which disables the
        // other list's move button so only the focused list's button stays active.
        if ( sender == selectedListView )
        {
            availableListView.SelectedIndices.Clear();
        }
        else if ( sender == availableListView )
        {
            selectedListView.SelectedIndices.Clear();
        }
    }

    private void OnListSelectionChanged( object sender, EventArgs e )
    {
        if ( sender == selectedListView )
        {
            removeButton.Enabled = selectedListView.SelectedItems.Count > 0;
        }
        else if ( sender == availableListView )
        {
            addButton.Enabled = availableListView.SelectedItems.Count > 0;
        }
    }

#pragma warning disable IDE0060
    private void OnListItemDrag( object sender, ItemDragEventArgs e )
    {
    }

    private void OnListDragEnter( object sender, DragEventArgs e )
    {
    }

    private void OnListDragDrop( object sender, DragEventArgs e )
    {
    }
#pragma warning restore IDE0060

    /// <summary>
    /// Activating an item in a list moves one item across, while the add and remove buttons move
    /// every selected item.
    /// </summary>
    private void OnMoveItems( object sender, EventArgs e )
    {
        if ( sender == selectedListView )
        {
            CountryPriceForm.MoveSelectedItems( selectedListView, availableListView, singleItem: true );
            return;
        }

        if ( sender == availableListView )
        {
            CountryPriceForm.MoveSelectedItems( availableListView, selectedListView, singleItem: true );
            return;
        }

        if ( sender == addButton )
        {
            CountryPriceForm.MoveSelectedItems( availableListView, selectedListView );
            return;
        }

        if ( sender == removeButton )
        {
            CountryPriceForm.MoveSelectedItems( selectedListView, availableListView );
        }
    }

    private static void MoveSelectedItems( ListView source, ListView target, bool singleItem = false )
    {
        // The loop stops when the source selection count falls to remaining: with 3 items selected
        // and singleItem, remaining is 2 and one item moves; without it, remaining is 0 and all
        // three move.
        int remaining = singleItem ? source.SelectedItems.Count - 1 : 0;
        while ( source.SelectedItems.Count > remaining )
        {
            // Index 0 is read each pass because removing the item below shrinks SelectedItems.
            ListViewItem sourceItem = source.SelectedItems[ 0 ];
            LocalizedCountry country = ( LocalizedCountry ) sourceItem.Tag;
            ListViewItem targetItem = target.Items.Add( country.Name );
            targetItem.Tag = country;
            // Marking moved items selected lets the lines after the loop scroll to one of them and
            // keeps them selected in the target.
            targetItem.Selected = true;
            source.Items.Remove( sourceItem );
        }

        target.SelectedItems[ 0 ].EnsureVisible();
        // Focusing the target raises OnListGotFocus, which clears the source list's selection.
        target.Select();
    }

    private static void ForEachCountry( ListView list, Action<LocalizedCountry> action )
    {
        for ( int index = 0; index < list.Items.Count; index++ )
        {
            // The cast assumes every item was added with a LocalizedCountry Tag, as OnFormLoad and
            // MoveSelectedItems do.
            action( ( LocalizedCountry ) list.Items[ index ].Tag );
        }
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
        // components owns the UnderlineLabel instances created with it in InitializeComponent.
        if ( disposing && components != null )
        {
            components.Dispose();
        }
        base.Dispose( disposing );
    }

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        var resources = new System.ComponentModel.ComponentResourceManager( typeof( CountryPriceForm ) );
            this.contentPanel = new System.Windows.Forms.Panel();
            this.selectedLabel = new UnderlineLabel(this.components);
            this.availableLabel = new UnderlineLabel(this.components);
            this.selectedListView = new System.Windows.Forms.ListView();
            this.selectedColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.addButton = new RoundedButton();
            this.removeButton = new RoundedButton();
            this.availableListView = new System.Windows.Forms.ListView();
            this.availableColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.descriptionLabel = new UnderlineLabel(this.components);
            this.priceField = new DynamicFieldControl();
            this.okButton = new RoundedButton();
            this.cancelButton = new RoundedButton();
            contentPanel.SuspendLayout();
            SuspendLayout();
            // 
            // contentPanel
            // 
            contentPanel.BackColor = System.Drawing.Color.White;
            contentPanel.Controls.Add( selectedLabel );
            contentPanel.Controls.Add( availableLabel );
            contentPanel.Controls.Add( selectedListView);
            contentPanel.Controls.Add( addButton);
            contentPanel.Controls.Add( removeButton );
            contentPanel.Controls.Add( availableListView );
            contentPanel.Controls.Add( descriptionLabel );
            contentPanel.Controls.Add( priceField );
            contentPanel.Location = new System.Drawing.Point(13, 4);
            contentPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 8);
            contentPanel.Name = StringResolver.GetString(1998638208);
            contentPanel.Size = new System.Drawing.Size(438, 462);
            contentPanel.TabIndex = 0;
            contentPanel.Paint += delegate( object sender, PaintEventArgs e )
            {
                ImageHelpers.DrawBorder( e.Graphics, contentPanel );
            };
            // 
            // selectedLabel
            // 
            selectedLabel.AutoEllipsis = true;
            selectedLabel.AutoSize = true;
            selectedLabel.BackColor = System.Drawing.Color.White;
            selectedLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            selectedLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            selectedLabel.Location = new System.Drawing.Point(249, 92);
            selectedLabel.Margin = new System.Windows.Forms.Padding(20, 20, 20, 0);
            selectedLabel.Name = StringResolver.GetString(1999192734);
            selectedLabel.Size = new System.Drawing.Size(108, 20);
            selectedLabel.TabIndex = 13;
            selectedLabel.Text = StringResolver.GetString(1999192734);
            // 
            // availableLabel
            // 
            availableLabel.AutoEllipsis = true;
            availableLabel.AutoSize = true;
            availableLabel.BackColor = System.Drawing.Color.White;
            availableLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            availableLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            availableLabel.Location = new System.Drawing.Point(20, 92);
            availableLabel.Margin = new System.Windows.Forms.Padding(20, 20, 20, 0);
            availableLabel.Name = StringResolver.GetString(1999192752);
            availableLabel.Size = new System.Drawing.Size(88, 20);
            availableLabel.TabIndex = 12;
            availableLabel.Text = StringResolver.GetString(1999192752);
            // 
            // selectedListView
            // 
            selectedListView.AllowDrop = true;
            selectedListView.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.selectedColumnHeader});
            selectedListView.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            selectedListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            selectedListView.HideSelection = false;
            selectedListView.Location = new System.Drawing.Point(253, 119);
            selectedListView.Margin = new System.Windows.Forms.Padding(0, 3, 20, 3);
            selectedListView.Name = StringResolver.GetString(1999192391);
            selectedListView.Size = new System.Drawing.Size(160, 243);
            selectedListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            selectedListView.TabIndex = 9;
            selectedListView.TileSize = new System.Drawing.Size(168, 15);
            selectedListView.UseCompatibleStateImageBehavior = false;
            selectedListView.View = System.Windows.Forms.View.Details;
            selectedListView.ItemActivate += OnMoveItems;
            selectedListView.ItemDrag += OnListItemDrag;
            selectedListView.GotFocus += OnListGotFocus;
            selectedListView.SelectedIndexChanged += OnListSelectionChanged;
            selectedListView.DragDrop += OnListDragDrop;
            selectedListView.DragEnter += OnListDragEnter;
            // 
            // selectedColumnHeader
            // 
            selectedColumnHeader.Text = string.Empty;
            selectedColumnHeader.Width = 135;
            // 
            // addButton
            // 
            addButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            addButton.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            addButton.Enabled = false;
            addButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
            addButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
            addButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            addButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
            addButton.ButtonImage = ImageResources.GetBitmap377();
            addButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            addButton.Dimmed = false;
            addButton.Location = new System.Drawing.Point(196, 153);
            addButton.Margin = new System.Windows.Forms.Padding(0, 0, 15, 0);
            addButton.Name = StringResolver.GetString(1999192418);
            addButton.Size = new System.Drawing.Size(45, 30);
            addButton.TabIndex = 8;
            addButton.UseVisualStyleBackColor = false;
            addButton.Click += OnMoveItems;
            // 
            // removeButton
            // 
            removeButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            removeButton.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            removeButton.Enabled = false;
            removeButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
            removeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
            removeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            removeButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
            removeButton.ButtonImage = ImageResources.GetBitmap376();
            removeButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            removeButton.Dimmed = false;
            removeButton.Location = new System.Drawing.Point(196, 193);
            removeButton.Margin = new System.Windows.Forms.Padding(0, 0, 15, 0);
            removeButton.Name = StringResolver.GetString(1999192437);
            removeButton.Size = new System.Drawing.Size(45, 30);
            removeButton.TabIndex = 7;
            removeButton.UseVisualStyleBackColor = false;
            removeButton.Click += OnMoveItems;
            // 
            // availableListView
            // 
            availableListView.AllowDrop = true;
            availableListView.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.availableColumnHeader});
            availableListView.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            availableListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            availableListView.HideSelection = false;
            availableListView.Location = new System.Drawing.Point(24, 119);
            availableListView.Margin = new System.Windows.Forms.Padding(20, 3, 10, 3);
            availableListView.Name = StringResolver.GetString(1999192338);
            availableListView.Size = new System.Drawing.Size(160, 243);
            availableListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            availableListView.TabIndex = 6;
            availableListView.TileSize = new System.Drawing.Size(168, 15);
            availableListView.UseCompatibleStateImageBehavior = false;
            availableListView.View = System.Windows.Forms.View.Details;
            availableListView.ItemActivate += OnMoveItems;
            availableListView.ItemDrag += OnListItemDrag;
            availableListView.GotFocus += OnListGotFocus;
            availableListView.SelectedIndexChanged += OnListSelectionChanged;
            availableListView.DragDrop += OnListDragDrop;
            availableListView.DragEnter += OnListDragEnter;
            // 
            // availableColumnHeader
            // 
            availableColumnHeader.Text = string.Empty;
            availableColumnHeader.Width = 135;
            // 
            // descriptionLabel
            // 
            descriptionLabel.AutoEllipsis = true;
            descriptionLabel.BackColor = System.Drawing.Color.White;
            descriptionLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            descriptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            descriptionLabel.Location = new System.Drawing.Point(20, 20);
            descriptionLabel.Margin = new System.Windows.Forms.Padding(20, 20, 20, 0);
            descriptionLabel.Name = StringResolver.GetString(1998642262);
            descriptionLabel.Size = new System.Drawing.Size(398, 55);
            descriptionLabel.TabIndex = 0;
            descriptionLabel.Text = StringResolver.GetString(1998642262);
            // 
            // priceField
            // 
            priceField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            priceField.IsHidden = true;
            priceField.FontLabelText = null;
            priceField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            priceField.InputKind = DynamicFieldControl.EditorKind.Numeric;
            priceField.DropDownItems = (System.Collections.Generic.List<string>) resources.GetObject( StringResolver.GetString( 1999431259 ) );
            priceField.Location = new System.Drawing.Point(24, 382);
            priceField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
            priceField.MaximumValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            priceField.MinimumValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
            priceField.Name = StringResolver.GetString(1999431283);
            priceField.AllowNegative = true;
            priceField.Size = new System.Drawing.Size(175, 30);
            priceField.TabIndex = 3;
            priceField.Text = StringResolver.GetString(1999431169);
            priceField.BoldButton = null;
            priceField.ItalicButton = null;
            priceField.AllowDecimal = true;
            // 
            // okButton
            // 
            okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            okButton.BackColor = System.Drawing.Color.White;
            okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            okButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
            okButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
            okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            okButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            okButton.ButtonImage = null;
            okButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            okButton.Dimmed = false;
            okButton.Location = new System.Drawing.Point(183, 478);
            okButton.Margin = new System.Windows.Forms.Padding(4);
            okButton.Name = StringResolver.GetString(1998642455);
            okButton.Size = new System.Drawing.Size(130, 30);
            okButton.TabIndex = 7;
            okButton.Text = StringResolver.GetString(1998642455);
            okButton.UseVisualStyleBackColor = false;
            okButton.Click += OnOkClick;
            // 
            // cancelButton
            // 
            cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            cancelButton.BackColor = System.Drawing.Color.White;
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
            cancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
            cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cancelButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cancelButton.ButtonImage = null;
            cancelButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cancelButton.Dimmed = false;
            cancelButton.Location = new System.Drawing.Point(321, 478);
            cancelButton.Margin = new System.Windows.Forms.Padding(4);
            cancelButton.Name = StringResolver.GetString(1998642467);
            cancelButton.Size = new System.Drawing.Size(130, 30);
            cancelButton.TabIndex = 8;
            cancelButton.Text = StringResolver.GetString(1998642467);
            cancelButton.UseVisualStyleBackColor = false;
            // 
            // CountryPriceForm
            // 
            AcceptButton = okButton;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(464, 521);
            Controls.Add( okButton );
            Controls.Add( cancelButton );
            Controls.Add( contentPanel );
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = StringResolver.GetString(1999431191);
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = StringResolver.GetString(1998643055);
            Load += OnFormLoad;
        contentPanel.ResumeLayout( false );
        contentPanel.PerformLayout();
        ResumeLayout( false );
    }

    private void UnsetCountryPrice( LocalizedCountry country )
    {
        GetAdditionalPrices().Unset( country.Code );
    }

    private void SetCountryPrice( LocalizedCountry country )
    {
        // Reads the field directly, the same value OnOkClick has just stored through SetPrice.
        GetAdditionalPrices().Set( priceField.NumericValue, country.Code );
    }
}
