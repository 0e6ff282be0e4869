/*
 * Edits one SideBlock handed in through SetSideBlock and hands the same object back through
 * GetSideBlock. When the form loads, it maps each block type name to a property panel and fills
 * the type list. It then selects the block's current type and copies the block's stored values
 * into that type's controls, after writing default values into the others. Picking a type in the
 * list hides the previous panel, shows the mapped one and records the type name in m_lastItem.
 * Apply reads m_lastItem to decide which fields to write back into the block.
 */
#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Settings.Blog;

#endregion

/// <summary>
/// Dialog for editing a blog side block.
/// </summary>
public sealed class SideBlockSettingsForm : Form
{
   #region Form Controls

   private Panel pnlDialog;
   private System.Windows.Forms.ListView lvItems;
   private Panel pnlPropItems;
   private SeparatorLabel lblBlockNameTitle;
   private Panel pnlPropFacebook;
   private Panel pnlPropRss;
   private Panel pnlPropYindex;
   private Panel pnlPropCloud;
   private Panel pnlPropFriends;
   private System.Windows.Forms.ColumnHeader cHdrText;
   private UnderlineLabel lblFriends;
   private UnderlineLabel lblBlockPropertyTitleText;
   private UnderlineLabel lblBlockPropertyTitleCode;
   private RadioLabel rbCloudsTags;
   private RadioLabel rbCloudsCategories;
   private ActionLabel cbFacebookShowHeader;
   private ActionLabel cbFacebookStream;
   private ActionLabel cbFacebookConnections;
   private RoundedButton btnRename;
   private RoundedButton btnDelete;
   private RoundedButton btnInsert;
   private ListView lvFriends;
   private ColumnHeader chdrFriends;
   private DynamicFieldControl txtBlockName;
   private RoundedButton btnDown;
   private RoundedButton btnUp;
   private BrowserPanel ucCodePageLeft;
   private BrowserPanel ucCodePageRight;
   private DynamicFieldControl nudItemsNumber;
   private DynamicFieldControl txtFacebookUrl;
   private DynamicFieldControl dlFacebookColors;
   private DynamicFieldControl nudFbHeight;
   private RoundedButton btnApply;
   private RoundedButton btnClose;
   private Panel pnlPropImageRight;
   private DynamicFieldControl txtCaption;
   private DynamicFieldControl ucImageRight;
   /// <summary>
   /// Keyed by SideBlockType name and filled in the Load handler. LatestPosts, CalendarOf,
   /// InstagramFeeds and Comments all map to pnlPropItems, so one panel can sit under several keys.
   /// </summary>
   private Dictionary<string, Panel> _type2panel = new Dictionary<string, Panel>();
   #endregion

   /// <summary>
   /// Constructor.
   /// </summary>
   public SideBlockSettingsForm()
   {
      this.InitializeComponent();

      // Both code editors are switched to code mode before any text is set in them during Load.
      this.ucCodePageRight.TryNavigate(EditorMode.Code);
      this.ucCodePageLeft.TryNavigate(EditorMode.Code);

      ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1999431212));
   }

   /// <summary>
   /// Returns a SideBlock created by this form.
   /// </summary>
   public SideBlock GetSideBlock()
   {
      // Returns the reference stored by SetSideBlock; btnApply_Click changes that object in place
      // rather than building a new one.
      return this.m_block;
   }

   /// <summary>
   /// Sets a SideBlock for this form.
   /// </summary>
   public void SetSideBlock(SideBlock block)
   {
      // Must be called before the form loads, because the Load handler reads m_block.Type, Title
      // and the type-specific fields.
      this.m_block = block;
   }

   /// <summary>
   /// Sets the small image list. 
   /// </summary>
   /// <param name="imageList">Small image list.</param>
   public void SetImageList(ImageList imageList)
   {
      // Type items are added with (int)blockType as image index, so the list's images must follow
      // SideBlockType numbering.
      this.lvItems.SmallImageList = imageList;
   }

   /// <summary>
   /// Dispose resources.
   /// </summary>
   /// <param name="disposing">Dispose.</param>
   protected override void Dispose(bool disposing)
   {
      if (disposing)
      {
         if (components != null)
            components.Dispose();
      }

      base.Dispose(disposing);
   }

   #region Private Methods

   private void btnApply_Click(object sender, EventArgs e)
   {
      // Only the fields of the type last selected in lvItems are copied; edits made on other
      // panels are dropped. If no type was ever selected, m_lastItem is null, no case matches and
      // only the title is written.
      switch (this.m_lastItem)
      {
         case nameof(SideBlockType.Facebook):
            this.m_block.Type = SideBlockType.Facebook;
            this.m_block.FacebookURL = txtFacebookUrl.RawText;
            this.m_block.FacebookColor = this.dlFacebookColors.DropDownIndex;
            // NumericValue is a decimal cast to int; the control is configured for 5 to 1200 in
            // steps of 5.
            this.m_block.FacebookHeight = (int)this.nudFbHeight.NumericValue;
            this.m_block.FacebookConnections = this.cbFacebookConnections.Checked;
            this.m_block.FacebookShowStream = this.cbFacebookStream.Checked;
            this.m_block.FacebookShowHeader = this.cbFacebookShowHeader.Checked;
            break;

         case nameof(SideBlockType.CalendarOf):
            this.m_block.Type = SideBlockType.CalendarOf;
            this.m_block.ItemsNumber = (int)this.nudItemsNumber.NumericValue;
            break;
         case nameof(SideBlockType.InstagramFeeds):
            this.m_block.Type = SideBlockType.InstagramFeeds;
            this.m_block.ItemsNumber = (int)this.nudItemsNumber.NumericValue;
            break;
         case nameof(SideBlockType.LatestPosts):
            this.m_block.Type = SideBlockType.LatestPosts;
            this.m_block.ItemsNumber = (int)this.nudItemsNumber.NumericValue;
            break;

         case nameof(SideBlockType.Cloud):
            this.m_block.Type = SideBlockType.Cloud;
            // Tags is not stored separately; false here means tags, matching Load, which sets the
            // tags button to the negation.
            this.m_block.ShowCloudsCategories = this.rbCloudsCategories.Checked;
            break;

         case nameof(SideBlockType.Comments):
            this.m_block.Type = SideBlockType.Comments;
            this.m_block.ItemsNumber = (int)this.nudItemsNumber.NumericValue;
            break;

         case nameof(SideBlockType.Html):
            this.m_block.Type = SideBlockType.Html;
            this.m_block.Code = this.ucCodePageRight.GetController().GetText();
            break;

         case nameof(SideBlockType.PageImage):
            this.m_block.Type = SideBlockType.PageImage;
            // The image is replaced only when GetSourceFlag returns true; otherwise m_block.Image
            // keeps its existing source.
            if (this.ucImageRight.GetSourceFlag())
               this.m_block.Image.Update(this.ucImageRight.SelectedSource);
            this.m_block.ImageAccessibilityProps = this.ucImageRight.Accessibility;
            this.m_block.Link = this.txtCaption.LinkTarget;
            break;

         case nameof(SideBlockType.Links):
            this.m_block.Type = SideBlockType.Links;
            // Friends is rebuilt in list order, so Insert, Delete, Rename and Up/Down changes all
            // reach the block here.
            this.m_block.Friends.Clear();
            for (int i = 0; i < this.lvFriends.Items.Count; i++)
            {
               this.m_block.Friends.Add(this.lvFriends.Items[i].Text);
            }
            break;

         case nameof(SideBlockType.Combar):
            this.m_block.Type = SideBlockType.Combar;
            this.m_block.Code = this.ucCodePageLeft.GetController().GetText();
            break;
      }

      // The title is written for every type, after the type-specific fields.
      this.m_block.Title = txtBlockName.RawText;
   }

   private void lvItems_SelectedIndexChanged(object sender, EventArgs e)
   {
      // A change that leaves nothing selected is ignored, so the previous type stays highlighted
      // and its panel stays visible.
      if (this.lvItems.SelectedItems.Count > 0)
      {
         this.lvItems.BeginUpdate();
         
         // On the first selection m_lastItem is still null, so there is no earlier item to
         // unhighlight.
         if (!string.IsNullOrEmpty(this.m_lastItem))
         {
            this.lvItems.Items[this.m_lastItem].ForeColor = this.lvItems.ForeColor;
            this.lvItems.Items[this.m_lastItem].BackColor = this.lvItems.BackColor;
            this._type2panel[this.m_lastItem].Visible = false;                
         }

         // Items are added with blockType.ToString() as key, so this Name also indexes Items and
         // _type2panel.
         this.m_lastItem = this.lvItems.SelectedItems[0].Name;
         this.lblBlockNameTitle.Text = this.lvItems.SelectedItems[0].Text;
         this._type2panel[this.m_lastItem].Visible = true;
         this.lvItems.Items[this.m_lastItem].ForeColor = SystemColors.HighlightText;
         this.lvItems.Items[this.m_lastItem].BackColor = SystemColors.Highlight;

         this.lvItems.EndUpdate();
      }
   }

   private void btnInsert_Click(object sender, EventArgs e)
   {
      // Inserts after the selected row, or appends when none is selected. Example: with 3 rows and
      // index 1 selected, insertPos is 2 and the placeholder text is formatted with 4.
      int insertPos = (this.lvFriends.SelectedItems.Count > 0) ? this.lvFriends.SelectedItems[0].Index + 1 : this.lvFriends.Items.Count;

      // BeginEdit opens the new row's label for editing at once.
      this.lvFriends.Items.Insert(insertPos, string.Format(StringResolver.GetString(1999319061), this.lvFriends.Items.Count + 1)).BeginEdit();         
   }

   private void btnDelete_Click(object sender, EventArgs e)
   {
      if (this.lvFriends.SelectedItems.Count > 0)
      {
         // The index is kept so the row that slides into the gap gets selected. Example: with 3
         // rows, deleting index 2 leaves 2 rows; 2 is not below 2, so index 1, the new last row,
         // is selected.
         int idx = this.lvFriends.SelectedItems[0].Index;
         this.lvFriends.Items.RemoveAt(this.lvFriends.SelectedItems[0].Index);

         if (this.lvFriends.Items.Count > 0)
         {
            if (idx < this.lvFriends.Items.Count)
               this.lvFriends.Items[idx].Selected = true;
            else
               this.lvFriends.Items[this.lvFriends.Items.Count - 1].Selected = true;
         }
      }
   }

   private void btnRename_Click(object sender, EventArgs e)
   {
      if (this.lvFriends.SelectedItems.Count == 0) return;
      this.lvFriends.SelectedItems[0].BeginEdit();
   }

   private void btnUpDown_Click(object sender, EventArgs e)
   {
      if (this.lvFriends.SelectedItems.Count > 0)
      {
         ListViewItem item = this.lvFriends.SelectedItems[0];
         ListViewItem pos = null;
         int selIndex = item.Index;
         // Index stays in range because the lvFriends selection handler enables Up only when Index
         // > 0 and Down only when Index < Count - 1.
         if (sender.Equals(this.btnUp))
         {
            this.lvFriends.Items.RemoveAt(selIndex);
            pos = this.lvFriends.Items.Insert(selIndex - 1, item);
         }
         else if (sender.Equals(btnDown))
         {
            this.lvFriends.Items.RemoveAt(selIndex);
            // After the removal the count is one lower, so selIndex + 1 is at most Count. Example:
            // with 3 rows, moving index 1 down removes it and inserts it at 2, the end.
            pos = this.lvFriends.Items.Insert(selIndex + 1, item);
         }
         if (pos != null)
         {
            pos.Selected = true;
            pos.EnsureVisible();
         }
      }
   }
   #endregion
   #region Windows Forms Designer Generated Code

   #region Vars
   private System.ComponentModel.IContainer components;
   /// <summary>
   /// Name of the type whose panel is showing; null until lvItems first reports a selection.
   /// </summary>
   private string m_lastItem;

   /// <summary>
   /// Set through SetSideBlock; read by Load and written by btnApply_Click.
   /// </summary>
   private SideBlock m_block;

   #endregion
   /// <summary>
   /// Initialize all form components.
   /// </summary>
   private void InitializeComponent()
   {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SideBlockSettingsForm));
         this.pnlDialog = new System.Windows.Forms.Panel();
         this.txtBlockName = new DynamicFieldControl();
         this.lblBlockNameTitle = new SeparatorLabel();
         this.lvItems = new System.Windows.Forms.ListView();
         this.cHdrText = new System.Windows.Forms.ColumnHeader();
         this.pnlPropImageRight = new System.Windows.Forms.Panel();
         this.txtCaption = new DynamicFieldControl();
         this.ucImageRight = new DynamicFieldControl();
         this.pnlPropFacebook = new System.Windows.Forms.Panel();
         this.nudFbHeight = new DynamicFieldControl();
         this.dlFacebookColors = new DynamicFieldControl();
         this.txtFacebookUrl = new DynamicFieldControl();
         this.cbFacebookConnections = new ActionLabel();
         this.cbFacebookShowHeader = new ActionLabel();
         this.cbFacebookStream = new ActionLabel();
         this.pnlPropRss = new System.Windows.Forms.Panel();
         this.lblBlockPropertyTitleCode = new UnderlineLabel(this.components);
         this.ucCodePageRight = new BrowserPanel();
         this.pnlPropItems = new System.Windows.Forms.Panel();
         this.nudItemsNumber = new DynamicFieldControl();
         this.pnlPropFriends = new System.Windows.Forms.Panel();
         this.btnDown = new RoundedButton();
         this.btnUp = new RoundedButton();
         this.btnRename = new RoundedButton();
         this.btnDelete = new RoundedButton();
         this.btnInsert = new RoundedButton();
         this.lvFriends = new System.Windows.Forms.ListView();
         this.chdrFriends = new System.Windows.Forms.ColumnHeader();
         this.lblFriends = new UnderlineLabel(this.components);
         this.pnlPropYindex = new System.Windows.Forms.Panel();
         this.ucCodePageLeft = new BrowserPanel();
         this.lblBlockPropertyTitleText = new UnderlineLabel(this.components);
         this.pnlPropCloud = new System.Windows.Forms.Panel();
         this.rbCloudsTags = new RadioLabel();
         this.rbCloudsCategories = new RadioLabel();
         this.btnApply = new RoundedButton();
         this.btnClose = new RoundedButton();
         this.pnlDialog.SuspendLayout();
         this.pnlPropImageRight.SuspendLayout();
         this.pnlPropFacebook.SuspendLayout();
         this.pnlPropRss.SuspendLayout();
         this.pnlPropItems.SuspendLayout();
         this.pnlPropFriends.SuspendLayout();
         this.pnlPropYindex.SuspendLayout();
         this.pnlPropCloud.SuspendLayout();
         this.SuspendLayout();
         // 
         // pnlDialog
         // 
         this.pnlDialog.BackColor = System.Drawing.Color.White;
         this.pnlDialog.Controls.Add(this.txtBlockName);
         this.pnlDialog.Controls.Add(this.lblBlockNameTitle);
         this.pnlDialog.Controls.Add(this.lvItems);
         this.pnlDialog.Controls.Add(this.pnlPropImageRight);
         this.pnlDialog.Controls.Add(this.pnlPropFacebook);
         this.pnlDialog.Controls.Add(this.pnlPropRss);
         this.pnlDialog.Controls.Add(this.pnlPropItems);
         this.pnlDialog.Controls.Add(this.pnlPropFriends);
         this.pnlDialog.Controls.Add(this.pnlPropYindex);
         this.pnlDialog.Controls.Add(this.pnlPropCloud);
         this.pnlDialog.Location = new System.Drawing.Point(13, 4);
         this.pnlDialog.Margin = new System.Windows.Forms.Padding(4, 4, 4, 8);
         this.pnlDialog.Name = "pnlDialog";
         this.pnlDialog.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
         this.pnlDialog.Size = new System.Drawing.Size(675, 479);
         this.pnlDialog.TabIndex = 0;
         this.pnlDialog.Paint += new System.Windows.Forms.PaintEventHandler((sender, e) => { ImageHelpers.DrawBorder(e.Graphics, this.pnlDialog); });
         // 
         // txtBlockName
         // 
         this.txtBlockName.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
         this.txtBlockName.DefaultWidth = 90;
         this.txtBlockName.FontLabelText = null;
         this.txtBlockName.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.txtBlockName.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("txtBlockName.LimitSpecialChars")));
         this.txtBlockName.Location = new System.Drawing.Point(235, 23);
         this.txtBlockName.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
         this.txtBlockName.Name = "txtBlockName";
         this.txtBlockName.Size = new System.Drawing.Size(417, 30);
         this.txtBlockName.TabIndex = 1;
         this.txtBlockName.Text = "";
         // 
         // lblBlockNameTitle
         // 
         this.lblBlockNameTitle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
         this.lblBlockNameTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.lblBlockNameTitle.Location = new System.Drawing.Point(239, 68);
         this.lblBlockNameTitle.Name = "lblBlockNameTitle";
         this.lblBlockNameTitle.Size = new System.Drawing.Size(413, 20);
         this.lblBlockNameTitle.TabIndex = 3;
         this.lblBlockNameTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // lvItems
         // 
         this.lvItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
         this.cHdrText});
         this.lvItems.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lvItems.FullRowSelect = true;
         this.lvItems.HideSelection = false;
         this.lvItems.LabelWrap = false;
         this.lvItems.Location = new System.Drawing.Point(20, 23);
         this.lvItems.Margin = new System.Windows.Forms.Padding(3, 3, 3, 7);
         this.lvItems.MultiSelect = false;
         this.lvItems.Name = "lvItems";
         this.lvItems.ShowGroups = false;
         this.lvItems.Size = new System.Drawing.Size(196, 431);
         this.lvItems.TabIndex = 0;
         this.lvItems.TileSize = new System.Drawing.Size(190, 25);
         this.lvItems.UseCompatibleStateImageBehavior = false;
         this.lvItems.View = System.Windows.Forms.View.List;
         this.lvItems.SelectedIndexChanged += new System.EventHandler(this.lvItems_SelectedIndexChanged);
         // 
         // cHdrText
         // 
         this.cHdrText.Width = 200;
         // 
         // pnlPropImageRight
         // 
         this.pnlPropImageRight.BackColor = System.Drawing.Color.White;
         this.pnlPropImageRight.Controls.Add(this.txtCaption);
         this.pnlPropImageRight.Controls.Add(this.ucImageRight);
         this.pnlPropImageRight.Location = new System.Drawing.Point(242, 98);
         this.pnlPropImageRight.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.pnlPropImageRight.Name = "pnlPropImageRight";
         this.pnlPropImageRight.Size = new System.Drawing.Size(432, 356);
         this.pnlPropImageRight.TabIndex = 78;
         this.pnlPropImageRight.Visible = false;
         // 
         // txtCaption
         // 
         this.txtCaption.AutoComplete = true;
         this.txtCaption.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
         this.txtCaption.DefaultWidth = 120;
         this.txtCaption.FontLabelText = null;
         this.txtCaption.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.txtCaption.InputKind = DynamicFieldControl.EditorKind.Link;
         this.txtCaption.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998690970))));
         this.txtCaption.Location = new System.Drawing.Point(0, 36);
         this.txtCaption.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
         this.txtCaption.Name = "txtCaption";
         this.txtCaption.Size = new System.Drawing.Size(410, 30);
         this.txtCaption.TabIndex = 2;
         this.txtCaption.Text = StringResolver.GetString(1998638800);
         // 
         // ucImageRight
         // 
         this.ucImageRight.AutoComplete = true;
         this.ucImageRight.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
         this.ucImageRight.DefaultWidth = 120;
         this.ucImageRight.FontLabelText = null;
         this.ucImageRight.FileFilter = StringResolver.GetString(1999430970);
         this.ucImageRight.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.ucImageRight.InputKind = DynamicFieldControl.EditorKind.Image;
         this.ucImageRight.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998690593))));
         this.ucImageRight.Location = new System.Drawing.Point(0, 0);
         this.ucImageRight.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
         this.ucImageRight.Name = "ucImageRight";
         this.ucImageRight.UseAccessibility = true;
         this.ucImageRight.ShowThumbnails = true;
         this.ucImageRight.Size = new System.Drawing.Size(410, 30);
         this.ucImageRight.TabIndex = 1;
         this.ucImageRight.Text = StringResolver.GetString(1998691221);
         // 
         // pnlPropFacebook
         // 
         this.pnlPropFacebook.BackColor = System.Drawing.Color.White;
         this.pnlPropFacebook.Controls.Add(this.nudFbHeight);
         this.pnlPropFacebook.Controls.Add(this.dlFacebookColors);
         this.pnlPropFacebook.Controls.Add(this.txtFacebookUrl);
         this.pnlPropFacebook.Controls.Add(this.cbFacebookConnections);
         this.pnlPropFacebook.Controls.Add(this.cbFacebookShowHeader);
         this.pnlPropFacebook.Controls.Add(this.cbFacebookStream);
         this.pnlPropFacebook.Location = new System.Drawing.Point(242, 98);
         this.pnlPropFacebook.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.pnlPropFacebook.Name = StringResolver.GetString(1999431117);
         this.pnlPropFacebook.Size = new System.Drawing.Size(432, 356);
         this.pnlPropFacebook.TabIndex = 73;
         this.pnlPropFacebook.Visible = false;
         // 
         // nudFbHeight
         // 
         this.nudFbHeight.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
         this.nudFbHeight.DefaultWidth = 120;
         this.nudFbHeight.FontLabelText = null;
         this.nudFbHeight.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.nudFbHeight.StepValue = new decimal(new int[] {
         5,
         0,
         0,
         0});
         this.nudFbHeight.InputKind = DynamicFieldControl.EditorKind.Numeric;
         this.nudFbHeight.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999431139))));
         this.nudFbHeight.Location = new System.Drawing.Point(0, 72);
         this.nudFbHeight.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
         this.nudFbHeight.MaximumValue = new decimal(new int[] {
         1200,
         0,
         0,
         0});
         this.nudFbHeight.MinimumValue = new decimal(new int[] {
         5,
         0,
         0,
         0});
         this.nudFbHeight.Name = "nudFbHeight";
         this.nudFbHeight.Size = new System.Drawing.Size(190, 30);
         this.nudFbHeight.TabIndex = 2;
         this.nudFbHeight.Text = StringResolver.GetString(1999431049);
         // 
         // dlFacebookColors
         // 
         this.dlFacebookColors.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
         this.dlFacebookColors.DefaultWidth = 120;
         this.dlFacebookColors.FontLabelText = null;
         this.dlFacebookColors.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.dlFacebookColors.InputKind = DynamicFieldControl.EditorKind.DropDown;
         this.dlFacebookColors.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("dlFacebookColors.LimitSpecialChars")));
         this.dlFacebookColors.Location = new System.Drawing.Point(0, 36);
         this.dlFacebookColors.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
         this.dlFacebookColors.Name = "dlFacebookColors";
         this.dlFacebookColors.Size = new System.Drawing.Size(410, 30);
         this.dlFacebookColors.TabIndex = 1;
         this.dlFacebookColors.Text = "ChoiceFacebookColor";
         // 
         // txtFacebookUrl
         // 
         this.txtFacebookUrl.AutoComplete = true;
         this.txtFacebookUrl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
         this.txtFacebookUrl.DefaultWidth = 120;
         this.txtFacebookUrl.FontLabelText = null;
         this.txtFacebookUrl.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.txtFacebookUrl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("txtFacebookUrl.LimitSpecialChars")));
         this.txtFacebookUrl.Location = new System.Drawing.Point(0, 0);
         this.txtFacebookUrl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
         this.txtFacebookUrl.Name = "txtFacebookUrl";
         this.txtFacebookUrl.Size = new System.Drawing.Size(410, 30);
         this.txtFacebookUrl.TabIndex = 0;
         this.txtFacebookUrl.Text = "NiceTextBox1";
         // 
         // cbFacebookConnections
         // 
         this.cbFacebookConnections.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
         this.cbFacebookConnections.AutoSize = true;
         this.cbFacebookConnections.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
         this.cbFacebookConnections.Location = new System.Drawing.Point(3, 113);
         this.cbFacebookConnections.OuterMargin = new System.Windows.Forms.Padding(3, 11, 3, 3);
         this.cbFacebookConnections.Name = "cbFacebookConnections";
         this.cbFacebookConnections.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
         this.cbFacebookConnections.Size = new System.Drawing.Size(156, 21);
         this.cbFacebookConnections.TabIndex = 3;
         this.cbFacebookConnections.Text = "cbFacebookConnections";
         // 
         // cbFacebookShowHeader
         // 
         this.cbFacebookShowHeader.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
         this.cbFacebookShowHeader.AutoSize = true;
         this.cbFacebookShowHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
         this.cbFacebookShowHeader.Checked = true;
         this.cbFacebookShowHeader.Location = new System.Drawing.Point(4, 175);
         this.cbFacebookShowHeader.OuterMargin = new System.Windows.Forms.Padding(3, 8, 3, 0);
         this.cbFacebookShowHeader.Name = "cbFacebookShowHeader";
         this.cbFacebookShowHeader.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
         this.cbFacebookShowHeader.Size = new System.Drawing.Size(160, 21);
         this.cbFacebookShowHeader.TabIndex = 5;
         this.cbFacebookShowHeader.Text = "cbFacebookShowHeader";
         // 
         // cbFacebookStream
         // 
         this.cbFacebookStream.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
         this.cbFacebookStream.AutoSize = true;
         this.cbFacebookStream.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
         this.cbFacebookStream.Location = new System.Drawing.Point(3, 144);
         this.cbFacebookStream.OuterMargin = new System.Windows.Forms.Padding(3, 8, 3, 3);
         this.cbFacebookStream.Name = "cbFacebookStream";
         this.cbFacebookStream.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
         this.cbFacebookStream.Size = new System.Drawing.Size(158, 21);
         this.cbFacebookStream.TabIndex = 4;
         this.cbFacebookStream.Text = "cbFacebookStream";
         // 
         // pnlPropRss
         // 
         this.pnlPropRss.BackColor = System.Drawing.Color.White;
         this.pnlPropRss.Controls.Add(this.lblBlockPropertyTitleCode);
         this.pnlPropRss.Controls.Add(this.ucCodePageRight);
         this.pnlPropRss.Location = new System.Drawing.Point(242, 98);
         this.pnlPropRss.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.pnlPropRss.Name = "pnlPropRss";
         this.pnlPropRss.Size = new System.Drawing.Size(432, 356);
         this.pnlPropRss.TabIndex = 68;
         this.pnlPropRss.Visible = false;
         // 
         // lblBlockPropertyTitleCode
         // 
         this.lblBlockPropertyTitleCode.AutoSize = true;
         this.lblBlockPropertyTitleCode.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblBlockPropertyTitleCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.lblBlockPropertyTitleCode.Location = new System.Drawing.Point(0, 4);
         this.lblBlockPropertyTitleCode.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
         this.lblBlockPropertyTitleCode.Name = StringResolver.GetString(1999430893);
         this.lblBlockPropertyTitleCode.Size = new System.Drawing.Size(83, 20);
         this.lblBlockPropertyTitleCode.TabIndex = 52;
         this.lblBlockPropertyTitleCode.Text = StringResolver.GetString(1999430893);
         // 
         // ucCodePageRight
         // 
         this.ucCodePageRight.BackColor = System.Drawing.SystemColors.Control;
         this.ucCodePageRight.Location = new System.Drawing.Point(0, 30);
         this.ucCodePageRight.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
         this.ucCodePageRight.Name = "ucCodePageRight";
         this.ucCodePageRight.ToolbarVisible = false;
         this.ucCodePageRight.Size = new System.Drawing.Size(410, 326);
         this.ucCodePageRight.TabIndex = 186;
         // 
         // pnlPropItems
         // 
         this.pnlPropItems.BackColor = System.Drawing.Color.White;
         this.pnlPropItems.Controls.Add(this.nudItemsNumber);
         this.pnlPropItems.Location = new System.Drawing.Point(242, 98);
         this.pnlPropItems.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.pnlPropItems.Name = StringResolver.GetString(1998680581);
         this.pnlPropItems.Size = new System.Drawing.Size(432, 356);
         this.pnlPropItems.TabIndex = 4;
         this.pnlPropItems.Visible = false;
         // 
         // nudItemsNumber
         // 
         this.nudItemsNumber.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
         this.nudItemsNumber.IsHidden = true;
         this.nudItemsNumber.FontLabelText = null;
         this.nudItemsNumber.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.nudItemsNumber.InputKind = DynamicFieldControl.EditorKind.Numeric;
         this.nudItemsNumber.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999430800))));
         this.nudItemsNumber.Location = new System.Drawing.Point(0, 0);
         this.nudItemsNumber.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
         this.nudItemsNumber.MaximumValue = new decimal(new int[] {
         100,
         0,
         0,
         0});
         this.nudItemsNumber.MinimumValue = new decimal(new int[] {
         1,
         0,
         0,
         0});
         this.nudItemsNumber.Name = StringResolver.GetString(1999430824);
         this.nudItemsNumber.Size = new System.Drawing.Size(165, 30);
         this.nudItemsNumber.TabIndex = 176;
         this.nudItemsNumber.Text = StringResolver.GetString(1999430846);
         // 
         // pnlPropFriends
         // 
         this.pnlPropFriends.BackColor = System.Drawing.Color.White;
         this.pnlPropFriends.Controls.Add(this.btnDown);
         this.pnlPropFriends.Controls.Add(this.btnUp);
         this.pnlPropFriends.Controls.Add(this.btnRename);
         this.pnlPropFriends.Controls.Add(this.btnDelete);
         this.pnlPropFriends.Controls.Add(this.btnInsert);
         this.pnlPropFriends.Controls.Add(this.lvFriends);
         this.pnlPropFriends.Controls.Add(this.lblFriends);
         this.pnlPropFriends.Location = new System.Drawing.Point(242, 98);
         this.pnlPropFriends.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.pnlPropFriends.Name = "pnlPropFriends";
         this.pnlPropFriends.Size = new System.Drawing.Size(432, 356);
         this.pnlPropFriends.TabIndex = 76;
         this.pnlPropFriends.Visible = false;
         // 
         // btnDown
         // 
         this.btnDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
         this.btnDown.Enabled = false;
         this.btnDown.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
         this.btnDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
         this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnDown.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btnDown.ButtonImage = ImageResources.GetBitmap373();
         this.btnDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.btnDown.Location = new System.Drawing.Point(350, 108);
         this.btnDown.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
         this.btnDown.Name = StringResolver.GetString(1998634666);
         this.btnDown.Size = new System.Drawing.Size(60, 30);
         this.btnDown.TabIndex = 4;
         this.btnDown.UseVisualStyleBackColor = false;
         this.btnDown.Click += new System.EventHandler(this.btnUpDown_Click);
         // 
         // btnUp
         // 
         this.btnUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
         this.btnUp.Enabled = false;
         this.btnUp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
         this.btnUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
         this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnUp.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btnUp.ButtonImage = ImageResources.GetBitmap378();
         this.btnUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.btnUp.Location = new System.Drawing.Point(280, 108);
         this.btnUp.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
         this.btnUp.Name = StringResolver.GetString(1998634680);
         this.btnUp.Size = new System.Drawing.Size(60, 30);
         this.btnUp.TabIndex = 3;
         this.btnUp.UseVisualStyleBackColor = false;
         this.btnUp.Click += new System.EventHandler(this.btnUpDown_Click);
         // 
         // btnRename
         // 
         this.btnRename.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
         this.btnRename.Enabled = false;
         this.btnRename.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
         this.btnRename.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
         this.btnRename.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnRename.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btnRename.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.btnRename.Location = new System.Drawing.Point(280, 148);
         this.btnRename.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
         this.btnRename.Name = "Rename";
         this.btnRename.Size = new System.Drawing.Size(130, 30);
         this.btnRename.TabIndex = 5;
         this.btnRename.Text = "Rename";
         this.btnRename.UseVisualStyleBackColor = false;
         this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
         // 
         // btnDelete
         // 
         this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
         this.btnDelete.Enabled = false;
         this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
         this.btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
         this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnDelete.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btnDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.btnDelete.Location = new System.Drawing.Point(280, 68);
         this.btnDelete.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
         this.btnDelete.Name = "Delete";
         this.btnDelete.Size = new System.Drawing.Size(130, 30);
         this.btnDelete.TabIndex = 2;
         this.btnDelete.Text = "Delete";
         this.btnDelete.UseVisualStyleBackColor = false;
         this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
         // 
         // btnInsert
         // 
         this.btnInsert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
         this.btnInsert.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
         this.btnInsert.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
         this.btnInsert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnInsert.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btnInsert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.btnInsert.Location = new System.Drawing.Point(280, 30);
         this.btnInsert.Margin = new System.Windows.Forms.Padding(0, 5, 3, 3);
         this.btnInsert.Name = "Insert";
         this.btnInsert.Size = new System.Drawing.Size(130, 30);
         this.btnInsert.TabIndex = 1;
         this.btnInsert.Text = "Insert";
         this.btnInsert.UseVisualStyleBackColor = false;
         this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
         // 
         // lvFriends
         // 
         this.lvFriends.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
         this.chdrFriends});
         this.lvFriends.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lvFriends.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
         this.lvFriends.HideSelection = false;
         this.lvFriends.LabelEdit = true;
         this.lvFriends.Location = new System.Drawing.Point(0, 30);
         this.lvFriends.Margin = new System.Windows.Forms.Padding(3, 3, 15, 5);
         this.lvFriends.MultiSelect = false;
         this.lvFriends.Name = "lvFriends";
         this.lvFriends.ShowGroups = false;
         this.lvFriends.ShowItemToolTips = true;
         this.lvFriends.Size = new System.Drawing.Size(262, 326);
         this.lvFriends.TabIndex = 0;
         this.lvFriends.TileSize = new System.Drawing.Size(168, 15);
         this.lvFriends.UseCompatibleStateImageBehavior = false;
         this.lvFriends.View = System.Windows.Forms.View.Details;
         this.lvFriends.SelectedIndexChanged += new System.EventHandler((sender, e) => {
             this.btnDelete.Enabled = this.lvFriends.SelectedItems.Count > 0;
             this.btnRename.Enabled = this.lvFriends.SelectedItems.Count > 0;
             if (this.lvFriends.SelectedItems.Count > 0)
             {
                 this.btnUp.Enabled = this.lvFriends.SelectedItems[0].Index > 0;
                 this.btnDown.Enabled = this.lvFriends.SelectedItems[0].Index < this.lvFriends.Items.Count - 1;
             }
             else
             {
                 this.btnUp.Enabled = false;
                 this.btnDown.Enabled = false;
             }
         });
         // 
         // chdrFriends
         // 
         this.chdrFriends.Text = "";
         this.chdrFriends.Width = 240;
         // 
         // lblFriends
         // 
         this.lblFriends.AutoSize = true;
         this.lblFriends.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblFriends.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.lblFriends.Location = new System.Drawing.Point(0, 3);
         this.lblFriends.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
         this.lblFriends.Name = "lblFriends";
         this.lblFriends.Size = new System.Drawing.Size(73, 20);
         this.lblFriends.TabIndex = 50;
         this.lblFriends.Text = "lblFriends";
         // 
         // pnlPropYindex
         // 
         this.pnlPropYindex.BackColor = System.Drawing.Color.White;
         this.pnlPropYindex.Controls.Add(this.ucCodePageLeft);
         this.pnlPropYindex.Controls.Add(this.lblBlockPropertyTitleText);
         this.pnlPropYindex.Location = new System.Drawing.Point(242, 98);
         this.pnlPropYindex.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.pnlPropYindex.Name = "pnlPropYindex";
         this.pnlPropYindex.Size = new System.Drawing.Size(432, 356);
         this.pnlPropYindex.TabIndex = 67;
         this.pnlPropYindex.Visible = false;
         // 
         // ucCodePageLeft
         // 
         this.ucCodePageLeft.BackColor = System.Drawing.SystemColors.Control;
         this.ucCodePageLeft.Location = new System.Drawing.Point(0, 30);
         this.ucCodePageLeft.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
         this.ucCodePageLeft.Name = "ucCodePageLeft";
         this.ucCodePageLeft.ToolbarVisible = false;
         this.ucCodePageLeft.Size = new System.Drawing.Size(410, 326);
         this.ucCodePageLeft.TabIndex = 185;
         // 
         // lblBlockPropertyTitleText
         // 
         this.lblBlockPropertyTitleText.AutoSize = true;
         this.lblBlockPropertyTitleText.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblBlockPropertyTitleText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.lblBlockPropertyTitleText.Location = new System.Drawing.Point(0, 4);
         this.lblBlockPropertyTitleText.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
         this.lblBlockPropertyTitleText.Name = StringResolver.GetString(1999430419);
         this.lblBlockPropertyTitleText.Size = new System.Drawing.Size(61, 20);
         this.lblBlockPropertyTitleText.TabIndex = 52;
         this.lblBlockPropertyTitleText.Text = StringResolver.GetString(1999430419);
         // 
         // pnlPropCloud
         // 
         this.pnlPropCloud.BackColor = System.Drawing.Color.White;
         this.pnlPropCloud.Controls.Add(this.rbCloudsTags);
         this.pnlPropCloud.Controls.Add(this.rbCloudsCategories);
         this.pnlPropCloud.Location = new System.Drawing.Point(242, 98);
         this.pnlPropCloud.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.pnlPropCloud.Name = "pnlPropCloud";
         this.pnlPropCloud.Size = new System.Drawing.Size(432, 356);
         this.pnlPropCloud.TabIndex = 77;
         this.pnlPropCloud.Visible = false;
         // 
         // rbCloudsTags
         // 
         this.rbCloudsTags.SetAutoScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
         this.rbCloudsTags.AutoSize = true;
         this.rbCloudsTags.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
         this.rbCloudsTags.Location = new System.Drawing.Point(0, 35);
         this.rbCloudsTags.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
         this.rbCloudsTags.Name = "rbCloudsTags";
         this.rbCloudsTags.Size = new System.Drawing.Size(117, 20);
         this.rbCloudsTags.TabIndex = 1;
         this.rbCloudsTags.Text = "rbCloudsTags";
         // 
         // rbCloudsCategories
         // 
         this.rbCloudsCategories.SetAutoScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
         this.rbCloudsCategories.AutoSize = true;
         this.rbCloudsCategories.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
         this.rbCloudsCategories.Checked = true;
         this.rbCloudsCategories.Location = new System.Drawing.Point(0, 3);
         this.rbCloudsCategories.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
         this.rbCloudsCategories.Name = "rbCloudsCategories";
         this.rbCloudsCategories.Size = new System.Drawing.Size(159, 20);
         this.rbCloudsCategories.TabIndex = 0;
         this.rbCloudsCategories.TabStop = true;
         this.rbCloudsCategories.Text = "rbCloudsCategories";
         // 
         // btnApply
         // 
         this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.btnApply.BackColor = System.Drawing.Color.White;
         this.btnApply.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.btnApply.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
         this.btnApply.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
         this.btnApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnApply.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btnApply.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.btnApply.Location = new System.Drawing.Point(420, 495);
         this.btnApply.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
         this.btnApply.Name = "Ok";
         this.btnApply.Size = new System.Drawing.Size(130, 30);
         this.btnApply.TabIndex = 11;
         this.btnApply.Text = "Ok";
         this.btnApply.UseVisualStyleBackColor = false;
         this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
         // 
         // btnClose
         // 
         this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.btnClose.BackColor = System.Drawing.Color.White;
         this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
         this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
         this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnClose.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.btnClose.Location = new System.Drawing.Point(558, 495);
         this.btnClose.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
         this.btnClose.Name = "Cancel";
         this.btnClose.Size = new System.Drawing.Size(130, 30);
         this.btnClose.TabIndex = 12;
         this.btnClose.Text = "Cancel";
         this.btnClose.UseVisualStyleBackColor = false;
         // 
         // SideBlockSettingsForm
         // 
         this.AcceptButton = this.btnApply;
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
         this.CancelButton = this.btnClose;
         this.ClientSize = new System.Drawing.Size(701, 538);
         this.Controls.Add(this.btnApply);
         this.Controls.Add(this.btnClose);
         this.Controls.Add(this.pnlDialog);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "BlogSideBlockForm";
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "Right Structure";
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler((sender, e) => { this.ucCodePageRight.Dispose(); this.ucCodePageLeft.Dispose(); });
         this.Load += new EventHandler((sender, e) =>
         {
             ImageHelpers.SetWindowBorderColor(this.Handle, 16382457);
             this._type2panel.Add(nameof(SideBlockType.LatestPosts), this.pnlPropItems);
             this._type2panel.Add(nameof(SideBlockType.CalendarOf), this.pnlPropItems);
             this._type2panel.Add(nameof(SideBlockType.InstagramFeeds), this.pnlPropItems);
             this._type2panel.Add(nameof(SideBlockType.Comments), this.pnlPropItems);
             this._type2panel.Add(nameof(SideBlockType.Cloud), this.pnlPropCloud);
             this._type2panel.Add(nameof(SideBlockType.Links), this.pnlPropFriends);
             this._type2panel.Add(nameof(SideBlockType.PageImage), this.pnlPropImageRight);
             this._type2panel.Add(nameof(SideBlockType.Facebook), this.pnlPropFacebook);
             this._type2panel.Add(nameof(SideBlockType.Html), this.pnlPropRss);
             this._type2panel.Add(nameof(SideBlockType.Combar), this.pnlPropYindex);
             SideBlockType[] blockTypes = new SideBlockType[]
             {
                 SideBlockType.LatestPosts, SideBlockType.CalendarOf, SideBlockType.InstagramFeeds, SideBlockType.Comments, SideBlockType.Cloud,
                 SideBlockType.Links, SideBlockType.PageImage, SideBlockType.Facebook, SideBlockType.Html, SideBlockType.Combar
             };
             foreach (SideBlockType blockType in blockTypes)
             {
                 this.lvItems.Items.Add(blockType.ToString(), ControlLocalizer.Translate(StringResolver.GetString(1998690040) + blockType.ToString()), (int)blockType);
             }
             this.lvItems.Items[this.m_block.Type.ToString()].Selected = true;
             this.lvItems.Select();
             this.dlFacebookColors.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999431339)));
             this.dlFacebookColors.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999430999)));
             this.dlFacebookColors.DropDownIndex = 0;
             this.txtBlockName.RawText = this.m_block.Title;
             this.txtBlockName.Select();
             this.ucCodePageLeft.GetController().SetText(string.Empty);
             this.ucCodePageRight.GetController().SetText(string.Empty);
             this.nudItemsNumber.NumericValue = 5;
             this.txtFacebookUrl.RawText = StringResolver.GetString(1999430914);
             this.nudFbHeight.NumericValue = 250;
             switch (this.m_block.Type)
             {
                 case SideBlockType.Facebook:
                     this.txtFacebookUrl.RawText = this.m_block.FacebookURL;
                     this.dlFacebookColors.DropDownIndex = this.m_block.FacebookColor;
                     this.nudFbHeight.NumericValue = this.m_block.FacebookHeight;
                     this.cbFacebookConnections.Checked = this.m_block.FacebookConnections;
                     this.cbFacebookStream.Checked = this.m_block.FacebookShowStream;
                     this.cbFacebookShowHeader.Checked = this.m_block.FacebookShowHeader;
                     break;
                 case SideBlockType.CalendarOf:
                     this.nudItemsNumber.NumericValue = (decimal)this.m_block.ItemsNumber; break;
                 case SideBlockType.InstagramFeeds:
                     this.nudItemsNumber.NumericValue = (decimal)this.m_block.ItemsNumber; break;
                 case SideBlockType.LatestPosts:
                     this.nudItemsNumber.NumericValue = (decimal)this.m_block.ItemsNumber; break;
                 case SideBlockType.Comments:
                     this.nudItemsNumber.NumericValue = (decimal)this.m_block.ItemsNumber; break;
                 case SideBlockType.Links:
                     this.lvFriends.BeginUpdate();
                     this.lvFriends.Items.Clear();
                     for (int i = 0; i < this.m_block.Friends.Count; i++)
                     {
                         this.lvFriends.Items.Add(this.m_block.Friends[i]);
                     }
                     this.lvFriends.EndUpdate();
                     break;
                 case SideBlockType.PageImage:                    
                     this.ucImageRight.SelectedSource =
                        ProjectProvider.Project.Sources.GetSourceByRef(this.m_block.Image.SourceId);
                     this.ucImageRight.Accessibility = this.m_block.ImageAccessibilityProps;
                     this.txtCaption.LinkTarget = this.m_block.Link;
                     break;
                 case SideBlockType.Cloud:
                     this.rbCloudsCategories.Checked = this.m_block.ShowCloudsCategories;
                     this.rbCloudsTags.Checked = !this.m_block.ShowCloudsCategories;
                     break;
                 case SideBlockType.Html:
                     this.ucCodePageRight.GetController().SetText(this.m_block.Code);
                     break;
                 case SideBlockType.Combar:
                     this.ucCodePageLeft.GetController().SetText(this.m_block.Code);
                     break;                  
             }
         });
      this.pnlDialog.ResumeLayout(false);
      this.pnlPropImageRight.ResumeLayout(false);
      this.pnlPropFacebook.ResumeLayout(false);
      this.pnlPropFacebook.PerformLayout();
      this.pnlPropRss.ResumeLayout(false);
      this.pnlPropRss.PerformLayout();
      this.pnlPropItems.ResumeLayout(false);
      this.pnlPropFriends.ResumeLayout(false);
      this.pnlPropFriends.PerformLayout();
      this.pnlPropYindex.ResumeLayout(false);
      this.pnlPropYindex.PerformLayout();
      this.pnlPropCloud.ResumeLayout(false);
      this.pnlPropCloud.PerformLayout();
      this.ResumeLayout(false);

   }
   #endregion
}
