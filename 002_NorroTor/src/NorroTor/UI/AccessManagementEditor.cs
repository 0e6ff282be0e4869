/*
 * Holds three WinForms pieces. The first is an editor that shows access-management groups, users
 * and aliases as a checkbox tree. The second stores strings on the clipboard under versioned,
 * levelled formats. The third is a ListView that runs registered callbacks around each window
 * message. In the editor, the two ID lists supplied through SetGroupIds and SetUserIds are the
 * only record of what is selected. Every check box click is cancelled, the lists are edited, and
 * RefreshChecks then repaints all check marks from them. The lists must therefore be set before
 * the tree is loaded or clicked, because both paths enumerate them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Settings.AccessManagement;

namespace NorroTor.UI
{
    public sealed class AccessManagementEditor : ObjectEditorBase
    {
        /// <summary>
        /// Set while check marks are being written by code, so OnBeforeCheck ignores the
        /// BeforeCheck events that assigning Checked raises and does not recurse.
        /// </summary>
        private bool isUpdating;
        /// <summary>
        /// IDs of groups selected as a whole; a listed group shows itself and every node beneath it
        /// as checked.
        /// </summary>
        private List<string> groupIds;
        /// <summary>
        /// Holds both user IDs and alias IDs, because OnBeforeCheck and SplitParentSelection add
        /// alias IDs here too.
        /// </summary>
        private List<string> userIds;
        private IContainer components;
        private Panel assignedPanel;
        private SeparatorLabel assignedTitleLabel;
        private DynamicFieldControl numberField;
        private Panel restrictPanel;
        private DynamicFieldControl contentModeField;
        private SeparatorLabel mobileTitleLabel;
        private SeparatorLabel limitationsLabel;
        private DynamicFieldControl pagesField;
        private SeparatorLabel restrictTitleLabel;
        private ImageList contentModeImages;
        private UnderlineLabel noteLabel;
        private TreeView accessTree;
        private ImageList treeImages;
        private ActionLabel isolatedPagesLink;
        private TableLayoutPanel layoutTable;

        /// <summary>
        /// Tree images are added in a fixed order because nodes refer to them by index: 0 for
        /// groups, 2 for users and 3 for aliases.
        /// </summary>
        public AccessManagementEditor()
        {
            this.InitializeComponent();
            ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1998665096));
            this.contentModeImages.Images.Add(ImageResources.GetBitmap258());
            this.contentModeImages.Images.Add(ImageResources.GetBitmap257());
            this.treeImages.Images.Add(ImageResources.GetBitmap146());
            this.treeImages.Images.Add(ImageResources.GetBitmap480());
            this.treeImages.Images.Add(ImageResources.GetBitmap484());
            this.treeImages.Images.Add(ImageResources.GetBitmap482());
            this.treeImages.Images.Add(ImageResources.GetBitmap483());
        }

        /// <summary>
        /// Returns the list instance itself, not a copy, so the editor's edits are visible to the
        /// caller and the reverse; it is null until SetGroupIds is called.
        /// </summary>
        public List<string> GetGroupIds()
        {
            return this.groupIds;
        }

        public void SetGroupIds(List<string> ids)
        {
            this.groupIds = ids;
        }

        public List<string> GetUserIds()
        {
            return this.userIds;
        }

        public void SetUserIds(List<string> ids)
        {
            this.userIds = ids;
        }

        public override PaneEnum GetActivePane()
        {
            return PaneEnum.ObjectDynamicContent;
        }

        /// <summary>
        /// Each call appends two more localized entries to the content mode drop-down after the
        /// base step.
        /// </summary>
        public override void MoveNext()
        {
            base.MoveNext();

            this.contentModeField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998665127)));
            this.contentModeField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998697481)));
        }

        public override void MovePrevious()
        {
            base.MovePrevious();
        }

        private int Compare(AccessManagementGroup first, AccessManagementGroup second)
        {
            return first.Name.CompareTo(second.Name);
        }

        /// <summary>
        /// Users sort by first name, with ties broken by email; for example "Ann/b@x" comes before
        /// "Ann/c@x", which comes before "Bob/a@x".
        /// </summary>
        private int Compare(AccessManagementUser first, AccessManagementUser second)
        {
            if (first.FirstName.Equals(second.FirstName))
                return first.Email.CompareTo(second.Email);
            return first.FirstName.CompareTo(second.FirstName);
        }

        /// <summary>
        /// Rebuilds the whole tree from the project's root groups, skipping admin groups. Roots are
        /// labelled with Label, while nested groups use Name. RefreshChecks must run after the
        /// nodes exist, because check marks are applied by searching the tree.
        /// </summary>
        private void LoadTree()
        {
            this.accessTree.BeginUpdate();
            this.accessTree.Nodes.Clear();
            foreach (AccessManagementGroup accessManagementGroup in ProjectProvider.Project.AdvAccessManagement.GetRoots())
            {
                if (!accessManagementGroup.IsAdmin())
                {
                    TreeNode treeNode = new TreeNode();
                    treeNode.Text = accessManagementGroup.Label;
                    treeNode.ImageIndex = 0;
                    treeNode.SelectedImageIndex = treeNode.ImageIndex;
                    treeNode.Tag = accessManagementGroup;
                    this.FillGroupNode(treeNode);
                    this.accessTree.Nodes.Add(treeNode);
                }
            }
            this.accessTree.EndUpdate();
            this.RefreshChecks();
            this.accessTree.ExpandAll();
        }

        /// <summary>
        /// Used for alias nodes, whose display text comes from the looked-up user rather than from
        /// the alias itself.
        /// </summary>
        private int Compare(TreeNode first, TreeNode second)
        {
            return first.Text.CompareTo(second.Text);
        }

        /// <summary>
        /// Recursively fills a group node with its children in this order: sub-groups sorted by
        /// name, then users sorted by first name and email, then aliases sorted by displayed text.
        /// An alias is shown with the first name of the user found under the alias's own ID, so an
        /// alias and its user share one ID.
        /// </summary>
        private void FillGroupNode(TreeNode groupNode)
        {
            groupNode.Nodes.Clear();
            TreeNode node;
            AccessManagementGroup group = (AccessManagementGroup)groupNode.Tag;
            List<AccessManagementGroup> accessManagementGroupList = ProjectProvider.Project.AdvAccessManagement.GetGroupGroups(group.ID, false);
            List<TreeNode> list;
            List<AccessManagementUser> accessManagementUserList = ProjectProvider.Project.AdvAccessManagement.GetGroupUsers(group.ID, false);
            List<AccessManagementAlias> accessManagementAliasList = ProjectProvider.Project.AdvAccessManagement.GetGroupAliases(group.ID, false);
            accessManagementGroupList.Sort(new Comparison<AccessManagementGroup>(this.Compare));
            foreach (AccessManagementGroup childGroup in accessManagementGroupList)
            {
                node = new TreeNode();
                node.Text = childGroup.Name;
                node.ImageIndex = 0;
                node.SelectedImageIndex = node.ImageIndex;
                node.Tag = childGroup;
                this.FillGroupNode(node);
                groupNode.Nodes.Add(node);
            }
            accessManagementUserList.Sort(new Comparison<AccessManagementUser>(this.Compare));
            foreach (AccessManagementUser user in accessManagementUserList)
            {
                node = new TreeNode();
                node.Text = user.FirstName;
                node.ImageIndex = 2;
                node.SelectedImageIndex = node.ImageIndex;
                node.Tag = user;
                groupNode.Nodes.Add(node);
            }
            list = new List<TreeNode>();
            foreach (AccessManagementAlias alias in accessManagementAliasList)
            {
                AccessManagementUser user = ProjectProvider.Project.AdvAccessManagement.GetUser(alias.ID);
                node = new TreeNode();
                node.Text = user.FirstName;
                node.ImageIndex = 3;
                node.SelectedImageIndex = node.ImageIndex;
                node.Tag = alias;
                list.Add(node);
            }
            list.Sort(new Comparison<TreeNode>(this.Compare));
            foreach (TreeNode treeNode in list)
                groupNode.Nodes.Add(treeNode);
            groupNode.ExpandAll();
            groupNode.Expand();
        }

        private TreeNode FindGroupNode(string id)
        {
            return this.FindGroupNode(id, this.accessTree.Nodes);
        }

        /// <summary>
        /// Depth-first search that descends only through group nodes and returns the first group
        /// with a matching ID in pre-order, or null.
        /// </summary>
        private TreeNode FindGroupNode(string id, TreeNodeCollection nodes)
        {
            foreach (TreeNode treeNode in nodes)
            {
                if (treeNode.Tag is AccessManagementGroup)
                {
                    if (((AccessManagementGroup)treeNode.Tag).ID.Equals(id))
                        return treeNode;
                    TreeNode node = this.FindGroupNode(id, treeNode.Nodes);
                    if (node != null)
                        return node;
                }
            }
            return null;
        }

        private void CheckGroup(string id)
        {
            TreeNode treeNode = this.FindGroupNode(id);
            if (treeNode == null)
                return;
            this.CheckGroup(treeNode);
        }

        /// <summary>
        /// Checks the node and everything beneath it. For a user or alias leaf, CheckMember also
        /// checks every other node in the tree with the same ID. A user who appears in two groups,
        /// or who has an alias, therefore shows as checked everywhere.
        /// </summary>
        private void CheckGroup(TreeNode node)
        {
            node.Checked = true;
            if (node.Tag is AccessManagementGroup)
            {
                foreach (TreeNode child in node.Nodes)
                    this.CheckGroup(child);
            }
            else if (node.Tag is AccessManagementUser)
                this.CheckMember(((AccessManagementUser)node.Tag).ID);
            else
                this.CheckMember(((AccessManagementAlias)node.Tag).ID);
        }

        private void UncheckAll()
        {
            this.UncheckAll(this.accessTree.Nodes);
        }

        private void UncheckAll(TreeNodeCollection nodes)
        {
            foreach (TreeNode treeNode in nodes)
            {
                treeNode.Checked = false;
                this.UncheckAll(treeNode.Nodes);
            }
        }

        private void CheckMember(string id)
        {
            this.CheckMember(id, this.accessTree.Nodes);
        }

        /// <summary>
        /// Checks every user or alias node whose ID matches, at any depth; group nodes are only
        /// traversed, never checked here.
        /// </summary>
        private void CheckMember(string id, TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Tag is AccessManagementGroup)
                {
                    this.CheckMember(id, node.Nodes);
                }
                else if (node.Tag is AccessManagementUser)
                {
                    if (((AccessManagementUser)node.Tag).ID.Equals(id))
                        node.Checked = true;
                }
                else if (((AccessManagementAlias)node.Tag).ID.Equals(id))
                    node.Checked = true;
            }
        }

        /// <summary>
        /// Walks up the parents and returns true as soon as any of them is checked; a root node has
        /// none and yields false.
        /// </summary>
        private bool HasCheckedAncestor(TreeNode node)
        {
            if (node.Parent != null)
            {
                if (node.Parent.Checked)
                    return true;
                if (this.HasCheckedAncestor(node.Parent))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// When a node under a group that is selected as a whole is unchecked, this replaces the
        /// parent's whole-group entry with explicit entries for every sibling except the node. It
        /// then repeats one level up until no checked ancestor remains. Example: G is checked and
        /// holds sub-group A and users u1 and u2. Unchecking u1 removes G from the group IDs, adds
        /// A to the group IDs and adds u2 to the user IDs. The check state read here is still the
        /// state before the click, because RefreshChecks runs only afterwards.
        /// </summary>
        private void SplitParentSelection(TreeNode node)
        {
            if (this.HasCheckedAncestor(node) && node.Parent != null)
            {
                AccessManagementGroup parentGroup = (AccessManagementGroup)node.Parent.Tag;
                InfoAdvAccessManagement advAccessManagement = ProjectProvider.Project.AdvAccessManagement;
                if (this.GetGroupIds().Contains(parentGroup.ID))
                    this.GetGroupIds().Remove(parentGroup.ID);
                string str = string.Empty;
                if (node.Tag is AccessManagementGroup)
                    str = ((AccessManagementGroup)node.Tag).ID;
                else if (node.Tag is AccessManagementUser)
                    str = ((AccessManagementUser)node.Tag).ID;
                else if (node.Tag is AccessManagementAlias)
                    str = ((AccessManagementAlias)node.Tag).ID;
                // The skip applies only to a sibling of the same kind as the node, so a group and
                // a user that share an ID string do not exclude each other.
                foreach (AccessManagementGroup accessManagementGroup in advAccessManagement.GetGroupGroups(parentGroup.ID, false))
                {
                    if (node.Tag is AccessManagementGroup)
                    {
                        if (!accessManagementGroup.ID.Equals(str) && !this.GetGroupIds().Contains(accessManagementGroup.ID))
                            this.GetGroupIds().Add(accessManagementGroup.ID);
                    }
                    else if (!this.GetGroupIds().Contains(accessManagementGroup.ID))
                        this.GetGroupIds().Add(accessManagementGroup.ID);
                }
                foreach (AccessManagementUser accessManagementUser in advAccessManagement.GetGroupUsers(parentGroup.ID, false))
                {
                    if (node.Tag is AccessManagementUser)
                    {
                        if (!accessManagementUser.ID.Equals(str) && !this.GetUserIds().Contains(accessManagementUser.ID))
                            this.GetUserIds().Add(accessManagementUser.ID);
                    }
                    else if (!this.GetUserIds().Contains(accessManagementUser.ID))
                        this.GetUserIds().Add(accessManagementUser.ID);
                }
                foreach (AccessManagementAlias accessManagementAlias in advAccessManagement.GetGroupAliases(parentGroup.ID, false))
                {
                    if (node.Tag is AccessManagementAlias)
                    {
                        if (!accessManagementAlias.ID.Equals(str) && !this.GetUserIds().Contains(accessManagementAlias.ID))
                            this.GetUserIds().Add(accessManagementAlias.ID);
                    }
                    else if (!this.GetUserIds().Contains(accessManagementAlias.ID))
                        this.GetUserIds().Add(accessManagementAlias.ID);
                }
                // On the next level the parent becomes the excluded child, so the grandparent's
                // other children are listed while the parent's own partial selection is kept.
                this.SplitParentSelection(node.Parent);
            }
        }

        /// <summary>
        /// Clears every box, then applies members before groups. A group check spreads to all its
        /// descendants and to their duplicates elsewhere through CheckMember.
        /// </summary>
        private void RefreshChecks()
        {
            this.isUpdating = true;
            this.UncheckAll();
            foreach (string id in this.GetUserIds())
                this.CheckMember(id);
            foreach (string id in this.GetGroupIds())
                this.CheckGroup(id);
            this.isUpdating = false;
        }

        /// <summary>
        /// e.Node.Checked is the state before the click. Unchecking removes the node's own ID and
        /// splits any whole-group selection above it. Checking adds the ID only if it is absent, so
        /// the list gets no duplicates; IDs already listed beneath a newly checked group are left
        /// in place.
        /// </summary>
        private void OnBeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (this.isUpdating)
                return;
            this.isUpdating = true;
            if (e.Node.Tag is AccessManagementGroup)
            {
                if (e.Node.Checked)
                {
                    this.GetGroupIds().Remove(((AccessManagementGroup)e.Node.Tag).ID);
                    this.SplitParentSelection(e.Node);
                }
                else if (!this.GetGroupIds().Contains(((AccessManagementGroup)e.Node.Tag).ID))
                    this.GetGroupIds().Add(((AccessManagementGroup)e.Node.Tag).ID);
            }
            else if (e.Node.Tag is AccessManagementUser)
            {
                if (e.Node.Checked)
                {
                    this.GetUserIds().Remove(((AccessManagementUser)e.Node.Tag).ID);
                    this.SplitParentSelection(e.Node);
                }
                else if (!this.GetUserIds().Contains(((AccessManagementUser)e.Node.Tag).ID))
                    this.GetUserIds().Add(((AccessManagementUser)e.Node.Tag).ID);
            }
            else if (e.Node.Checked)
            {
                this.GetUserIds().Remove(((AccessManagementAlias)e.Node.Tag).ID);
                this.SplitParentSelection(e.Node);
            }
            else if (!this.GetUserIds().Contains(((AccessManagementAlias)e.Node.Tag).ID))
                this.GetUserIds().Add(((AccessManagementAlias)e.Node.Tag).ID);
            // The native toggle is cancelled so that the tree never changes by itself; the lists
            // stay the only state, and RefreshChecks redraws from them.
            e.Cancel = true;
            this.RefreshChecks();
            this.isUpdating = false;
        }

        private void OnContentModeChanged(object sender, EventArgs e)
        {
            // Only drop-down index 0 shows the limitations label and pages field; any other index
            // hides both.
            this.limitationsLabel.Visible = this.pagesField.Visible = this.contentModeField.DropDownIndex == 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a two-column table split 50/50 with the tree panel on the left, the
        /// restriction panel on the right, and a hidden note label spanning both columns below. The
        /// BeforeCheck handler and the content mode click listener are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AccessManagementEditor));
            this.assignedPanel = new Panel();
            this.accessTree = new TreeView();
            this.treeImages = new ImageList(this.components);
            this.assignedTitleLabel = new SeparatorLabel();
            this.numberField = new DynamicFieldControl();
            this.restrictPanel = new Panel();
            this.isolatedPagesLink = new ActionLabel();
            this.restrictTitleLabel = new SeparatorLabel();
            this.contentModeField = new DynamicFieldControl();
            this.contentModeImages = new ImageList(this.components);
            this.mobileTitleLabel = new SeparatorLabel();
            this.limitationsLabel = new SeparatorLabel();
            this.pagesField = new DynamicFieldControl();
            this.noteLabel = new UnderlineLabel(this.components);
            this.layoutTable = new TableLayoutPanel();
            this.assignedPanel.SuspendLayout();
            this.restrictPanel.SuspendLayout();
            this.layoutTable.SuspendLayout();
            this.SuspendLayout();
            this.Caption.Location = new Point(958, 12);
            this.StatusLabel.Location = new Point(958, 29);
            this.assignedPanel.Controls.Add(this.accessTree);
            this.assignedPanel.Controls.Add(this.assignedTitleLabel);
            this.assignedPanel.Dock = DockStyle.Fill;
            this.assignedPanel.Location = new Point(0, 0);
            this.assignedPanel.Margin = new Padding(0);
            this.assignedPanel.Name = StringResolver.GetString(1998685455);
            this.assignedPanel.Size = new Size(524, 513);
            this.assignedPanel.TabIndex = 18;
            this.accessTree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.accessTree.BackColor = Color.FromArgb(252, 252, 252);
            this.accessTree.BorderStyle = BorderStyle.FixedSingle;
            this.accessTree.CheckBoxes = true;
            this.accessTree.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.accessTree.HideSelection = false;
            this.accessTree.ImageIndex = 0;
            this.accessTree.ImageList = this.treeImages;
            this.accessTree.Indent = 22;
            this.accessTree.ItemHeight = 22;
            this.accessTree.Location = new Point(0, 28);
            this.accessTree.Name = StringResolver.GetString(1998665151);
            this.accessTree.SelectedImageIndex = 0;
            this.accessTree.Size = new Size(495, 485);
            this.accessTree.TabIndex = 3;
            this.accessTree.BeforeCheck += new TreeViewCancelEventHandler(this.OnBeforeCheck);
            this.treeImages.ColorDepth = ColorDepth.Depth16Bit;
            this.treeImages.ImageSize = new Size(16, 16);
            this.treeImages.TransparentColor = Color.Transparent;
            this.assignedTitleLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.assignedTitleLabel.TextColor = Color.FromArgb(68, 68, 68);
            this.assignedTitleLabel.ImeMode = ImeMode.NoControl;
            this.assignedTitleLabel.Location = new Point(0, 0);
            this.assignedTitleLabel.Name = StringResolver.GetString(1998709032);
            this.assignedTitleLabel.Size = new Size(495, 20);
            this.assignedTitleLabel.TabIndex = 0;
            this.assignedTitleLabel.Text = StringResolver.GetString(1998709032);
            this.assignedTitleLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.numberField.AutoValidate = AutoValidate.Disable;
            this.numberField.IsHidden = true;
            this.numberField.DefaultWidth = 210;
            this.numberField.FontLabelText = null;
            this.numberField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.numberField.StepValue = new Decimal(new int[4] {
        5,
        0,
        0,
        0
      });
            this.numberField.InputKind = DynamicFieldControl.EditorKind.Numeric;
            this.numberField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998667099));
            this.numberField.Location = new Point(3, 28);
            this.numberField.Margin = new Padding(0, 6, 0, 0);
            this.numberField.MaximumValue = new Decimal(new int[4] {
        10000,
        0,
        0,
        0
      });
            this.numberField.Name = StringResolver.GetString(1998667117);
            this.numberField.Size = new Size(146, 30);
            this.numberField.TabIndex = 9;
            this.numberField.Text = StringResolver.GetString(1998667133);
            this.restrictPanel.Controls.Add(this.isolatedPagesLink);
            this.restrictPanel.Controls.Add(this.restrictTitleLabel);
            this.restrictPanel.Controls.Add(this.numberField);
            this.restrictPanel.Controls.Add(this.contentModeField);
            this.restrictPanel.Controls.Add(this.mobileTitleLabel);
            this.restrictPanel.Controls.Add(this.limitationsLabel);
            this.restrictPanel.Controls.Add(this.pagesField);
            this.restrictPanel.Dock = DockStyle.Top;
            this.restrictPanel.Location = new Point(524, 0);
            this.restrictPanel.Margin = new Padding(0);
            this.restrictPanel.Name = StringResolver.GetString(1998685255);
            this.restrictPanel.Size = new Size(524, 460);
            this.restrictPanel.TabIndex = 19;
            this.isolatedPagesLink.SetScaleMode(AutoScaleMode.Inherit);
            this.isolatedPagesLink.AutoSize = true;
            this.isolatedPagesLink.BackgroundImageLayout = ImageLayout.None;
            this.isolatedPagesLink.Location = new Point(3, 69);
            this.isolatedPagesLink.OuterMargin = new Padding(3, 11, 3, 3);
            this.isolatedPagesLink.Name = StringResolver.GetString(1998664782);
            this.isolatedPagesLink.ContentPadding = new Padding(22, 1, 6, 0);
            this.isolatedPagesLink.Size = new Size(136, 21);
            this.isolatedPagesLink.TabIndex = 11;
            this.isolatedPagesLink.Text = StringResolver.GetString(1998664782);
            this.restrictTitleLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.restrictTitleLabel.TextColor = Color.FromArgb(68, 68, 68);
            this.restrictTitleLabel.ImeMode = ImeMode.NoControl;
            this.restrictTitleLabel.Location = new Point(0, 0);
            this.restrictTitleLabel.Name = StringResolver.GetString(1998692318);
            this.restrictTitleLabel.Size = new Size(504, 20);
            this.restrictTitleLabel.TabIndex = 10;
            this.restrictTitleLabel.Text = StringResolver.GetString(1998692318);
            this.restrictTitleLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.contentModeField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.contentModeField.AutoValidate = AutoValidate.Disable;
            this.contentModeField.IconSide = DynamicFieldControl.FieldState.Right;
            this.contentModeField.FontLabelText = null;
            this.contentModeField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.contentModeField.ImageList = this.contentModeImages;
            this.contentModeField.InputKind = DynamicFieldControl.EditorKind.ImageDropDown;
            this.contentModeField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998664802));
            this.contentModeField.Location = new Point(0, 134);
            this.contentModeField.Name = StringResolver.GetString(1998664827);
            this.contentModeField.Size = new Size(504, 34);
            this.contentModeField.TabIndex = 1;
            this.contentModeField.AddClickListener(new EventHandler(this.OnContentModeChanged));
            this.contentModeImages.ColorDepth = ColorDepth.Depth16Bit;
            this.contentModeImages.ImageSize = new Size(22, 22);
            this.contentModeImages.TransparentColor = Color.Empty;
            this.mobileTitleLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.mobileTitleLabel.TextColor = Color.FromArgb(68, 68, 68);
            this.mobileTitleLabel.ImeMode = ImeMode.NoControl;
            this.mobileTitleLabel.Location = new Point(0, 106);
            this.mobileTitleLabel.Name = StringResolver.GetString(1998664718);
            this.mobileTitleLabel.Size = new Size(504, 20);
            this.mobileTitleLabel.TabIndex = 0;
            this.mobileTitleLabel.Text = StringResolver.GetString(1998664718);
            this.mobileTitleLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.limitationsLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.limitationsLabel.TextColor = Color.Black;
            this.limitationsLabel.ImeMode = ImeMode.NoControl;
            this.limitationsLabel.Location = new Point(0, 178);
            this.limitationsLabel.Name = StringResolver.GetString(1998690757);
            this.limitationsLabel.Size = new Size(504, 20);
            this.limitationsLabel.TabIndex = 2;
            this.limitationsLabel.Text = StringResolver.GetString(1998690757);
            this.limitationsLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.pagesField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pagesField.AutoValidate = AutoValidate.Disable;
            this.pagesField.IconSide = DynamicFieldControl.FieldState.None;
            this.pagesField.FontLabelText = null;
            this.pagesField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.pagesField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998664733));
            this.pagesField.Location = new Point(0, 204);
            this.pagesField.Margin = new Padding(0, 6, 0, 0);
            this.pagesField.Name = StringResolver.GetString(1998664763);
            this.pagesField.Size = new Size(504, 56);
            this.pagesField.TabIndex = 5;
            this.pagesField.Text = StringResolver.GetString(1998664911);
            this.noteLabel.AutoSize = true;
            this.noteLabel.BackColor = Color.PapayaWhip;
            this.layoutTable.SetColumnSpan(this.noteLabel, 2);
            this.noteLabel.Dock = DockStyle.Fill;
            this.noteLabel.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.noteLabel.ForeColor = Color.FromArgb(64, 64, 64);
            this.noteLabel.Location = new Point(0, 528);
            this.noteLabel.Margin = new Padding(0, 15, 20, 0);
            this.noteLabel.Name = StringResolver.GetString(1998664931);
            this.noteLabel.Padding = new Padding(6);
            this.noteLabel.Size = new Size(1028, 29);
            this.noteLabel.TabIndex = 21;
            this.noteLabel.Text = StringResolver.GetString(1998664931);
            this.noteLabel.Visible = false;
            this.layoutTable.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.layoutTable.ColumnCount = 2;
            this.layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.layoutTable.Controls.Add(this.assignedPanel, 0, 0);
            this.layoutTable.Controls.Add(this.restrictPanel, 1, 0);
            this.layoutTable.Controls.Add(this.noteLabel, 0, 1);
            this.layoutTable.Location = new Point(20, 20);
            this.layoutTable.Margin = new Padding(20);
            this.layoutTable.MaximumSize = new Size(1068, 800);
            this.layoutTable.Name = StringResolver.GetString(1998642618);
            this.layoutTable.RowCount = 2;
            this.layoutTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.layoutTable.RowStyles.Add(new RowStyle());
            this.layoutTable.Size = new Size(1048, 557);
            this.layoutTable.TabIndex = 35;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new Size(806, 587);
            this.Controls.Add(this.layoutTable);
            this.Name = StringResolver.GetString(1998664944);
            this.Size = new Size(1068, 597);

            this.Controls.SetChildIndex(this.layoutTable, 0);
            this.Controls.SetChildIndex(this.StatusLabel, 0);
            this.Controls.SetChildIndex(this.Caption, 0);

            this.assignedPanel.ResumeLayout(false);
            this.restrictPanel.ResumeLayout(false);
            this.restrictPanel.PerformLayout();
            this.layoutTable.ResumeLayout(false);
            this.layoutTable.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Fixes the generic argument of ObjectEditorForm so editors can derive from a non-generic
    /// base.
    /// </summary>
    public class ObjectEditorBase : ObjectEditorForm<ObjectDynamicText>
    {
    }

    /// <summary>
    /// Stores strings on the clipboard under a format name built from a level number, the product
    /// version and the key. Writes use only this instance's level. Reads fall back from that level
    /// down to 0, so data written at a lower level remains readable.
    /// </summary>
    public sealed class ClipboardStore
    {
        /// <summary>
        /// Highest level this instance writes and reads; it is 2 when the parameterless constructor
        /// is used.
        /// </summary>
        private readonly int level;

        public ClipboardStore()
        {
            this.level = 2;
        }

        public ClipboardStore(int level)
        {
            this.level = level;
        }

        public bool HasData(string key)
        {
            // For level 2 this tests the formats for levels 2, 1 and 0, in that order, and stops
            // at the first one present.
            for (int index = this.level; index >= 0; --index)
            {
                if (Clipboard.ContainsData(this.GetFormatPrefix(index) + key))
                    return true;
            }
            return false;
        }

        public void SetData(string key, string value)
        {
            Clipboard.SetData(this.GetFormatPrefix(this.level) + key, (object)value);
        }

        public string GetData(string key)
        {
            string str;
            // A format that is present but holds a non-string or empty value is skipped, and the
            // search moves on to the next lower level.
            for (int index = this.level; index >= 0; --index)
            {
                str = this.GetFormatPrefix(index) + key;
                if (Clipboard.ContainsData(str))
                {
                    string data = Clipboard.GetData(str) as string;
                    if (!string.IsNullOrEmpty(data))
                        return data;
                }
            }
            // The result is an empty string rather than null when no level holds usable data.
            return string.Empty;
        }

        private string GetFormatPrefix(int index)
        {
            // When ProductVersion is null, the null-conditional gives null, which string
            // concatenation treats as empty, so the format name still forms without a version
            // part.
            return StringResolver.GetString(1998642908) + index.ToString() + StringResolver.GetString(1998642925) + ProductVersionProvider.ProductVersion?.ToString() + StringResolver.GetString(1998642925);
        }
    }

    /// <summary>
    /// ListView that lets callers observe every window message before and after default processing.
    /// </summary>
    public sealed class HookableListView : ListView
    {
        private Container components;
        /// <summary>
        /// Run in registration order; the lists only grow, because no removal method is provided.
        /// </summary>
        private List<Action<Message>> preHooks = new List<Action<Message>>();
        private List<Action<Message>> postHooks = new List<Action<Message>>();

        public HookableListView()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
        }

        /// <summary>
        /// Message is a struct, so each hook receives a copy and cannot change m or the result
        /// returned to Windows. Post hooks see the copy taken after base processing, including the
        /// Result it set.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            foreach (Action<Message> action in this.preHooks)
                action(m);
            base.WndProc(ref m);
            foreach (Action<Message> action in this.postHooks)
                action(m);
        }

        public void AddPreHook(Action<Message> hook)
        {
            this.preHooks.Add(hook);
        }

        public void AddPostHook(Action<Message> hook)
        {
            this.postHooks.Add(hook);
        }
    }
}
