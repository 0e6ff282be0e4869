/*
 * Dialog that edits one tax entry: a name, a percentage value and the countries it covers. On load
 * it fills the fields from the tax configuration passed in. It also splits the country list
 * between two list views: lstAll gets the countries whose codes are in the configuration's places,
 * and lstIn gets the rest. Countries move between the lists by buttons, double-click activation or
 * drag and drop, and each item carries its LocalizedCountry in Tag. On accept, the codes of
 * everything in lstAll become the new places list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using NorroTor.BL.Core.Helpers;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Project.Settings.ShoppingCart;

public sealed class TaxCountryForm : Form
{
    /// <summary>
    /// Full country list, loaded once in the constructor and read by the Load handler to fill both
    /// lists.
    /// </summary>
    private List<LocalizedCountry> countries;
    /// <summary>
    /// Configuration being edited; while it is null, accepting creates a new one. Set it before the
    /// form loads, because only the Load handler copies it into the controls.
    /// </summary>
    private TaxConfiguration taxConfiguration;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel panel;
    private UnderlineLabel lblInfo;
    private DynamicFieldControl numValue;
    private RoundedButton btnAccept;
    private RoundedButton btnCancel;
    private System.Windows.Forms.ListView lstAll;
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private RoundedButton btnMoveLeft;
    private RoundedButton btnMoveRight;
    private System.Windows.Forms.ListView lstIn;
    private System.Windows.Forms.ColumnHeader columnHeader;
    private UnderlineLabel lblAll;
    private UnderlineLabel lblIn;
    private DynamicFieldControl txtName;
    private ErrorProvider errorProvider;

    public TaxCountryForm()
    {
        this.InitializeComponent();
        ControlLocalizer.LocalizeControls(this.Controls, "\ue009");
        this.errorProvider.Icon = ImageResources.GetIcon054();
        this.SetCountries(LocalizationArrayHelper.GetCountries(null));
    }

    private List<LocalizedCountry> GetCountries()
    {
        return this.countries;
    }

    private void SetCountries(List<LocalizedCountry> a)
    {
        this.countries = a;
    }

    public TaxConfiguration GetTaxConfiguration()
    {
        return this.taxConfiguration;
    }

    public void SetTaxConfiguration(TaxConfiguration a)
    {
        this.taxConfiguration = a;
    }

    /// <summary>
    /// Keeps the dialog open when the accept handler marks invalid input by setting DialogResult to
    /// Abort.
    /// </summary>
    private void TaxCountryForm_FormClosing(object a, FormClosingEventArgs b)
    {
        if (base.DialogResult == DialogResult.Abort)
        {
            b.Cancel = true;
        }
    }

    /// <summary>
    /// btnAccept carries DialogResult.OK, so the form tries to close after this handler runs;
    /// replacing that result with Abort on an empty name lets FormClosing cancel the close.
    /// </summary>
    private void btnAccept_Click(object a, EventArgs b)
    {
        if (string.IsNullOrEmpty(this.txtName.RawText))
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate("Определите имя налога"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            this.errorProvider.SetError(this.txtName, ControlLocalizer.Translate("Имя налога не может быть пустым"));
            this.txtName.Focus();
            base.DialogResult = DialogResult.Abort;
        }
        else
        {
            // Only lstAll's items are collected, and the old places list is replaced rather than
            // merged.
            List<string> places = new List<string>();
            ForEachCountry(this.lstAll, delegate (LocalizedCountry c)
            {
                places.Add(c.Code);
            });
            if (this.GetTaxConfiguration() == null)
            {
                this.SetTaxConfiguration(new TaxConfiguration());
            }
            this.GetTaxConfiguration().Name = this.txtName.RawText;
            this.GetTaxConfiguration().Value = this.numValue.NumericValue;
            this.GetTaxConfiguration().Places = places;
        }
    }

    /// <summary>
    /// Clearing the other list's selection also fires its SelectedIndexChanged, which disables that
    /// list's move button, so only one direction is enabled at a time.
    /// </summary>
    private void List_GotFocus(object a, EventArgs b)
    {
        if (a == this.lstAll)
        {
            this.lstIn.SelectedIndices.Clear();
        }
        else if (a == this.lstIn)
        {
            this.lstAll.SelectedIndices.Clear();
        }
    }

    private void List_SelectedIndexChanged(object a, EventArgs b)
    {
        if (a == this.lstAll)
        {
            this.btnMoveRight.Enabled = this.lstAll.SelectedItems.Count > 0;
        }
        else if (a == this.lstIn)
        {
            this.btnMoveLeft.Enabled = this.lstIn.SelectedItems.Count > 0;
        }
    }

    private void List_ItemDrag(object a, ItemDragEventArgs b)
    {
        if (a is ListView lv)
        {
            // The source list view itself is the drag payload, so the drop target can tell which
            // list the items came from.
            lv.DoDragDrop(lv, DragDropEffects.Move);
        }
    }

    private void List_DragEnter(object a, DragEventArgs b)
    {
        // Refuses a drop back onto the list the drag started from.
        if (a is ListView lv && b.Data.GetData(typeof(ListView)) != lv)
        {
            b.Effect = DragDropEffects.Move;
        }
        else
        {
            b.Effect = DragDropEffects.None;
        }
    }

    private void List_DragDrop(object a, DragEventArgs b)
    {
        if (!(a is ListView target) || !(b.Data.GetData(typeof(ListView)) is ListView source) || source == target)
        {
            return;
        }
        MoveSelectedItems(source, target, false);
    }

    private void MoveItems(object a, EventArgs b)
    {
        if (a == this.lstAll)
        {
            MoveSelectedItems(this.lstAll, this.lstIn, true);
        }
        else if (a == this.lstIn)
        {
            MoveSelectedItems(this.lstIn, this.lstAll, true);
        }
        else if (a == this.btnMoveLeft)
        {
            MoveSelectedItems(this.lstIn, this.lstAll, false);
        }
        else if (a == this.btnMoveRight)
        {
            MoveSelectedItems(this.lstAll, this.lstIn, false);
        }
    }

    /// <summary>
    /// Moves selected items from a to b, always taking the first selected one; with c true the loop
    /// stops after one item. Example: with three selected and c true, num is 2, so one pass runs;
    /// with c false, num is 0 and all three move.
    /// </summary>
    private static void MoveSelectedItems(ListView a, ListView b, bool c)
    {
        int num = (c ? a.SelectedItems.Count - 1 : 0);
        while (a.SelectedItems.Count > num)
        {
            ListViewItem listViewItem = a.SelectedItems[0];
            LocalizedCountry localizedCountry = (LocalizedCountry)listViewItem.Tag;
            ListViewItem listViewItem2 = b.Items.Add(localizedCountry.Name);
            listViewItem2.Tag = localizedCountry;
            // New items are selected so the target's selection shows what moved, which also gives
            // SelectedItems[0] below an item.
            listViewItem2.Selected = true;
            a.Items.Remove(listViewItem);
        }
        b.SelectedItems[0].EnsureVisible();
        b.Select();
    }

    private static void ForEachCountry(ListView a, Action<LocalizedCountry> action)
    {
        for (int i = 0; i < a.Items.Count; i++)
        {
            action((LocalizedCountry)a.Items[i].Tag);
        }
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
    /// The Load handler copies the name and value into the fields only when a configuration is set.
    /// Each country then goes to lstAll if its code is in Places and to lstIn otherwise, so with no
    /// configuration every country starts in lstIn. Both lists sort ascending, so added items land
    /// in name order.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(TaxCountryForm));
        this.panel = new System.Windows.Forms.Panel();
        this.txtName = new DynamicFieldControl();
        this.lblAll = new UnderlineLabel(this.components);
        this.lblIn = new UnderlineLabel(this.components);
        this.lstAll = new System.Windows.Forms.ListView();
        this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
        this.btnMoveLeft = new RoundedButton();
        this.btnMoveRight = new RoundedButton();
        this.lstIn = new System.Windows.Forms.ListView();
        this.columnHeader = new System.Windows.Forms.ColumnHeader();
        this.numValue = new DynamicFieldControl();
        this.lblInfo = new UnderlineLabel(this.components);
        this.btnAccept = new RoundedButton();
        this.btnCancel = new RoundedButton();
        this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
        this.panel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
        base.SuspendLayout();
        // 
        // panel
        // 
        this.panel.BackColor = System.Drawing.Color.White;
        this.panel.Controls.Add(this.txtName);
        this.panel.Controls.Add(this.lblAll);
        this.panel.Controls.Add(this.lblIn);
        this.panel.Controls.Add(this.lstAll);
        this.panel.Controls.Add(this.btnMoveLeft);
        this.panel.Controls.Add(this.btnMoveRight);
        this.panel.Controls.Add(this.lstIn);
        this.panel.Controls.Add(this.numValue);
        this.panel.Controls.Add(this.lblInfo);
        this.panel.Location = new System.Drawing.Point(13, 4);
        this.panel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 8);
        this.panel.Name = "panel";
        this.panel.Size = new System.Drawing.Size(438, 462);
        this.panel.TabIndex = 0;
        this.panel.Paint += delegate (object a, PaintEventArgs b)
        {
            ImageHelpers.DrawBorder(b.Graphics, this.panel);
        };

        // 
        // name
        // 
        this.txtName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.txtName.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.txtName.DefaultWidth = 110;
        this.txtName.FontLabelText = null;
        this.txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.txtName.DropDownItems = (System.Collections.Generic.List<string>)componentResourceManager.GetObject("name.Label");
        this.txtName.Location = new System.Drawing.Point(24, 73);
        this.txtName.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.txtName.Name = "name";
        this.txtName.Size = new System.Drawing.Size(389, 30);
        this.txtName.TabIndex = 14;
        this.txtName.Text = "name";
        this.txtName.BoldButton = null;
        this.txtName.ItalicButton = null;
        // 
        // lblAll
        // 
        this.lblAll.AutoEllipsis = true;
        this.lblAll.AutoSize = true;
        this.lblAll.BackColor = System.Drawing.Color.White;
        this.lblAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.lblAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblAll.Location = new System.Drawing.Point(249, 159);
        this.lblAll.Margin = new System.Windows.Forms.Padding(20, 20, 20, 0);
        this.lblAll.Name = "lblAll";
        this.lblAll.Size = new System.Drawing.Size(108, 20);
        this.lblAll.TabIndex = 13;
        this.lblAll.Text = "lblAll";
        // 
        // lblIn
        // 
        this.lblIn.AutoEllipsis = true;
        this.lblIn.AutoSize = true;
        this.lblIn.BackColor = System.Drawing.Color.White;
        this.lblIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.lblIn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblIn.Location = new System.Drawing.Point(20, 159);
        this.lblIn.Margin = new System.Windows.Forms.Padding(20, 20, 20, 0);
        this.lblIn.Name = "lblIn";
        this.lblIn.Size = new System.Drawing.Size(88, 20);
        this.lblIn.TabIndex = 12;
        this.lblIn.Text = "lblIn";
        // 
        // lstAll
        // 
        this.lstAll.AllowDrop = true;
        this.lstAll.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.columnHeader1});
        this.lstAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.lstAll.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
        this.lstAll.HideSelection = false;
        this.lstAll.Location = new System.Drawing.Point(253, 186);
        this.lstAll.Margin = new System.Windows.Forms.Padding(0, 3, 20, 3);
        this.lstAll.Name = "lstAll";
        this.lstAll.Size = new System.Drawing.Size(160, 243);
        this.lstAll.Sorting = System.Windows.Forms.SortOrder.Ascending;
        this.lstAll.TabIndex = 9;
        this.lstAll.TileSize = new System.Drawing.Size(168, 15);
        this.lstAll.UseCompatibleStateImageBehavior = false;
        this.lstAll.View = System.Windows.Forms.View.Details;
        this.lstAll.ItemActivate += new System.EventHandler(this.MoveItems);
        this.lstAll.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.List_ItemDrag);
        this.lstAll.SelectedIndexChanged += new System.EventHandler(this.List_SelectedIndexChanged);
        this.lstAll.DragDrop += new System.Windows.Forms.DragEventHandler(this.List_DragDrop);
        this.lstAll.DragEnter += new System.Windows.Forms.DragEventHandler(this.List_DragEnter);
        this.lstAll.GotFocus += new System.EventHandler(this.List_GotFocus);
        // 
        // columnHeader1
        // 
        this.columnHeader1.Text = "";
        this.columnHeader1.Width = 135;
        // 
        // btnMoveLeft
        // 
        this.btnMoveLeft.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.btnMoveLeft.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
        this.btnMoveLeft.Enabled = false;
        this.btnMoveLeft.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        this.btnMoveLeft.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        this.btnMoveLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnMoveLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.btnMoveLeft.ButtonImage = ImageResources.GetBitmap377();
        this.btnMoveLeft.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btnMoveLeft.Dimmed = false;
        this.btnMoveLeft.Location = new System.Drawing.Point(196, 220);
        this.btnMoveLeft.Margin = new System.Windows.Forms.Padding(0, 0, 15, 0);
        this.btnMoveLeft.Name = "btnMoveLeft";
        this.btnMoveLeft.Size = new System.Drawing.Size(45, 30);
        this.btnMoveLeft.TabIndex = 8;
        this.btnMoveLeft.UseVisualStyleBackColor = false;
        this.btnMoveLeft.Click += new System.EventHandler(this.MoveItems);
        // 
        // btnMoveRight
        // 
        this.btnMoveRight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.btnMoveRight.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
        this.btnMoveRight.Enabled = false;
        this.btnMoveRight.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        this.btnMoveRight.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        this.btnMoveRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnMoveRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.btnMoveRight.ButtonImage = ImageResources.GetBitmap376();
        this.btnMoveRight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btnMoveRight.Dimmed = false;
        this.btnMoveRight.Location = new System.Drawing.Point(196, 260);
        this.btnMoveRight.Margin = new System.Windows.Forms.Padding(0, 0, 15, 0);
        this.btnMoveRight.Name = "btnMoveRight";
        this.btnMoveRight.Size = new System.Drawing.Size(45, 30);
        this.btnMoveRight.TabIndex = 7;
        this.btnMoveRight.UseVisualStyleBackColor = false;
        this.btnMoveRight.Click += new System.EventHandler(this.MoveItems);
        // 
        // lstIn
        // 
        this.lstIn.AllowDrop = true;
        this.lstIn.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.columnHeader});
        this.lstIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.lstIn.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
        this.lstIn.HideSelection = false;
        this.lstIn.Location = new System.Drawing.Point(24, 186);
        this.lstIn.Margin = new System.Windows.Forms.Padding(20, 3, 10, 3);
        this.lstIn.Name = "lstIn";
        this.lstIn.Size = new System.Drawing.Size(160, 243);
        this.lstIn.Sorting = System.Windows.Forms.SortOrder.Ascending;
        this.lstIn.TabIndex = 6;
        this.lstIn.TileSize = new System.Drawing.Size(168, 15);
        this.lstIn.UseCompatibleStateImageBehavior = false;
        this.lstIn.View = System.Windows.Forms.View.Details;
        this.lstIn.ItemActivate += new System.EventHandler(this.MoveItems);
        this.lstIn.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.List_ItemDrag);
        this.lstIn.SelectedIndexChanged += new System.EventHandler(this.List_SelectedIndexChanged);
        this.lstIn.DragDrop += new System.Windows.Forms.DragEventHandler(this.List_DragDrop);
        this.lstIn.DragEnter += new System.Windows.Forms.DragEventHandler(this.List_DragEnter);
        this.lstIn.GotFocus += new System.EventHandler(this.List_GotFocus);
        // 
        // columnHeader
        // 
        this.columnHeader.Text = "";
        this.columnHeader.Width = 135;
        // 
        // value
        // 
        this.numValue.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.numValue.DefaultWidth = 110;
        this.numValue.FontLabelText = null;
        this.numValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.numValue.InputKind = DynamicFieldControl.EditorKind.Percentage;
        this.numValue.DropDownItems = (System.Collections.Generic.List<string>)componentResourceManager.GetObject("value.Label");
        this.numValue.Location = new System.Drawing.Point(24, 109);
        this.numValue.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.numValue.MaximumValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
        this.numValue.Name = "value";
        this.numValue.AllowNegative = true;
        this.numValue.Size = new System.Drawing.Size(200, 30);
        this.numValue.TabIndex = 3;
        this.numValue.Text = "value";
        this.numValue.BoldButton = null;
        this.numValue.ItalicButton = null;
        // 
        // lblInfo
        // 
        this.lblInfo.AutoEllipsis = true;
        this.lblInfo.BackColor = System.Drawing.Color.White;
        this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.lblInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblInfo.Location = new System.Drawing.Point(20, 20);
        this.lblInfo.Margin = new System.Windows.Forms.Padding(20, 20, 20, 0);
        this.lblInfo.Name = "lblInfo";
        this.lblInfo.Size = new System.Drawing.Size(398, 47);
        this.lblInfo.TabIndex = 0;
        this.lblInfo.Text = "lblInfo";
        // 
        // btnAccept
        // 
        this.btnAccept.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.btnAccept.BackColor = System.Drawing.Color.White;
        this.btnAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.btnAccept.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        this.btnAccept.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        this.btnAccept.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.btnAccept.ButtonImage = null;
        this.btnAccept.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btnAccept.Dimmed = false;
        this.btnAccept.Location = new System.Drawing.Point(183, 478);
        this.btnAccept.Margin = new System.Windows.Forms.Padding(4);
        this.btnAccept.Name = "btnAccept";
        this.btnAccept.Size = new System.Drawing.Size(130, 30);
        this.btnAccept.TabIndex = 7;
        this.btnAccept.Text = "btnAccept";
        this.btnAccept.UseVisualStyleBackColor = false;
        this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
        // 
        // btnCancel
        // 
        this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.btnCancel.BackColor = System.Drawing.Color.White;
        this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.btnCancel.ButtonImage = null;
        this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btnCancel.Dimmed = false;
        this.btnCancel.Location = new System.Drawing.Point(321, 478);
        this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(130, 30);
        this.btnCancel.TabIndex = 8;
        this.btnCancel.Text = "btnCancel";
        this.btnCancel.UseVisualStyleBackColor = false;
        // 
        // TaxEditForm
        // 
        this.AcceptButton = this.btnAccept;
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
        this.CancelButton = this.btnCancel;
        this.errorProvider.ContainerControl = this;
        this.ClientSize = new System.Drawing.Size(464, 521);
        this.Controls.Add(this.btnAccept);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.panel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "TaxEditForm";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Edit Tax";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TaxCountryForm_FormClosing);
        this.Load += delegate (object a, EventArgs b)
        {
            ImageHelpers.SetWindowBorderColor(base.Handle, 16382457);
            if (this.GetTaxConfiguration() != null)
            {
                this.txtName.RawText = this.GetTaxConfiguration().Name;
                this.numValue.NumericValue = this.GetTaxConfiguration().Value;
            }
            foreach (LocalizedCountry item in this.GetCountries())
            {
                if (this.GetTaxConfiguration()?.Places?.Contains(item.Code) == true)
                {
                    this.lstAll.Items.Add(item.Name).Tag = item;
                }
                else
                {
                    this.lstIn.Items.Add(item.Name).Tag = item;
                }
            }
        };
        this.panel.ResumeLayout(false);
        this.panel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
        base.ResumeLayout(false);
    }
}
