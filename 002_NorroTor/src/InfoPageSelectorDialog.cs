/*
 * Shows the project's site tree and returns node ids: one chosen element, or a set of elements
 * when check boxes are on. Before showing, callers set Mode, the check-box option, and a
 * preselected id or checked ids. Load builds the tree from the project's parent-to-children table.
 * Shown selects the preselected node and applies the checked ids again. The OK button or a
 * double-click writes the choice into selectedId or checkedIds, and updatingChecks keeps check
 * changes made in code from being handled as user clicks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class InfoPageSelectorDialog : Form
{
    /// <summary>
    /// Load reads this to find the node to preselect; OK or a double-click overwrites it in
    /// single-choice mode.
    /// </summary>
    private int selectedId = new int();
    /// <summary>
    /// True while check states are changed in code; folderTree_BeforeCheck does nothing during that
    /// time.
    /// </summary>
    private bool updatingChecks;
    public InfoPageSelectorDialog.SelectionMode Mode;
    private bool showCheckBoxes;
    private IContainer components;
    private Panel mainPanel;
    private RoundedButton collapseAllButton;
    private RoundedButton expandAllButton;
    private UnderlineLabel titleLabel;
    private TreeView folderTree;
    private ImageList treeImages;
    private RoundedButton okButton;
    private RoundedButton cancelButton;
    private TableLayoutPanel mainTable;
    /// <summary>
    /// SetCheckedIds keeps the caller's list itself, and OK clears and refills that same list, so
    /// the caller's list changes too.
    /// </summary>
    private List<int> checkedIds = new List<int>();

    /// <summary>
    /// Each element's ImageIndex is a position in this list, so the order of these bitmaps decides
    /// which icon every node shows.
    /// </summary>
    public InfoPageSelectorDialog()
    {
        this.InitializeComponent();
        this.SetShowCheckBoxes(false);
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1999313847));
        this.treeImages.Images.Add(ImageResources.GetBitmap154());
        this.treeImages.Images.Add(ImageResources.GetBitmap146());
        this.treeImages.Images.Add(ImageResources.GetBitmap160());
        this.treeImages.Images.Add(ImageResources.GetBitmap150());
        this.treeImages.Images.Add(ImageResources.GetBitmap149());
        this.treeImages.Images.Add(ImageResources.GetBitmap152());
        this.treeImages.Images.Add(ImageResources.GetBitmap156());
        this.treeImages.Images.Add(ImageResources.GetBitmap151());
        this.treeImages.Images.Add(ImageResources.GetBitmap166());
        this.treeImages.Images.Add(ImageResources.GetBitmap164());
        this.treeImages.Images.Add(ImageResources.GetBitmap147());
        this.treeImages.Images.Add(ImageResources.GetBitmap137());
        this.treeImages.Images.Add(ImageResources.GetBitmap142());
        this.treeImages.Images.Add(ImageResources.GetBitmap155());
        this.treeImages.Images.Add(ImageResources.GetBitmap157());
        this.treeImages.Images.Add(ImageResources.GetBitmap158());
        this.treeImages.Images.Add(ImageResources.GetBitmap159());
        this.treeImages.Images.Add(ImageResources.GetBitmap163());
        this.treeImages.Images.Add(ImageResources.GetBitmap165());
        this.treeImages.Images.Add(ImageResources.GetBitmap138());
        this.treeImages.Images.Add(ImageResources.GetBitmap143());
        this.treeImages.Images.Add(ImageResources.GetBitmap136());
        this.treeImages.Images.Add(ImageResources.GetBitmap148());
        this.treeImages.Images.Add(ImageResources.GetBitmap144());
        this.treeImages.Images.Add(ImageResources.GetBitmap145());
        this.treeImages.Images.Add(ImageResources.GetBitmap139());
        this.treeImages.Images.Add(ImageResources.GetBitmap140());
    }

    public int GetSelectedId() =>
        this.selectedId;

    public void SetSelectedId(int num) =>
        this.selectedId = num;

    public List<int> GetCheckedIds() =>
        this.checkedIds;

    /// <summary>
    /// Called before the dialog is shown, this finds no nodes because the tree is still empty;
    /// Shown applies the list again after Load.
    /// </summary>
    public void SetCheckedIds(List<int> ints)
    {
        this.checkedIds = ints;
        this.ApplyCheckedIds();
    }

    public bool GetShowCheckBoxes() =>
        this.showCheckBoxes;

    public void SetShowCheckBoxes(bool value)
    {
        this.showCheckBoxes = value;
        this.folderTree.CheckBoxes = this.showCheckBoxes;
    }

    /// <summary>
    /// Draws a border one pixel outside mainPanel. With the panel at (13,4) and 528 by 462, the
    /// rectangle runs from (12,3) to (541,466), because DrawRectangle covers width plus one pixel.
    /// </summary>
    private void InfoPageSelectorDialog_Paint(object sender, PaintEventArgs e)
    {
        e.Graphics.Clear(this.BackColor);
        Pen pen = new Pen(Color.FromArgb(229, 229, 229));
        try
        {
            e.Graphics.DrawRectangle(pen, new Rectangle(this.mainPanel.Left - 1, this.mainPanel.Top - 1, this.mainPanel.Width + 1, this.mainPanel.Height + 1));
        }
        finally
        {
            pen.Dispose();
        }
    }

    private void InfoPageSelectorDialog_Load(object sender, EventArgs e)
    {
        ImageHelpers.SetWindowBorderColor(this.Handle, 16382457);
        this.titleLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1999313482) + (this.Mode == InfoPageSelectorDialog.SelectionMode.Level ? StringResolver.GetString(1998767306) : string.Empty));
        this.Text = ControlLocalizer.Translate(StringResolver.GetString(1999313505) + (this.Mode == InfoPageSelectorDialog.SelectionMode.Level ? StringResolver.GetString(1998767306) : string.Empty));
        this.folderTree.BeginUpdate();
        // Maps a parent key to its list of children; the root key gives the top-level elements.
        Hashtable infoLevelTreeNodes = NorroTor.BL.Core.Providers.ProjectProvider.Project.SiteElements.Tree;
        foreach (NorroTor.BL.Project.Interfaces.ISiteElement iSiteElement in (IEnumerable<NorroTor.BL.Project.Interfaces.ISiteElement>)infoLevelTreeNodes[NorroTor.BL.Project.SiteElements.InfoPage.GetRoot()])
        {
            TreeNode treeNode = null;
            string str = string.Empty;
            if (iSiteElement is NorroTor.BL.Project.SiteElements.InfoPage)
            {
                treeNode = new TreeNode();
                // The page whose ParentID is -1 shows a fixed translated label instead of its own.
                str = iSiteElement.ParentID == -1 ? ControlLocalizer.Translate(StringResolver.GetString(1999313534)) : iSiteElement.Label;
            }
            else if (iSiteElement is NorroTor.BL.Project.SiteElements.InfoLevel)
            {
                treeNode = this.BuildLevelNode(infoLevelTreeNodes, iSiteElement.NodeID);
                str = iSiteElement.Label;
                // Only top-level special levels are dropped when empty; BuildLevelNode keeps
                // nested ones.
                if ((iSiteElement as NorroTor.BL.Project.SiteElements.InfoLevel).IsSpecial && treeNode.Nodes.Count == 0)
                    treeNode = null;
            }
            if (treeNode != null)
            {
                treeNode.Text = str;
                treeNode.ImageIndex = iSiteElement.ImageIndex;
                treeNode.SelectedImageIndex = iSiteElement.ImageIndex;
                treeNode.Tag = iSiteElement;
                this.folderTree.Nodes.Add(treeNode);
                // The matching node is kept in folderTree.Tag so that Shown can select it.
                if (this.selectedId == iSiteElement.NodeID)
                    this.folderTree.Tag = treeNode;
            }
        }
        this.folderTree.EndUpdate();
        this.folderTree.ExpandAll();
    }

    private void InfoPageSelectorDialog_Shown(object sender, EventArgs e)
    {
        // Selects, expands and scrolls to the node found in Load, then applies checkedIds again
        // now that the nodes exist.
        TreeNode tag = this.folderTree.Tag as TreeNode;
        if (tag != null)
        {
            tag.Expand();
            tag.EnsureVisible();
            this.folderTree.SelectedNode = tag;
        }
        this.ApplyCheckedIds();
    }

    /// <summary>
    /// Any accepts every node, Page only InfoPage tags, and Level only InfoLevel tags. For example,
    /// in Level mode with a page selected, the first test is true and the return gives false. A
    /// node must be selected.
    /// </summary>
    private bool CanSelectCurrentNode()
    {
        if (this.Mode != InfoPageSelectorDialog.SelectionMode.Any)
        {
            if (!(this.folderTree.SelectedNode.Tag is NorroTor.BL.Project.SiteElements.InfoPage) || this.Mode != InfoPageSelectorDialog.SelectionMode.Page)
                return this.folderTree.SelectedNode.Tag is NorroTor.BL.Project.SiteElements.InfoLevel && this.Mode == InfoPageSelectorDialog.SelectionMode.Level;
        }
        return true;
    }

    private void folderTree_AfterSelect(object sender, TreeViewEventArgs e)
    {
        this.okButton.Enabled = this.CanSelectCurrentNode();
        this.expandAllButton.Enabled = this.collapseAllButton.Enabled = this.folderTree.SelectedNode.Tag is NorroTor.BL.Project.SiteElements.InfoLevel && !(this.folderTree.SelectedNode.Tag as NorroTor.BL.Project.SiteElements.InfoLevel).IsSpecialLink;
    }

    /// <summary>
    /// Returns a new node holding the children of nodeId, recursing into sub-levels, or an empty
    /// node when the table has no entry. The caller sets its text, icon and tag.
    /// </summary>
    private TreeNode BuildLevelNode(Hashtable hashtable, int nodeId)
    {
        TreeNode treeNode = new TreeNode();
        if (hashtable[nodeId] != null)
        {
            foreach (NorroTor.BL.Project.Interfaces.ISiteElement iSiteElement in (List<NorroTor.BL.Project.Interfaces.ISiteElement>)hashtable[nodeId])
            {
                TreeNode infoLevelTreeNode = null;
                if (iSiteElement is NorroTor.BL.Project.SiteElements.InfoPage)
                    infoLevelTreeNode = new TreeNode();
                else if (iSiteElement is NorroTor.BL.Project.SiteElements.InfoLevel)
                    infoLevelTreeNode = this.BuildLevelNode(hashtable, iSiteElement.NodeID);
                if (infoLevelTreeNode != null)
                {
                    infoLevelTreeNode.Text = iSiteElement.Label;
                    infoLevelTreeNode.ImageIndex = iSiteElement.ImageIndex;
                    infoLevelTreeNode.SelectedImageIndex = iSiteElement.ImageIndex;
                    infoLevelTreeNode.Tag = iSiteElement;
                    treeNode.Nodes.Add(infoLevelTreeNode);
                    if (this.selectedId == iSiteElement.NodeID)
                        this.folderTree.Tag = infoLevelTreeNode;
                }
            }
        }
        return treeNode;
    }

    /// <summary>
    /// Both buttons share this handler and are told apart by sender; Collapse(false) also collapses
    /// all descendants.
    /// </summary>
    private void expandCollapseButton_Click(object sender, EventArgs e)
    {
        if (this.folderTree.SelectedNode == null)
            return;
        if (sender.Equals((object)this.expandAllButton))
        {
            this.folderTree.SelectedNode.ExpandAll();
        }
        else
        {
            if (!sender.Equals((object)this.collapseAllButton))
                return;
            this.folderTree.SelectedNode.Collapse(false);
        }
    }

    private void okButton_Click(object sender, EventArgs e)
    {
        // Check-box mode rebuilds checkedIds from the tree instead; the button's DialogResult then
        // closes the dialog.
        if (!this.GetShowCheckBoxes())
        {
            this.selectedId = (this.folderTree.SelectedNode.Tag as NorroTor.BL.Project.Interfaces.ISiteElement).NodeID;
        }
        else
        {
            this.checkedIds.Clear();
            this.CollectCheckedIds(this.folderTree.Nodes, this.checkedIds);
        }
    }

    /// <summary>
    /// Sets the guard so these changes bypass folderTree_BeforeCheck, clears every box, then checks
    /// each listed id with its subtree. Ids that are not in the tree are ignored.
    /// </summary>
    private void ApplyCheckedIds()
    {
        this.updatingChecks = true;
        this.UncheckAll();
        foreach (int id in this.checkedIds)
            this.SetNodeChecked(id, true);
        this.updatingChecks = false;
    }

    private void UncheckAll() =>
        this.SetCheckedRecursive(this.folderTree.Nodes, false);

    private void SetCheckedRecursive(TreeNodeCollection treeNodeCollection, bool isChecked)
    {
        foreach (TreeNode node in treeNodeCollection)
        {
            node.Checked = isChecked;
            this.SetCheckedRecursive(node.Nodes, isChecked);
        }
    }

    private void SetNodeChecked(int id, bool isChecked)
    {
        TreeNode tn = this.FindNode(this.folderTree.Nodes, id);
        if (tn == null)
            return;
        tn.Checked = isChecked;
        this.SetCheckedRecursive(tn.Nodes, isChecked);
    }

    /// <summary>
    /// Searches depth-first, parent before children, and returns null if no node has the id; every
    /// Tag must be an ISiteElement.
    /// </summary>
    private TreeNode FindNode(TreeNodeCollection treeNodeCollection, int id)
    {
        foreach (TreeNode node in treeNodeCollection)
        {
            if ((node.Tag as NorroTor.BL.Project.Interfaces.ISiteElement).NodeID == id)
                return node;
            TreeNode treeNode = this.FindNode(node.Nodes, id);
            if (treeNode != null)
                return treeNode;
        }
        return null;
    }

    private void UncheckParents(TreeNode tn)
    {
        if (tn.Parent == null)
            return;
        tn.Parent.Checked = false;
        this.UncheckParents(tn.Parent);
    }

    /// <summary>
    /// A user click is cancelled and replaced: the node and its subtree take the opposite state,
    /// and unchecking also clears every ancestor, so no checked level keeps an unchecked
    /// descendant. For example, checking a level checks all pages under it, and unchecking one page
    /// then clears that page and each level above it while its siblings stay checked. The guard
    /// stops the nested events from running this logic.
    /// </summary>
    private void folderTree_BeforeCheck(object sender, TreeViewCancelEventArgs e)
    {
        if (!this.updatingChecks)
        {
            this.updatingChecks = true;
            if (e.Node.Checked)
                this.UncheckParents(e.Node);
            this.SetNodeChecked((e.Node.Tag as NorroTor.BL.Project.Interfaces.ISiteElement).NodeID, !e.Node.Checked);
            e.Cancel = true;
            this.updatingChecks = false;
        }
    }

    /// <summary>
    /// Visits each parent before its children, so a checked level adds its own id and then the ids
    /// of its checked descendants.
    /// </summary>
    private void CollectCheckedIds(TreeNodeCollection treeNodeCollection, List<int> list)
    {
        foreach (TreeNode node in treeNodeCollection)
        {
            if (node.Checked)
                list.Add((node.Tag as NorroTor.BL.Project.Interfaces.ISiteElement).NodeID);
            this.CollectCheckedIds(node.Nodes, list);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
            this.components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Also wires a double-click that, outside check-box mode and only for an acceptable node,
    /// stores its id and closes the dialog with OK without going through okButton_Click.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        this.mainPanel = new Panel();
        this.mainTable = new TableLayoutPanel();
        this.titleLabel = new UnderlineLabel(this.components);
        this.collapseAllButton = new RoundedButton();
        this.folderTree = new TreeView();
        this.treeImages = new ImageList(this.components);
        this.expandAllButton = new RoundedButton();
        this.okButton = new RoundedButton();
        this.cancelButton = new RoundedButton();
        this.mainPanel.SuspendLayout();
        this.mainTable.SuspendLayout();
        this.SuspendLayout();
        this.mainPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.mainPanel.BackColor = Color.White;
        this.mainPanel.Controls.Add(this.mainTable);
        this.mainPanel.Font = new Font(StringResolver.GetString(1998642436), 9f);
        this.mainPanel.Location = new Point(13, 4);
        this.mainPanel.Margin = new Padding(4, 4, 4, 8);
        this.mainPanel.Name = StringResolver.GetString(1998638208);
        this.mainPanel.Size = new Size(528, 462);
        this.mainPanel.TabIndex = 0;
        this.mainTable.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.mainTable.ColumnCount = 2;
        this.mainTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        this.mainTable.ColumnStyles.Add(new ColumnStyle());
        this.mainTable.Controls.Add(this.titleLabel, 0, 0);
        this.mainTable.Controls.Add(this.collapseAllButton, 1, 2);
        this.mainTable.Controls.Add(this.folderTree, 0, 1);
        this.mainTable.Controls.Add(this.expandAllButton, 1, 1);
        this.mainTable.Location = new Point(20, 20);
        this.mainTable.Margin = new Padding(20);
        this.mainTable.Name = StringResolver.GetString(1998642618);
        this.mainTable.RowCount = 3;
        this.mainTable.RowStyles.Add(new RowStyle());
        this.mainTable.RowStyles.Add(new RowStyle());
        this.mainTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        this.mainTable.Size = new Size(488, 422);
        this.mainTable.TabIndex = 5;
        this.titleLabel.AutoEllipsis = true;
        this.titleLabel.AutoSize = true;
        this.mainTable.SetColumnSpan(this.titleLabel, 2);
        this.titleLabel.Dock = DockStyle.Fill;
        this.titleLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.titleLabel.ImeMode = ImeMode.NoControl;
        this.titleLabel.Location = new Point(0, 0);
        this.titleLabel.Margin = new Padding(0, 0, 0, 10);
        this.titleLabel.Name = StringResolver.GetString(1998677278);
        this.titleLabel.Size = new Size(488, 20);
        this.titleLabel.TabIndex = 0;
        this.titleLabel.Text = StringResolver.GetString(1998677278);
        this.titleLabel.UseMnemonic = false;
        this.collapseAllButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.collapseAllButton.BackColor = Color.FromArgb(239, 241, 245);
        this.collapseAllButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        this.collapseAllButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        this.collapseAllButton.FlatStyle = FlatStyle.Flat;
        this.collapseAllButton.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.collapseAllButton.ButtonImage = null;
        this.collapseAllButton.ImeMode = ImeMode.NoControl;
        this.collapseAllButton.Dimmed = false;
        this.collapseAllButton.Location = new Point(358, 65);
        this.collapseAllButton.Margin = new Padding(0, 5, 0, 0);
        this.collapseAllButton.Name = StringResolver.GetString(1998709220);
        this.collapseAllButton.Size = new Size(130, 30);
        this.collapseAllButton.TabIndex = 3;
        this.collapseAllButton.Text = StringResolver.GetString(1998709220);
        this.collapseAllButton.UseVisualStyleBackColor = false;
        this.collapseAllButton.Click += new EventHandler(this.expandCollapseButton_Click);
        this.folderTree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.folderTree.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.folderTree.FullRowSelect = true;
        this.folderTree.HideSelection = false;
        this.folderTree.ImageIndex = 0;
        this.folderTree.ImageList = this.treeImages;
        this.folderTree.ItemHeight = 20;
        this.folderTree.Location = new Point(0, 30);
        this.folderTree.Margin = new Padding(0, 0, 15, 0);
        this.folderTree.Name = StringResolver.GetString(1999313426);
        this.mainTable.SetRowSpan(this.folderTree, 2);
        this.folderTree.SelectedImageIndex = 0;
        this.folderTree.Size = new Size(343, 392);
        this.folderTree.TabIndex = 1;
        this.folderTree.BeforeCheck += new TreeViewCancelEventHandler(this.folderTree_BeforeCheck);
        this.folderTree.AfterSelect += new TreeViewEventHandler(this.folderTree_AfterSelect);
        this.folderTree.DoubleClick += (EventHandler)((object param0, EventArgs param1) =>
        {
            if (!this.CanSelectCurrentNode() || this.GetShowCheckBoxes())
                return;
            this.selectedId = (this.folderTree.SelectedNode.Tag as NorroTor.BL.Project.Interfaces.ISiteElement).NodeID;
            this.DialogResult = DialogResult.OK;
            this.Close();
        });
        this.treeImages.ColorDepth = ColorDepth.Depth8Bit;
        this.treeImages.ImageSize = new Size(16, 16);
        this.treeImages.TransparentColor = Color.Transparent;
        this.expandAllButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.expandAllButton.BackColor = Color.FromArgb(239, 241, 245);
        this.expandAllButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        this.expandAllButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        this.expandAllButton.FlatStyle = FlatStyle.Flat;
        this.expandAllButton.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.expandAllButton.ButtonImage = null;
        this.expandAllButton.ImeMode = ImeMode.NoControl;
        this.expandAllButton.Dimmed = false;
        this.expandAllButton.Location = new Point(358, 30);
        this.expandAllButton.Margin = new Padding(0);
        this.expandAllButton.Name = StringResolver.GetString(1998709204);
        this.expandAllButton.Size = new Size(130, 30);
        this.expandAllButton.TabIndex = 2;
        this.expandAllButton.Text = StringResolver.GetString(1998709204);
        this.expandAllButton.UseVisualStyleBackColor = false;
        this.expandAllButton.Click += new EventHandler(this.expandCollapseButton_Click);
        this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.okButton.BackColor = Color.White;
        this.okButton.DialogResult = DialogResult.OK;
        this.okButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        this.okButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        this.okButton.FlatStyle = FlatStyle.Flat;
        this.okButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.okButton.ButtonImage = null;
        this.okButton.ImeMode = ImeMode.NoControl;
        this.okButton.Dimmed = false;
        this.okButton.Location = new Point(273, 478);
        this.okButton.Margin = new Padding(4);
        this.okButton.Name = StringResolver.GetString(1998642455);
        this.okButton.Size = new Size(130, 30);
        this.okButton.TabIndex = 7;
        this.okButton.Text = StringResolver.GetString(1998642455);
        this.okButton.UseVisualStyleBackColor = false;
        this.okButton.Click += new EventHandler(this.okButton_Click);
        this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.cancelButton.BackColor = Color.White;
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        this.cancelButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        this.cancelButton.FlatStyle = FlatStyle.Flat;
        this.cancelButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.cancelButton.ButtonImage = null;
        this.cancelButton.ImeMode = ImeMode.NoControl;
        this.cancelButton.Dimmed = false;
        this.cancelButton.Location = new Point(411, 478);
        this.cancelButton.Margin = new Padding(4);
        this.cancelButton.Name = StringResolver.GetString(1998642467);
        this.cancelButton.Size = new Size(130, 30);
        this.cancelButton.TabIndex = 8;
        this.cancelButton.Text = StringResolver.GetString(1998642467);
        this.cancelButton.UseVisualStyleBackColor = false;
        this.AcceptButton = this.okButton;
        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = Color.FromArgb(249, 249, 249);
        this.CancelButton = this.cancelButton;
        this.ClientSize = new Size(554, 521);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.mainPanel);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new Size(570, 560);
        this.Name = StringResolver.GetString(1999313439);

        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.SizeGripStyle = SizeGripStyle.Show;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringResolver.GetString(1998643055);
        this.Load += new EventHandler(this.InfoPageSelectorDialog_Load);
        this.Shown += new EventHandler(this.InfoPageSelectorDialog_Shown);
        this.Paint += new PaintEventHandler(this.InfoPageSelectorDialog_Paint);
        this.mainPanel.ResumeLayout(false);
        this.mainTable.ResumeLayout(false);
        this.mainTable.PerformLayout();
        this.ResumeLayout(false);
    }

    public enum SelectionMode
    {
        Page,
        Level,
        Any,
    }
}
