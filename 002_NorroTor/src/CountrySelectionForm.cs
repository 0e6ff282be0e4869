/*
 * Lets the user split the full country list into a selected set and an available set, shown in two
 * sorted list views. The constructor keeps the caller's selection and builds the available set
 * from every country whose code is not selected. The form's Load handler fills each list view from
 * these lists and stores each country object in its item's Tag. The Add and Remove buttons and
 * item activation move items between the views. The OK button rewrites both lists from the views'
 * Tags, so a list passed to the constructor is changed in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NorroTor.BL.Core.Helpers;

public sealed class CountrySelectionForm : System.Windows.Forms.Form
{
    private List<LocalizedCountry> availableCountries;
    /// <summary>
    /// Holds the list object passed by the caller, not a copy, so changes made when OK is clicked
    /// show up in that list.
    /// </summary>
    private System.Collections.Generic.List<NorroTor.BL.Core.Helpers.LocalizedCountry> selectedCountries;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel mainPanel;
    private UnderlineLabel descriptionLabel;
    private RoundedButton okButton;
    private RoundedButton cancelButton;
    private System.Windows.Forms.ListView selectedListView;
    private System.Windows.Forms.ColumnHeader selectedColumnHeader;
    private RoundedButton addButton;
    private RoundedButton removeButton;
    private System.Windows.Forms.ListView availableListView;
    private System.Windows.Forms.ColumnHeader availableColumnHeader;
    private UnderlineLabel selectedLabel;
    private UnderlineLabel availableLabel;
    public CountrySelectionForm(List<LocalizedCountry> countries = null)
    {
        InitializeComponent();
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1999192826));
        // A null argument becomes an empty list, so every country ends up in the available set.
        SetSelectedCountries(countries ?? new List<LocalizedCountry>());
        // This runs before Load fires, which matters because the Load handler reads both lists.
        SetAvailableCountries(BuildAvailableCountries(GetSelectedCountries()));
    }

    private List<LocalizedCountry> GetAvailableCountries()
    {
        return availableCountries;
    }
    private void SetAvailableCountries(List<LocalizedCountry> countries)
    {
        availableCountries = countries;
    }
    public List<LocalizedCountry> GetSelectedCountries()
    {
        return selectedCountries;
    }
    private void SetSelectedCountries(List<LocalizedCountry> countries)
    {
        selectedCountries = countries;
    }
    private List<LocalizedCountry> BuildAvailableCountries(System.Collections.Generic.List<NorroTor.BL.Core.Helpers.LocalizedCountry> selected)
    {
        List<NorroTor.BL.Core.Helpers.LocalizedCountry> list = new List<NorroTor.BL.Core.Helpers.LocalizedCountry>();
        // The query is deferred and is re-enumerated on each Contains call below. Example:
        // selected codes {A, B} against all countries {A, B, C} gives an available list of {C}.
        IEnumerable<string> enumerable = from country in selected
                                         select country.Code;
        List<NorroTor.BL.Core.Helpers.LocalizedCountry> list2 = NorroTor.BL.Core.Helpers.LocalizationArrayHelper.GetCountries(null).ToList<LocalizedCountry>();
        foreach (NorroTor.BL.Core.Helpers.LocalizedCountry id in list2)
        {
            if (!enumerable.Contains(id.Code))
            {
                list.Add(id);
            }
        }
        return list;
    }
    private void OkButton_Click(object sender, EventArgs e)
    {
        // Both lists are cleared and refilled from the item Tags. Because the views sort ascending
        // by name, the rebuilt lists come out in display order.
        GetSelectedCountries().Clear();
        ForEachCountry(selectedListView, country => GetSelectedCountries().Add(country));
        GetAvailableCountries().Clear();
        ForEachCountry(availableListView, AddAvailableCountry);
    }
    private void ListView_GotFocus(object sender, EventArgs e)
    {
        // Clearing the other view's selection lets only one view hold a selection at a time. The
        // SelectedIndexChanged handler then turns off that view's move button.
        if (sender == selectedListView)
        {
            availableListView.SelectedIndices.Clear();
            return;
        }
        if (sender == availableListView)
        {
            selectedListView.SelectedIndices.Clear();
        }
    }
    private void ListView_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (sender == selectedListView)
        {
            removeButton.Enabled = (selectedListView.SelectedItems.Count > 0);
            return;
        }
        if (sender == availableListView)
        {
            addButton.Enabled = (availableListView.SelectedItems.Count > 0);
        }
    }
    private void ListView_ItemDrag(object sender, ItemDragEventArgs e)
    {
    }
    private void ListView_DragEnter(object sender, DragEventArgs e)
    {
    }
    private void ListView_DragDrop(object sender, DragEventArgs e)
    {
    }
    private void MoveItems_Handler(object sender, EventArgs e)
    {
        // Item activation moves a single item, while the Add and Remove buttons move every
        // selected item.
        if (sender == selectedListView)
        {
            MoveSelectedItems(selectedListView, availableListView, true);
            return;
        }
        if (sender == availableListView)
        {
            MoveSelectedItems(availableListView, selectedListView, true);
            return;
        }
        if (sender == addButton)
        {
            MoveSelectedItems(availableListView, selectedListView, false);
            return;
        }
        if (sender == removeButton)
        {
            MoveSelectedItems(selectedListView, availableListView, false);
        }
    }
    private static void MoveSelectedItems(ListView source, ListView target, bool singleItem)
    {
        // When singleItem is true, the loop stops once one item has left the source. For example,
        // with 3 selected items the limit is 2, so one item moves. When it is false, the loop runs
        // until the source has no selected items.
        int num = singleItem ? (source.SelectedItems.Count - 1) : 0;
        while (source.SelectedItems.Count > num)
        {
            ListViewItem listViewItem = source.SelectedItems[0];
            LocalizedCountry localizedCountry = (LocalizedCountry)listViewItem.Tag;
            ListViewItem listViewItem2 = target.Items.Add(localizedCountry.Name);
            listViewItem2.Tag = localizedCountry;
            // Moved items stay selected in the target, so SelectedItems[0] below refers to one of
            // them.
            listViewItem2.Selected = true;
            source.Items.Remove(listViewItem);
        }
        target.SelectedItems[0].EnsureVisible();
        // Focusing the target raises GotFocus, which clears any selection left in the source view.
        target.Select();
    }
    private static void ForEachCountry(ListView listView, Action<LocalizedCountry> action)
    {
        for (int i = 0; i < listView.Items.Count; i++)
        {
            action((LocalizedCountry)listView.Items[i].Tag);
        }
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// The Load handler near the end fills the views from the lists already stored by the
    /// constructor.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        mainPanel = new System.Windows.Forms.Panel();
        selectedLabel = new UnderlineLabel(components);
        availableLabel = new UnderlineLabel(components);
        selectedListView = new System.Windows.Forms.ListView();
        selectedColumnHeader = new System.Windows.Forms.ColumnHeader();
        addButton = new RoundedButton();
        removeButton = new RoundedButton();
        availableListView = new System.Windows.Forms.ListView();
        availableColumnHeader = new System.Windows.Forms.ColumnHeader();
        descriptionLabel = new UnderlineLabel(components);
        okButton = new RoundedButton();
        cancelButton = new RoundedButton();
        mainPanel.SuspendLayout();
        SuspendLayout();
        mainPanel.BackColor = System.Drawing.Color.White;
        mainPanel.Controls.Add(selectedLabel);
        mainPanel.Controls.Add(availableLabel);
        mainPanel.Controls.Add(selectedListView);
        mainPanel.Controls.Add(addButton);
        mainPanel.Controls.Add(removeButton);
        mainPanel.Controls.Add(availableListView);
        mainPanel.Controls.Add(descriptionLabel);
        mainPanel.Location = new System.Drawing.Point(13, 4);
        mainPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 8);
        mainPanel.Name = StringResolver.GetString(1998638208);
        mainPanel.Size = new System.Drawing.Size(438, 462);
        mainPanel.TabIndex = 0;
        mainPanel.Paint += delegate (object sender, PaintEventArgs e)
        {
            ImageHelpers.DrawBorder(e.Graphics, mainPanel);
        };
        selectedLabel.AutoEllipsis = true;
        selectedLabel.AutoSize = true;
        selectedLabel.BackColor = System.Drawing.Color.White;
        selectedLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        selectedLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        selectedLabel.Location = new System.Drawing.Point(249, 92);
        selectedLabel.Margin = new System.Windows.Forms.Padding(20, 20, 20, 0);
        selectedLabel.Name = StringResolver.GetString(1999192734);
        selectedLabel.Size = new System.Drawing.Size(108, 20);
        selectedLabel.TabIndex = 13;
        selectedLabel.Text = StringResolver.GetString(1999192734);
        availableLabel.AutoEllipsis = true;
        availableLabel.AutoSize = true;
        availableLabel.BackColor = System.Drawing.Color.White;
        availableLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        availableLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        availableLabel.Location = new System.Drawing.Point(20, 92);
        availableLabel.Margin = new System.Windows.Forms.Padding(20, 20, 20, 0);
        availableLabel.Name = StringResolver.GetString(1999192752);
        availableLabel.Size = new System.Drawing.Size(88, 20);
        availableLabel.TabIndex = 12;
        availableLabel.Text = StringResolver.GetString(1999192752);
        selectedListView.AllowDrop = true;
        selectedListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]
        {
            selectedColumnHeader
        });
        selectedListView.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        selectedListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
        selectedListView.HideSelection = false;
        selectedListView.Location = new System.Drawing.Point(253, 119);
        selectedListView.Margin = new System.Windows.Forms.Padding(0, 3, 20, 3);
        selectedListView.Name = StringResolver.GetString(1999192391);
        selectedListView.Size = new System.Drawing.Size(160, 315);
        selectedListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
        selectedListView.TabIndex = 9;
        selectedListView.TileSize = new System.Drawing.Size(168, 15);
        selectedListView.UseCompatibleStateImageBehavior = false;
        selectedListView.View = System.Windows.Forms.View.Details;
        selectedListView.ItemActivate += new System.EventHandler(MoveItems_Handler);
        selectedListView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(ListView_ItemDrag);
        selectedListView.SelectedIndexChanged += new System.EventHandler(ListView_SelectedIndexChanged);
        selectedListView.DragDrop += new System.Windows.Forms.DragEventHandler(ListView_DragDrop);
        selectedListView.DragEnter += new System.Windows.Forms.DragEventHandler(ListView_DragEnter);
        selectedListView.GotFocus += new System.EventHandler(ListView_GotFocus);
        selectedColumnHeader.Text = string.Empty;
        selectedColumnHeader.Width = 135;
        addButton.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        addButton.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
        addButton.Enabled = false;
        addButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        addButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        addButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        addButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9f);
        addButton.ButtonImage = ImageResources.GetBitmap377();
        addButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        addButton.Dimmed = false;
        addButton.Location = new System.Drawing.Point(196, 153);
        addButton.Margin = new System.Windows.Forms.Padding(0, 0, 15, 0);
        addButton.Name = StringResolver.GetString(1999192418);
        addButton.Size = new System.Drawing.Size(45, 30);
        addButton.TabIndex = 8;
        addButton.UseVisualStyleBackColor = false;
        addButton.Click += new System.EventHandler(MoveItems_Handler);
        removeButton.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        removeButton.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
        removeButton.Enabled = false;
        removeButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        removeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        removeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        removeButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9f);
        removeButton.ButtonImage = ImageResources.GetBitmap376();
        removeButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        removeButton.Dimmed = false;
        removeButton.Location = new System.Drawing.Point(196, 193);
        removeButton.Margin = new System.Windows.Forms.Padding(0, 0, 15, 0);
        removeButton.Name = StringResolver.GetString(1999192437);
        removeButton.Size = new System.Drawing.Size(45, 30);
        removeButton.TabIndex = 7;
        removeButton.UseVisualStyleBackColor = false;
        removeButton.Click += new System.EventHandler(MoveItems_Handler);
        availableListView.AllowDrop = true;
        availableListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]
        {
            availableColumnHeader
        });
        availableListView.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        availableListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
        availableListView.HideSelection = false;
        availableListView.Location = new System.Drawing.Point(24, 119);
        availableListView.Margin = new System.Windows.Forms.Padding(20, 3, 10, 3);
        availableListView.Name = StringResolver.GetString(1999192338);
        availableListView.Size = new System.Drawing.Size(160, 315);
        availableListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
        availableListView.TabIndex = 6;
        availableListView.TileSize = new System.Drawing.Size(168, 15);
        availableListView.UseCompatibleStateImageBehavior = false;
        availableListView.View = System.Windows.Forms.View.Details;
        availableListView.ItemActivate += new System.EventHandler(MoveItems_Handler);
        availableListView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(ListView_ItemDrag);
        availableListView.SelectedIndexChanged += new System.EventHandler(ListView_SelectedIndexChanged);
        availableListView.DragDrop += new System.Windows.Forms.DragEventHandler(ListView_DragDrop);
        availableListView.DragEnter += new System.Windows.Forms.DragEventHandler(ListView_DragEnter);
        availableListView.GotFocus += new System.EventHandler(ListView_GotFocus);
        availableColumnHeader.Text = string.Empty;
        availableColumnHeader.Width = 135;
        descriptionLabel.AutoEllipsis = true;
        descriptionLabel.BackColor = System.Drawing.Color.White;
        descriptionLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        descriptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        descriptionLabel.Location = new System.Drawing.Point(20, 20);
        descriptionLabel.Margin = new System.Windows.Forms.Padding(20, 20, 20, 0);
        descriptionLabel.Name = StringResolver.GetString(1998642262);
        descriptionLabel.Size = new System.Drawing.Size(398, 55);
        descriptionLabel.TabIndex = 0;
        descriptionLabel.Text = StringResolver.GetString(1998642262);
        okButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
        okButton.BackColor = System.Drawing.Color.White;
        okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
        okButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        okButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        okButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
        okButton.Click += new System.EventHandler(OkButton_Click);
        cancelButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
        cancelButton.BackColor = System.Drawing.Color.White;
        cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        cancelButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        cancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        cancelButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
        AcceptButton = okButton;
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
        CancelButton = cancelButton;
        ClientSize = new System.Drawing.Size(464, 521);
        Controls.Add(okButton);
        Controls.Add(cancelButton);
        Controls.Add(mainPanel);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringResolver.GetString(1999192367);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = StringResolver.GetString(1998643055);
        Load += delegate (object sender, EventArgs e)
        {
            ImageHelpers.SetWindowBorderColor(Handle, 16382457);
            foreach (NorroTor.BL.Core.Helpers.LocalizedCountry localizedCountry in GetAvailableCountries())
            {
                availableListView.Items.Add(localizedCountry.Name).Tag = localizedCountry;
            }
            foreach (NorroTor.BL.Core.Helpers.LocalizedCountry localizedCountry2 in GetSelectedCountries())
            {
                selectedListView.Items.Add(localizedCountry2.Name).Tag = localizedCountry2;
            }
        };
        mainPanel.ResumeLayout(false);
        mainPanel.PerformLayout();
        ResumeLayout(false);
    }
    /// <summary>
    /// Passed as a method group to ForEachCountry when OK rebuilds the available list.
    /// </summary>
    private void AddAvailableCountry(LocalizedCountry country)
    {
        GetAvailableCountries().Add(country);
    }
}
