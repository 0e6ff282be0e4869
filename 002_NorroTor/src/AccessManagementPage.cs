/*
 * Shows a wizard pane that edits access to a site: a tree of groups, users and aliases taken from
 * GetValue(), plus registration fields. Structural edits go through the model returned by
 * GetValue(). The tree is then rebuilt with FillTree or FillGroupNode, and the affected node is
 * found again by its Tag object. expandedGroupIds is the state shared across these rebuilds:
 * MovePrevious seeds it from the model, and the expand and collapse handlers keep it current.
 * UpdateButtons runs after every full rebuild and every selection change, so only the actions the
 * model allows for the current selection are enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorroTor.BL.Project.Settings.AccessManagement;
using NorroTor.Core;
using NorroTor.Core.Helpers;

/// <summary>
/// Pane om toegang tot (een deel van) je website te regelen.
/// </summary>
public sealed class AccessManagementPage : AdvAccessManagementSource {
    /// <summary>
    /// Owns the image lists, labels and error provider created with it in InitializeComponent;
    /// Dispose releases it.
    /// </summary>
    private IContainer components;
    /// <summary>
    /// Column order is name, email, conflict, notes, so Cells[1], Cells[2] and Cells[3] of a user
    /// node map to those columns.
    /// </summary>
    private DevComponents.AdvTree.AdvTree userTree;
    private DevComponents.AdvTree.ColumnHeader nameColumn;
    private DevComponents.AdvTree.ColumnHeader emailColumn;
    private DevComponents.AdvTree.ColumnHeader notesColumn;
    private DevComponents.DotNetBar.ElementStyle selectedNodeStyle;
    private DevComponents.DotNetBar.ElementStyle nodeStyle;
    private RoundedButton editButton;
    private RoundedButton removeButton;
    private RoundedButton addUserButton;
    private RoundedButton addGroupButton;
    private SeparatorLabel usersHeaderLabel;
    private RoundedButton addAliasButton;
    /// <summary>
    /// The constructor fills this list. The order of its Add calls fixes indexes 0 to 5, which
    /// FillTree and FillGroupNode use as ImageIndex values.
    /// </summary>
    private ImageList treeImageList;
    private DevComponents.DotNetBar.ElementStyle columnStyle;
    private Panel usersPanel;
    private ImageList registrationModeImageList;
    private DynamicFieldControl registrationModeField;
    private Panel settingsLeftPanel;
    private SeparatorLabel registrationHeaderLabel;
    private SeparatorLabel optionsHeaderLabel;
    private DynamicFieldControl emailField;
    private ActionLabel firstOption;
    private DynamicFieldControl redirectPageField;
    private Panel settingsRightPanel;
    private DynamicFieldControl introTextSettingField;
    private SeparatorLabel introHeaderLabel;
    private ImageButton settingsTabButton;
    private UnderlineLabel settingsTabLabel;
    private ImageButton usersTabButton;
    private DynamicFieldControl registrationPageSettingField;
    private ActionLabel thirdOption;
    private DynamicFieldControl introTextField;
    private SeparatorLabel registrationSeparator;
    private TableLayoutPanel registrationTable;
    private DynamicFieldControl registrationPageField;
    private Panel treePanel;
    private ActionLabel secondOption;
    private ErrorProvider errorProvider;
    /// <summary>
    /// User nodes keep the duplicate-email icon in Cells[2] under this column; MoveNext hides the
    /// column.
    /// </summary>
    private DevComponents.AdvTree.ColumnHeader conflictColumn;
    private TableLayoutPanel settingsTable;
    private ToolStrip treeToolStrip;
    private ToolStripButton expandAllButton;
    private ToolStripButton collapseAllButton;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripButton exportButton;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripButton importButton;
    private UnderlineLabel introLinkLabel;

    /// <summary>
    /// Localizes all child controls first, then loads icons; expandedGroupIds must exist before any
    /// tree fill because FillTree reads it.
    /// </summary>
    public AccessManagementPage() {
        InitializeComponent();
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1998709784));
        errorProvider.Icon = ImageResources.GetIcon054();
        expandedGroupIds = new List<string>();
        // Index 0 is the group icon, 1 and 2 are user icons and 3 and 5 are alias icons, chosen in
        // FillGroupNode by IsInsideOfAdmin.
        treeImageList.Images.Add(ImageResources.GetBitmap146());
        treeImageList.Images.Add(ImageResources.GetBitmap480());
        treeImageList.Images.Add(ImageResources.GetBitmap484());
        treeImageList.Images.Add(ImageResources.GetBitmap482());
        treeImageList.Images.Add(ImageResources.GetBitmap483());
        treeImageList.Images.Add(ImageResources.GetBitmap481());
        treeToolStrip.Renderer = new CompactToolStripRenderer();
    }
    /// <summary>
    /// Identifies this pane to the surrounding navigation.
    /// </summary>
    public override NorroTor.UI.PaneEnum GetActivePane() {
        return NorroTor.UI.PaneEnum.AdvancedAccessManagement;
    }
    /// <summary>
    /// IDs of groups shown expanded; FillTree and FillGroupNode read it to restore expansion after
    /// nodes are rebuilt.
    /// </summary>
    private List<string> expandedGroupIds;
    /// <summary>
    /// Marks the value as draft and configures the pane's fixed layout; it touches no tree data.
    /// </summary>
    public override void MoveNext() {
        base.MoveNext();
        SetIsDraft(true);
        #region Omschrijving voor registratie.
        // Each call appends these two entries to whatever items the designer loaded.
        registrationModeField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998709814)));
        registrationModeField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998709995)));
        #endregion
        #region Omschrijving voor intro tekst.
        introLinkLabel.Text = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998709918)), ControlLocalizer.Translate(StringResolver.GetString(1998709572)));
        #endregion
        #region Teksten toekennen. 
        nameColumn.Text = ControlLocalizer.Translate(StringResolver.GetString(1998709614));
        emailColumn.Text = ControlLocalizer.Translate(StringResolver.GetString(1998709516));
        notesColumn.Text = ControlLocalizer.Translate(StringResolver.GetString(1998709555));
        #endregion
        #region Keuze uitzetten bij tonen.
        // With both tab buttons hidden, usersPanel moves up 36 px into their row and grows 36 px,
        // so its bottom edge stays in place.
        usersTabButton.Visible = settingsTabButton.Visible = false;
        usersPanel.Top -= 36;
        usersPanel.Height += 36;
        conflictColumn.Visible = false;
        #endregion
        #region Keuze tonen bij tonen. 
        // Shows the registration block under the tree and hides the import button with the
        // separator before it.
        registrationSeparator.Visible = registrationTable.Visible = true;
        toolStripSeparator2.Visible = importButton.Visible = false;
        #endregion
        // Ends the tree panel just above the separator's line. With the designer values (separator
        // at 406, line margin 12, tree at 60) this gives 406 - 12 - 60 = 334 px.
        treePanel.Height = registrationSeparator.Top - registrationSeparator.LineMargin.Top - treePanel.Top;
    }
    /// <summary>
    /// Previous and next both lead back to the Settings pane.
    /// </summary>
    public override NorroTor.UI.PaneEnum GetPreviousPane() {
        return NorroTor.UI.PaneEnum.Settings;
    }
    public override NorroTor.UI.PaneEnum GetNextPane() {
        return NorroTor.UI.PaneEnum.Settings;
    }
    /// <summary>
    /// Copies the model's expanded state into expandedGroupIds before FillTree, so the first fill
    /// opens the same groups. IDs are added without a duplicate check.
    /// </summary>
    public override void MovePrevious() {
        base.MovePrevious();
        foreach (AccessManagementGroup a in GetValue().GetAllGroups()) {
            if (a.Expanded) {
                this.expandedGroupIds.Add(a.ID);
            }
        }
        #region Vullen nodes.
        FillTree();
        #endregion
        #region Gegevens tonen.
        // Loads the stored registration page and intro text into their fields; the mode drop-down
        // always starts at its first entry.
        registrationModeField.DropDownIndex = 0;
        registrationPageField.PageId = GetValue().RegistrationPage;
        introTextField.RawText = GetValue().IntroText;
        #endregion
    }
    /// <summary>
    /// Orders groups by name using string.CompareTo, which is culture-aware.
    /// </summary>
    private static int CompareByName(AccessManagementGroup a, AccessManagementGroup b) {
        return a.Name.CompareTo(b.Name);
    }
    /// <summary>
    /// Sorts by last name, and by first name only when last names are equal; for example, "Bakker,
    /// Anna" comes before "Bakker, Piet" because of "Anna" &lt; "Piet".
    /// </summary>
    private static int CompareByName(AccessManagementUser a, AccessManagementUser b) {
        if (!object.Equals(a.LastName, b.LastName)) {
            return a.LastName.CompareTo(b.LastName);
        }
        return a.FirstName.CompareTo(b.FirstName);
    }
    /// <summary>
    /// Discards every node and rebuilds the whole tree from the model's roots. BeginUpdate and
    /// EndUpdate wrap the rebuild so it repaints once. Any node reference held from before becomes
    /// stale.
    /// </summary>
    private void FillTree() {
        userTree.BeginUpdate();
        userTree.Nodes.Clear();
        foreach (var root in GetValue().GetRoots()) {
            var a = new DevComponents.AdvTree.Node();
            // Markup is off so that names are shown as plain text and not parsed as markup.
            a.Cells[0].TextMarkupEnabled = false;
            a.Text = root.Label;
            a.ImageIndex = 0;
            a.Tag = root;
            // Children are built before the root is added to the tree, so the whole branch goes in
            // at once.
            FillGroupNode(a);
            // Voeg lege cellen toe zodat ze lege selecties hebben.
            a.Cells.Add(new DevComponents.AdvTree.Cell() {
                TextMarkupEnabled = false
            });
            a.Cells.Add(new DevComponents.AdvTree.Cell() {
                TextMarkupEnabled = false
            });
            userTree.Nodes.Add(a);
            // Expansion is set after the node is added, from the remembered IDs.
            a.Expanded = this.expandedGroupIds.Contains(root.ID);
        }
        userTree.EndUpdate();
        // The selection is cleared by Clear, so the buttons are refreshed for the new state.
        UpdateButtons();
    }
    /// <summary>
    /// Rebuilds the children of one group node in this order: subgroups, then users, then aliases,
    /// each sorted. Subgroups recurse, so a call refreshes the whole branch below the node while
    /// leaving the node itself and its expansion untouched.
    /// </summary>
    private void FillGroupNode(DevComponents.AdvTree.Node a) {
        a.Nodes.Clear();
        var group = (AccessManagementGroup)a.Tag;
        // Toon eerst de groepen.
        var childGroups = GetValue().GetGroupGroups(group.ID, false);
        // Sorteer de boel.
        childGroups.Sort(CompareByName);
        foreach (var childGroup in childGroups) {
            DevComponents.AdvTree.Node childNode = new DevComponents.AdvTree.Node();
            childNode.Cells[0].TextMarkupEnabled = false;
            childNode.Text = childGroup.Name;
            childNode.ImageIndex = 0;
            childNode.Tag = childGroup;
            // Recursion fills the subgroup's own children before it is attached.
            FillGroupNode(childNode);
            // Voeg lege cellen toe zodat ze lege selecties hebben.
            childNode.Cells.Add(new DevComponents.AdvTree.Cell() {
                TextMarkupEnabled = false
            });
            childNode.Cells.Add(new DevComponents.AdvTree.Cell() {
                TextMarkupEnabled = false
            });
            childNode.Cells.Add(new DevComponents.AdvTree.Cell() {
                TextMarkupEnabled = false
            });
            a.Nodes.Add(childNode);
            childNode.Expanded = this.expandedGroupIds.Contains(childGroup.ID);
        }
        // Decides the icon for the users and aliases of this group.
        var insideAdmin = GetValue().IsInsideOfAdmin(group);
        var users = GetValue().GetGroupUsers(group.ID, false);
        // Op alfabet de gebruikers sorteren. 
        users.Sort(CompareByName);
        foreach (AccessManagementUser user in users) {
            DevComponents.AdvTree.Node userNode = new DevComponents.AdvTree.Node();
            userNode.Cells[0].TextMarkupEnabled = false;
            // First and last name are joined with a fixed separator string. EditClick rebuilds the
            // text the same way, so the two must match.
            userNode.Text = user.FirstName + StringResolver.GetString(1998640923) + user.LastName;
            userNode.ImageIndex = insideAdmin ? 1 : 2;
            userNode.Tag = user;
            // Cell met e-mail. 
            DevComponents.AdvTree.Cell cell1 = new DevComponents.AdvTree.Cell() {
                TextMarkupEnabled = false
            };
            cell1.Text = user.Email;
            userNode.Cells.Add(cell1);
            // Cell met e-mail conflict.
            cell1 = new DevComponents.AdvTree.Cell();
            userNode.Cells.Add(cell1);
            // Cell met notities.
            cell1 = new DevComponents.AdvTree.Cell() {
                TextMarkupEnabled = false
            };
            cell1.Text = user.Notes;
            userNode.Cells.Add(cell1);
            // Trailing empty cell keeps the row selectable across the full width.
            cell1 = new DevComponents.AdvTree.Cell() {
                TextMarkupEnabled = false
            };
            userNode.Cells.Add(cell1);
            a.Nodes.Add(userNode);
        }
        // We maken eerst een collectie en sorteren die.
        DevComponents.AdvTree.NodeCollection aliasNodes = new DevComponents.AdvTree.NodeCollection();
        foreach (AccessManagementAlias alias in GetValue().GetGroupAliases(group.ID, false)) {
            DevComponents.AdvTree.Node node = new DevComponents.AdvTree.Node();
            node.Cells[0].TextMarkupEnabled = false;
            node.ImageIndex = insideAdmin ? 5 : 3;
            node.Tag = alias;
            // An alias only refers to a user by ID. The name, email and notes come from that user,
            // and are empty when GetUser finds nothing.
            AccessManagementUser user = GetValue().GetUser(alias.ID);
            node.Text = user == null ? string.Empty : user.FirstName + StringResolver.GetString(1998640923) + user.LastName;
            // Cell met e-mail. 
            DevComponents.AdvTree.Cell cell1 = new DevComponents.AdvTree.Cell() {
                TextMarkupEnabled = false
            };
            cell1.Text = user?.Email ?? string.Empty;
            node.Cells.Add(cell1);
            // Cell met notities
            cell1 = new DevComponents.AdvTree.Cell() {
                TextMarkupEnabled = false
            };
            cell1.Text = user?.Notes ?? string.Empty;
            node.Cells.Add(cell1);
            cell1 = new DevComponents.AdvTree.Cell() {
                TextMarkupEnabled = false
            };
            node.Cells.Add(cell1);
            aliasNodes.Add(node);
        }
        // Sorted with the node collection's own Sort before being moved into the group node.
        aliasNodes.Sort();
        // En nu naar de normale lijst moven. 
        foreach (DevComponents.AdvTree.Node node in aliasNodes) {
            a.Nodes.Add(node);
        }
    }
    /// <summary>
    /// Depth-first search that returns the first node whose Tag is the same object; == on object
    /// compares references, so a copy with equal data is not found. Returns null when nothing
    /// matches.
    /// </summary>
    private static DevComponents.AdvTree.Node FindNodeByTag(DevComponents.AdvTree.NodeCollection nodeCollection, object a) {
        foreach (DevComponents.AdvTree.Node node in nodeCollection) {
            if (node.Tag == a) {
                return node;
            }
            if (node.Nodes.Count > 0) {
                DevComponents.AdvTree.Node res = FindNodeByTag(node.Nodes, a);
                if (res != null) {
                    return res;
                }
            }
        }
        return null;
    }
    /// <summary>
    /// Collects every alias node anywhere in the tree whose ID equals the user's ID, so one user
    /// edit can refresh all of its aliases.
    /// </summary>
    private static List<DevComponents.AdvTree.Node> FindAliasNodes(DevComponents.AdvTree.NodeCollection nodeCollection, AccessManagementUser user) {
        List<DevComponents.AdvTree.Node> nodes = new List<DevComponents.AdvTree.Node>();
        foreach (DevComponents.AdvTree.Node node in nodeCollection) {
            if (node.Tag is AccessManagementAlias alias && alias.ID == user.ID) {
                nodes.Add(node);
            }
            if (node.Nodes.Count > 0) {
                nodes.AddRange(FindAliasNodes(node.Nodes, user));
            }
        }
        return nodes;
    }
    /// <summary>
    /// Returns the group that a single selected node belongs to: a group's own ID, or the Group of
    /// a user or alias. With no selection or a multiple selection it returns an empty string.
    /// </summary>
    private string GetSelectedGroupId() {
        if (userTree.SelectedNodes.Count == 1) {
            AccessManagementGroup group = userTree.SelectedNode.Tag as AccessManagementGroup;
            if (group != null) {
                return group.ID;
            }
            AccessManagementUser user = userTree.SelectedNode.Tag as AccessManagementUser;
            if (user != null) {
                return user.Group;
            }
            AccessManagementAlias alias = userTree.SelectedNode.Tag as AccessManagementAlias;
            if (alias != null) {
                return alias.Group;
            }
        }
        return string.Empty;
    }
    /// <summary>
    /// Creates the group under the selected group (an empty ID when nothing is selected), rebuilds,
    /// then finds the new node and starts inline renaming.
    /// </summary>
    private void AddGroupClick(object sender, EventArgs e) {
        var group = GetValue().AddGroup(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998709713)), string.Empty), true);
        group.Group = GetSelectedGroupId();
        // ORDER IS IMPORTANT, else can be wrongly positioned!
        FillTree();
        // The search must run after FillTree: the rebuild replaced all nodes, and only the fresh
        // ones carry the new group as Tag.
        DevComponents.AdvTree.Node newNode = FindNodeByTag(userTree.Nodes, group);
        userTree.SelectNode(newNode, DevComponents.AdvTree.eTreeAction.Code);
        newNode.EnsureVisible();
        // Starting the edit here hands the rename to TreeBeforeCellEdit and TreeAfterCellEdit.
        newNode.BeginEdit();
        userTree.Select();
    }
    /// <summary>
    /// Adds a user through the edit dialog into the selected node's group, and does nothing when no
    /// single node gives a group.
    /// </summary>
    private void AddUserClick(object sender, EventArgs e) {
        string groupID = GetSelectedGroupId();
        if (string.IsNullOrEmpty(groupID)) {
            return;
        }
        UserEditDialog dlg = new UserEditDialog(new AccessManagementUser(null, groupID), GetValue());
        if (dlg.ShowDialog(ParentForm) == DialogResult.OK) {
            AccessManagementUser user = GetValue().AddUser(dlg.GetUser(), false);
            // Refreshes only the affected branch: the selected group itself, the whole tree for a
            // parentless node, or else the parent group of the selected user or alias.
            if (userTree.SelectedNode.Tag is AccessManagementGroup) {
                FillGroupNode(userTree.SelectedNode);
            } else if (userTree.SelectedNode.Parent == null) {
                // Root
                FillTree();
            } else {
                FillGroupNode(userTree.SelectedNode.Parent);
            }
            // Finds the node for the object that AddUser returned, so it is selected even when the
            // branch was rebuilt.
            DevComponents.AdvTree.Node userNode = FindNodeByTag(userTree.Nodes, user);
            userNode.EnsureVisible();
            userTree.SelectNode(userNode, DevComponents.AdvTree.eTreeAction.Code);
            // Remembers the group as open so later full rebuilds keep the new user visible.
            if (!this.expandedGroupIds.Contains(user.Group)) {
                this.expandedGroupIds.Add(user.Group);
            }
        }
        // The dialog is disposed whether or not it returned OK.
        dlg.Dispose();
        userTree.Select();
    }
    /// <summary>
    /// Removes every selected node's model object after one confirmation, then rebuilds the tree.
    /// </summary>
    private void RemoveClick(object sender, EventArgs e) {
        if (userTree.SelectedNodes.Count > 0) {
            // Zijn er ook groepen bij?
            int i;
            bool groups = false;
            // Stops at the first group in the selection. For the selection [user, group, user],
            // i=0 gives false; i=1 gives true; then the loop ends.
            for (i = 0; !groups && i < userTree.SelectedNodes.Count; groups = userTree.SelectedNodes[i].Tag is AccessManagementGroup, i++) {
            }
            // When a group is among the selection, a second paragraph is appended to the warning.
            if (ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998709749)) + (groups ? Environment.NewLine + Environment.NewLine + ControlLocalizer.Translate(StringResolver.GetString(1998709649)) : string.Empty), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
                foreach (DevComponents.AdvTree.Node node in userTree.SelectedNodes) {
                    GetValue().Remove((IAccessManagementTreeNode)node.Tag);
                }
                FillTree();
            }
            userTree.Select();
        }
    }
    /// <summary>
    /// Double-click edits only users and aliases; groups are renamed via the edit button or F2.
    /// </summary>
    private void TreeDoubleClick(object sender, EventArgs e) {
        if (userTree.SelectedNodes.Count == 1) {
            if (userTree.SelectedNode.Tag is AccessManagementUser || userTree.SelectedNode.Tag is AccessManagementAlias) {
                EditClick(sender, e);
            }
        }
    }
    /// <summary>
    /// Users and aliases open the user dialog; non-special groups start inline renaming.
    /// </summary>
    private void EditClick(object sender, EventArgs e) {
        if (userTree.SelectedNodes.Count == 1) {
            if (userTree.SelectedNode.Tag is AccessManagementUser || userTree.SelectedNode.Tag is AccessManagementAlias) {
                // An alias is resolved to its underlying user, so editing an alias changes the
                // shared user record.
                AccessManagementUser user = userTree.SelectedNode.Tag is AccessManagementUser ? (AccessManagementUser)userTree.SelectedNode.Tag : GetValue().GetUser(((AccessManagementAlias)userTree.SelectedNode.Tag).ID);
                UserEditDialog dlg = new UserEditDialog(user, GetValue());
                if (dlg.ShowDialog(ParentForm) == DialogResult.OK) {
                    // Copies the dialog's values into the existing instance, so the node Tags that
                    // point to it stay valid.
                    user.MemberwiseUpdate(dlg.GetUser());
                    // The node is updated in place rather than rebuilt; the cell indexes follow
                    // the column order name, email, conflict, notes.
                    DevComponents.AdvTree.Node node = FindNodeByTag(userTree.Nodes, user);
                    node.Text = user.FirstName + StringResolver.GetString(1998640923) + user.LastName;
                    node.Cells[1].Text = user.Email;
                    // The conflict icon is shown when the model reports the email as a duplicate.
                    if (GetValue().IsDuplicateEmail(user.Email)) {
                        node.Cells[2].Images.Image = ImageResources.GetBitmap006();
                    } else {
                        node.Cells[2].Images.Image = null;
                    }
                    node.Cells[3].Text = user.Notes;
                    // Aliases show the same name and email, so every alias of this user is
                    // refreshed too.
                    foreach (DevComponents.AdvTree.Node alias in FindAliasNodes(userTree.Nodes, user)) {
                        alias.Text = user.FirstName + StringResolver.GetString(1998640923) + user.LastName;
                        alias.Cells[1].Text = user.Email;
                    }
                }
            } else if (userTree.SelectedNode.Tag is AccessManagementGroup && !((AccessManagementGroup)userTree.SelectedNode.Tag).IsSpecialGroup()) {
                // Renaming is subject to TreeBeforeCellEdit and TreeAfterCellEdit.
                userTree.SelectedNode.BeginEdit();
            }
            userTree.Select();
        }
    }
    private void TreeKeyDown(object sender, KeyEventArgs e) {
        // Key codes 46 and 8 are Delete and Backspace; they are ignored while a cell is being
        // edited, so typing in the rename box never removes nodes.
        if (e.KeyValue == 46 || e.KeyValue == 8) {
            if (userTree.SelectedNode != null && !userTree.SelectedNode.IsEditing) {
                RemoveClick(this, EventArgs.Empty);
            }
        } else if (e.KeyValue == 113 && this.editButton.Enabled && userTree.SelectedNode.Tag is AccessManagementGroup) {
            EditClick(this, EventArgs.Empty);
        }
    }
    private void ImportClick(object sender, EventArgs e) {
    }
    private void RedirectPageFieldClick(object sender, EventArgs e) {
    }
    /// <summary>
    /// Three cases: nothing selected lets only a group be added, one node defers to the model's
    /// permission checks, and several nodes allow only removal.
    /// </summary>
    private void UpdateButtons() {
        if (userTree.SelectedNodes.Count == 0) {
            addAliasButton.Enabled = false;
            editButton.Enabled = false;
            addGroupButton.Enabled = true;
            addUserButton.Enabled = false;
            removeButton.Enabled = false;
            return;
        }
        if (userTree.SelectedNodes.Count == 1) {
            // Every node's Tag is an IAccessManagementTreeNode; the cast relies on that.
            IAccessManagementTreeNode node = (IAccessManagementTreeNode)userTree.SelectedNode.Tag;
            addAliasButton.Enabled = node is AccessManagementUser;
            editButton.Enabled = GetValue().CanEdit(node);
            addGroupButton.Enabled = true;
            addUserButton.Enabled = GetValue().CanAddNewUser(node);
            removeButton.Enabled = GetValue().CanRemove(node);
            return;
        }
        addAliasButton.Enabled = false;
        editButton.Enabled = false;
        addGroupButton.Enabled = false;
        addUserButton.Enabled = false;
        removeButton.Enabled = true;
    }
    /// <summary>
    /// Allows inline editing only of the name cell of the selected node, and only for a non-special
    /// group.
    /// </summary>
    private void TreeBeforeCellEdit(object sender, DevComponents.AdvTree.CellEditEventArgs e) {
        if (!e.Cell.Equals(userTree.SelectedNode.Cells[0])) {
            e.Cancel = true;
        }
        AccessManagementGroup group = e.Cell.Parent.Tag as AccessManagementGroup;
        if (group == null || group.IsSpecialGroup()) {
            e.Cancel = true;
        }
    }
    /// <summary>
    /// Rejects an empty or unchanged name before checking the group rules.
    /// </summary>
    private void TreeAfterCellEdit(object sender, DevComponents.AdvTree.CellEditEventArgs e) {
        if (string.IsNullOrEmpty(e.NewText) || object.Equals(e.NewText, e.Cell?.Text)) {
            e.Cancel = true;
            return;
        }
        AccessManagementGroup group = e.Cell?.Parent?.Tag as AccessManagementGroup;
        if (group != null) {
            // A keyword name or an existing group name is refused with a warning, and the old name
            // stays.
            if (AccessManagementGroup.IsKeywordName(e.NewText) || GetValue().GetGroupByName(e.NewText, false) != null) {
                ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998709694)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
                return;
            }
            group.Name = e.NewText;
            // Rebuilds because the new name can change the sort position, then selects the renamed
            // group again.
            FillTree();
            DevComponents.AdvTree.Node node = FindNodeByTag(userTree.Nodes, group);
            node.EnsureVisible();
            userTree.SelectNode(node, DevComponents.AdvTree.eTreeAction.Code);
        }
    }
    /// <summary>
    /// Applies a drag as model operations on the target group. Any failing node sets the flag, so
    /// one warning covers the whole drop. The AfterNodeDrop handler set in InitializeComponent
    /// rebuilds the tree afterwards.
    /// </summary>
    private void TreeBeforeNodeDrop(object sender, DevComponents.AdvTree.TreeDragDropEventArgs e) {
        string groupId = GetTargetGroupId(e.NewParentNode);
        if (groupId != null) {
            bool failed = false;
            foreach (DevComponents.AdvTree.Node node in e.Nodes) {
                if (e.IsCopy) {
                    failed |= !GetValue().Copy(groupId, (IAccessManagementTreeNode)node.Tag);
                } else {
                    failed |= !GetValue().Move(groupId, (IAccessManagementTreeNode)node.Tag);
                }
            }
            if (failed) {
                ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998709361)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
    /// <summary>
    /// Maps a drop target to a group ID: an empty string for the top level (no node), the group's
    /// own ID for a group, the owning group for a user or alias, and null for any other Tag.
    /// </summary>
    private string GetTargetGroupId(DevComponents.AdvTree.Node node) {
        if (node == null) {
            return string.Empty;
        }
        AccessManagementGroup group = node.Tag as AccessManagementGroup;
        if (group != null) {
            return group.ID;
        }
        if (node.Tag is AccessManagementAlias || node.Tag is AccessManagementUser) {
            return ((IAccessManagementTreeNode)node.Tag).Group;
        }
        return null;
    }
    /// <summary>
    /// Drops always append (InsertPosition -1). A drop on a user or alias is redirected to that
    /// node's group node. At the top level only groups may be dropped.
    /// </summary>
    private void TreeNodeDragFeedback(object sender, DevComponents.AdvTree.TreeDragFeedbackEventArgs e) {
        e.InsertPosition = -1;
        string groupId = GetTargetGroupId(e.ParentNode);
        if (string.IsNullOrEmpty(groupId)) {
            e.ParentNode = null;
            if (!(e.DragNode.Tag is AccessManagementGroup)) {
                e.AllowDrop = false;
            }
        } else {
            AccessManagementGroup group = GetValue().GetGroup(groupId);
            e.ParentNode = FindNodeByTag(userTree.Nodes, group);
        }
    }
    /// <summary>
    /// Keeps button state in step with the selection.
    /// </summary>
    private void TreeSelectionChanged(object sender, EventArgs e) {
        UpdateButtons();
    }
    /// <summary>
    /// Clicking empty space clears the selection, which triggers UpdateButtons through
    /// SelectionChanged.
    /// </summary>
    private void TreeMouseClick(object sender, MouseEventArgs e) {
        if (userTree.GetNodeAt(e.Location) == null) {
            userTree.SelectedNodes.Clear();
        }
    }
    private void RegistrationModeFieldClick(object sender, EventArgs e) {
    }
    /// <summary>
    /// Exports users to the chosen file on a background task. The UI calls are marshalled with
    /// InvokeSafely, and the wait cursor is restored in finally even when the export throws.
    /// </summary>
    private void ExportClick(object sender, EventArgs e) {
        string file = ImageHelpers.ShowSaveFileDialog(StringResolver.GetString(1998709278), StringResolver.GetString(1998709293), false, true);
        if (!string.IsNullOrEmpty(file)) {
            ImageHelpers.InvokeSafely(this, new Action(() => Cursor = Cursors.WaitCursor));
            Task.Factory.StartNew(() => {
                try {
                    GetValue().ExportUsers(file);
                    ImageHelpers.InvokeSafely(this, new Action(() => ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998709871)), MessageBoxButtons.OK, MessageBoxIcon.Information)));
                } catch (Exception ex) {
                    // Failures are logged and reported; nothing is rethrown from the task.
                    Log.Add(ex, Log.LogLevel.Error);
                    ImageHelpers.ShowErrorMessage(ControlLocalizer.Translate(StringResolver.GetString(1998634917)), this);
                } finally {
                    ImageHelpers.InvokeSafely(this, new Action(() => Cursor = Cursors.Default));
                }
            });
        }
    }
    /// <summary>
    /// Expands children before their parent and records every group it opens, so FillTree can
    /// reopen them later.
    /// </summary>
    private void ExpandRecursive(DevComponents.AdvTree.Node node) {
        foreach (DevComponents.AdvTree.Node childNode in node.Nodes) {
            ExpandRecursive(childNode);
        }
        node.Expand();
        if (node.Tag is AccessManagementGroup group && !this.expandedGroupIds.Contains(group.ID)) {
            this.expandedGroupIds.Add(group.ID);
        }
    }
    /// <summary>
    /// Mirrors ExpandRecursive and drops each collapsed group from the remembered IDs.
    /// </summary>
    private void CollapseRecursive(DevComponents.AdvTree.Node node) {
        foreach (DevComponents.AdvTree.Node childNode in node.Nodes) {
            CollapseRecursive(childNode);
        }
        node.Collapse();
        if (node.Tag is AccessManagementGroup group) {
            this.expandedGroupIds.Remove(group.ID);
        }
    }
    /// <summary>
    /// Acts on the selected node's branch, or on all roots when nothing is selected.
    /// </summary>
    private void ExpandAllClick(object sender, EventArgs e) {
        if (userTree.SelectedNode != null) {
            ExpandRecursive(userTree.SelectedNode);
        } else {
            foreach (DevComponents.AdvTree.Node node in userTree.Nodes) {
                ExpandRecursive(node);
            }
        }
    }
    private void CollapseAllClick(object sender, EventArgs e) {
        if (userTree.SelectedNode != null) {
            CollapseRecursive(userTree.SelectedNode);
        } else {
            foreach (DevComponents.AdvTree.Node node in userTree.Nodes) {
                CollapseRecursive(node);
            }
        }
    }
    /// <summary>
    /// Only changes not made by code update the list; code-driven expansion during rebuilds must
    /// not alter it.
    /// </summary>
    private void TreeAfterCollapse(object sender, DevComponents.AdvTree.AdvTreeNodeEventArgs e) {
        if (e.Action != DevComponents.AdvTree.eTreeAction.Code) {
            if (e.Node.Tag is AccessManagementGroup group) {
                this.expandedGroupIds.Remove(group.ID);
            }
        }
    }
    private void TreeAfterExpand(object sender, DevComponents.AdvTree.AdvTreeNodeEventArgs e) {
        if (e.Action != DevComponents.AdvTree.eTreeAction.Code) {
            if (e.Node.Tag is AccessManagementGroup group && !this.expandedGroupIds.Contains(group.ID)) {
                this.expandedGroupIds.Add(group.ID);
            }
        }
    }
    /// <summary>
    /// Releases the components container before the base class cleans up.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Creates and lays out all controls and wires the tree events. AfterNodeDrop rebuilds the
    /// tree, and the add-alias button adds an alias of the single selected user to that user's own
    /// group, then rebuilds. The settings table starts hidden, and registrationSeparator,
    /// registrationTable and introLinkLabel start invisible until MoveNext shows the first two.
    /// </summary>
    private void InitializeComponent() {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(AccessManagementPage));
        userTree = new DevComponents.AdvTree.AdvTree();
        nameColumn = new DevComponents.AdvTree.ColumnHeader();
        emailColumn = new DevComponents.AdvTree.ColumnHeader();
        conflictColumn = new DevComponents.AdvTree.ColumnHeader();
        notesColumn = new DevComponents.AdvTree.ColumnHeader();
        columnStyle = new DevComponents.DotNetBar.ElementStyle();
        selectedNodeStyle = new DevComponents.DotNetBar.ElementStyle();
        treeImageList = new ImageList(components);
        nodeStyle = new DevComponents.DotNetBar.ElementStyle();
        editButton = new RoundedButton();
        removeButton = new RoundedButton();
        addUserButton = new RoundedButton();
        addGroupButton = new RoundedButton();
        usersHeaderLabel = new SeparatorLabel();
        addAliasButton = new RoundedButton();
        usersPanel = new Panel();
        treeToolStrip = new ToolStrip();
        expandAllButton = new ToolStripButton();
        collapseAllButton = new ToolStripButton();
        toolStripSeparator1 = new ToolStripSeparator();
        exportButton = new ToolStripButton();
        toolStripSeparator2 = new ToolStripSeparator();
        importButton = new ToolStripButton();
        registrationSeparator = new SeparatorLabel();
        introLinkLabel = new UnderlineLabel(components);
        registrationTable = new TableLayoutPanel();
        introTextField = new DynamicFieldControl();
        registrationPageField = new DynamicFieldControl();
        treePanel = new Panel();
        settingsRightPanel = new Panel();
        introTextSettingField = new DynamicFieldControl();
        introHeaderLabel = new SeparatorLabel();
        settingsLeftPanel = new Panel();
        secondOption = new ActionLabel();
        thirdOption = new ActionLabel();
        redirectPageField = new DynamicFieldControl();
        optionsHeaderLabel = new SeparatorLabel();
        firstOption = new ActionLabel();
        registrationModeField = new DynamicFieldControl();
        registrationModeImageList = new ImageList(components);
        registrationHeaderLabel = new SeparatorLabel();
        registrationPageSettingField = new DynamicFieldControl();
        emailField = new DynamicFieldControl();
        settingsTabButton = new ImageButton();
        settingsTabLabel = new UnderlineLabel(components);
        settingsTable = new TableLayoutPanel();
        usersTabButton = new ImageButton();
        errorProvider = new ErrorProvider(components);
        ((ISupportInitialize)userTree).BeginInit();
        usersPanel.SuspendLayout();
        treeToolStrip.SuspendLayout();
        registrationTable.SuspendLayout();
        treePanel.SuspendLayout();
        settingsRightPanel.SuspendLayout();
        settingsLeftPanel.SuspendLayout();
        settingsTabButton.SuspendLayout();
        settingsTable.SuspendLayout();
        ((ISupportInitialize)errorProvider).BeginInit();
        this.SuspendLayout();
        Caption.Location = new Point(958, 12);
        StatusLabel.Location = new Point(958, 29);
        userTree.AllowDrop = true;
        userTree.AllowUserToResizeColumns = false;
        userTree.AlternateRowColor = Color.WhiteSmoke;
        userTree.BackColor = Color.FromArgb(252, 252, 252);
        userTree.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
        userTree.BackgroundStyle.BorderColor = Color.DarkGray;
        userTree.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
        userTree.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
        userTree.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
        userTree.BackgroundStyle.Class = StringResolver.GetString(1998709307);
        userTree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        userTree.CellEdit = true;
        userTree.Columns.Add(nameColumn);
        userTree.Columns.Add(emailColumn);
        userTree.Columns.Add(conflictColumn);
        userTree.Columns.Add(notesColumn);
        userTree.ColumnsBackgroundStyle = columnStyle;
        userTree.ColumnStyleNormal = columnStyle;
        userTree.Dock = DockStyle.Fill;
        userTree.ExpandButtonType = DevComponents.AdvTree.eExpandButtonType.Triangle;
        userTree.ExpandWidth = 14;
        userTree.Font = new Font(StringResolver.GetString(1998642436), 9f);
        userTree.FullRowSelect = false;
        userTree.GridColumnLines = false;
        userTree.GroupNodeStyle = selectedNodeStyle;
        userTree.ImageList = treeImageList;
        userTree.LicenseKey = StringResolver.GetString(1998709455);
        userTree.Location = new Point(0, 0);
        userTree.Margin = new Padding(0, 0, 8, 0);
        userTree.MultiSelect = true;
        userTree.MultiSelectRule = DevComponents.AdvTree.eMultiSelectRule.AnyNode;
        userTree.Name = StringResolver.GetString(1998709498);
        userTree.NodeHorizontalSpacing = 1;
        userTree.NodeSpacing = 1;
        userTree.NodeStyle = nodeStyle;
        userTree.NodeStyleSelected = selectedNodeStyle;
        userTree.PathSeparator = StringResolver.GetString(1998709386);
        userTree.Size = new Size(883, 471);
        userTree.Styles.Add(selectedNodeStyle);
        userTree.Styles.Add(nodeStyle);
        userTree.Styles.Add(columnStyle);
        userTree.TabIndex = 0;
        userTree.BeforeCellEdit += new DevComponents.AdvTree.CellEditEventHandler(TreeBeforeCellEdit);
        userTree.AfterCellEdit += new DevComponents.AdvTree.CellEditEventHandler(TreeAfterCellEdit);
        userTree.SelectionChanged += new EventHandler(TreeSelectionChanged);
        userTree.BeforeNodeDrop += new DevComponents.AdvTree.TreeDragDropEventHandler(TreeBeforeNodeDrop);
        userTree.NodeDragFeedback += new DevComponents.AdvTree.TreeDragFeedbackEventHander(TreeNodeDragFeedback);
        userTree.AfterNodeDrop += new DevComponents.AdvTree.TreeDragDropEventHandler((sender, e) => FillTree());
        userTree.DoubleClick += new EventHandler(TreeDoubleClick);
        userTree.KeyDown += new KeyEventHandler(TreeKeyDown);
        userTree.MouseClick += new MouseEventHandler(TreeMouseClick);
        userTree.AfterCollapse += new DevComponents.AdvTree.AdvTreeNodeEventHandler(TreeAfterCollapse);
        userTree.AfterExpand += new DevComponents.AdvTree.AdvTreeNodeEventHandler(TreeAfterExpand);
        nameColumn.Name = StringResolver.GetString(1998709394);
        nameColumn.SortingEnabled = false;
        nameColumn.Width.Relative = 35;
        emailColumn.Name = StringResolver.GetString(1998709404);
        emailColumn.SortingEnabled = false;
        emailColumn.Width.Relative = 28;
        conflictColumn.Name = StringResolver.GetString(1998709423);
        conflictColumn.SortingEnabled = false;
        conflictColumn.Width.Absolute = 18;
        notesColumn.Name = StringResolver.GetString(1998709439);
        notesColumn.SortingEnabled = false;
        notesColumn.Width.Relative = 30;
        columnStyle.BackColor = Color.White;
        columnStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
        columnStyle.BorderRightColor = Color.FromArgb(229, 229, 229);
        columnStyle.BorderRightWidth = 1;
        columnStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        columnStyle.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        columnStyle.Name = StringResolver.GetString(1998709065);
        columnStyle.PaddingBottom = 4;
        columnStyle.PaddingLeft = 3;
        columnStyle.PaddingRight = 3;
        columnStyle.PaddingTop = 3;
        columnStyle.TextColor = Color.Black;
        selectedNodeStyle.BackColor = Color.FromArgb(213, 222, 230);
        selectedNodeStyle.BorderBottomWidth = 1;
        selectedNodeStyle.BorderColor = Color.FromArgb(114, 146, 169);
        selectedNodeStyle.CornerDiameter = 0;
        selectedNodeStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        selectedNodeStyle.Name = StringResolver.GetString(1998709085);
        selectedNodeStyle.PaddingBottom = 1;
        selectedNodeStyle.PaddingLeft = 1;
        selectedNodeStyle.PaddingRight = 1;
        selectedNodeStyle.PaddingTop = 1;
        selectedNodeStyle.TextColor = Color.Black;
        treeImageList.ColorDepth = ColorDepth.Depth16Bit;
        treeImageList.ImageSize = new Size(16, 16);
        treeImageList.TransparentColor = Color.Transparent;
        nodeStyle.BackColorGradientAngle = 90;
        nodeStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
        nodeStyle.BorderBottomWidth = 1;
        nodeStyle.BorderColor = Color.Transparent;
        nodeStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
        nodeStyle.BorderLeftWidth = 1;
        nodeStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
        nodeStyle.BorderRightWidth = 1;
        nodeStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
        nodeStyle.BorderTopWidth = 1;
        nodeStyle.CornerDiameter = 4;
        nodeStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        nodeStyle.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        nodeStyle.Name = StringResolver.GetString(1998709109);
        nodeStyle.PaddingBottom = 1;
        nodeStyle.PaddingLeft = 1;
        nodeStyle.PaddingRight = 1;
        nodeStyle.PaddingTop = 1;
        nodeStyle.TextColor = Color.Black;
        editButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        editButton.BackColor = Color.FromArgb(239, 241, 245);
        editButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        editButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        editButton.FlatStyle = FlatStyle.Flat;
        editButton.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        editButton.ImeMode = ImeMode.NoControl;
        editButton.Location = new Point(898, 216);
        editButton.Margin = new Padding(3, 5, 3, 0);
        editButton.Name = StringResolver.GetString(1998641805);
        editButton.Size = new Size(130, 30);
        editButton.TabIndex = 4;
        editButton.Text = StringResolver.GetString(1998641805);
        editButton.UseVisualStyleBackColor = false;
        editButton.Click += new EventHandler(EditClick);
        removeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        removeButton.BackColor = Color.FromArgb(239, 241, 245);
        removeButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        removeButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        removeButton.FlatStyle = FlatStyle.Flat;
        removeButton.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        removeButton.ImeMode = ImeMode.NoControl;
        removeButton.Location = new Point(898, 178);
        removeButton.Margin = new Padding(3, 10, 3, 3);
        removeButton.Name = StringResolver.GetString(1998600869);
        removeButton.Size = new Size(130, 30);
        removeButton.TabIndex = 3;
        removeButton.Text = StringResolver.GetString(1998600869);
        removeButton.UseVisualStyleBackColor = false;
        removeButton.Click += new EventHandler(RemoveClick);
        addUserButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        addUserButton.BackColor = Color.FromArgb(239, 241, 245);
        addUserButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        addUserButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        addUserButton.FlatStyle = FlatStyle.Flat;
        addUserButton.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        addUserButton.ImeMode = ImeMode.NoControl;
        addUserButton.Location = new Point(898, 98);
        addUserButton.Margin = new Padding(0, 5, 0, 0);
        addUserButton.Name = StringResolver.GetString(1998708997);
        addUserButton.Size = new Size(130, 30);
        addUserButton.TabIndex = 1;
        addUserButton.Text = StringResolver.GetString(1998708997);
        addUserButton.UseVisualStyleBackColor = false;
        addUserButton.Click += new EventHandler(AddUserClick);
        addGroupButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        addGroupButton.BackColor = Color.FromArgb(239, 241, 245);
        addGroupButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        addGroupButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        addGroupButton.FlatStyle = FlatStyle.Flat;
        addGroupButton.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        addGroupButton.ImeMode = ImeMode.NoControl;
        addGroupButton.Location = new Point(898, 60);
        addGroupButton.Margin = new Padding(15, 3, 15, 3);
        addGroupButton.Name = StringResolver.GetString(1998709018);
        addGroupButton.Size = new Size(130, 30);
        addGroupButton.TabIndex = 0;
        addGroupButton.Text = StringResolver.GetString(1998709018);
        addGroupButton.UseVisualStyleBackColor = false;
        addGroupButton.Click += new EventHandler(AddGroupClick);
        usersHeaderLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        usersHeaderLabel.TextColor = Color.FromArgb(68, 68, 68);
        usersHeaderLabel.ImeMode = ImeMode.NoControl;
        usersHeaderLabel.Location = new Point(-2, 0);
        usersHeaderLabel.Name = StringResolver.GetString(1998709032);
        usersHeaderLabel.Size = new Size(1030, 20);
        usersHeaderLabel.TabIndex = 0;
        usersHeaderLabel.Text = StringResolver.GetString(1998709032);
        usersHeaderLabel.TextAlign = ContentAlignment.MiddleLeft;
        addAliasButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        addAliasButton.BackColor = Color.FromArgb(239, 241, 245);
        addAliasButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        addAliasButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        addAliasButton.FlatStyle = FlatStyle.Flat;
        addAliasButton.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        addAliasButton.ImeMode = ImeMode.NoControl;
        addAliasButton.Location = new Point(898, 138);
        addAliasButton.Margin = new Padding(3, 10, 3, 0);
        addAliasButton.Name = StringResolver.GetString(1998709051);
        addAliasButton.Size = new Size(130, 30);
        addAliasButton.TabIndex = 2;
        addAliasButton.Text = StringResolver.GetString(1998709051);
        addAliasButton.UseVisualStyleBackColor = false;
        addAliasButton.Click += new EventHandler((sender, e) => {
            if (userTree.SelectedNodes.Count == 1) {
                if (userTree.SelectedNode.Tag is AccessManagementUser) {
                    string userId = ((AccessManagementUser)userTree.SelectedNode.Tag).ID;
                    string groupId = ((AccessManagementUser)userTree.SelectedNode.Tag).Group;
                    GetValue().AddAlias(userId, groupId);
                    FillTree();
                }
                userTree.Select();
            }
        });
        usersPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        usersPanel.Controls.Add(treeToolStrip);
        usersPanel.Controls.Add(registrationSeparator);
        usersPanel.Controls.Add(addAliasButton);
        usersPanel.Controls.Add(usersHeaderLabel);
        usersPanel.Controls.Add(editButton);
        usersPanel.Controls.Add(removeButton);
        usersPanel.Controls.Add(addUserButton);
        usersPanel.Controls.Add(addGroupButton);
        usersPanel.Controls.Add(introLinkLabel);
        usersPanel.Controls.Add(registrationTable);
        usersPanel.Controls.Add(treePanel);
        usersPanel.Location = new Point(20, 46);
        usersPanel.Margin = new Padding(20);
        usersPanel.Name = StringResolver.GetString(1998709194);
        usersPanel.Size = new Size(1028, 531);
        usersPanel.TabIndex = 2;
        treeToolStrip.BackColor = Color.Transparent;
        treeToolStrip.CanOverflow = false;
        treeToolStrip.Dock = DockStyle.None;
        treeToolStrip.GripStyle = ToolStripGripStyle.Hidden;
        treeToolStrip.Items.AddRange(new ToolStripItem[] { expandAllButton, collapseAllButton, toolStripSeparator1, exportButton, toolStripSeparator2, importButton });
        treeToolStrip.Location = new Point(0, 25);
        treeToolStrip.Name = StringResolver.GetString(1998631151);
        treeToolStrip.Padding = new Padding(3, 0, 1, 2);
        treeToolStrip.Size = new Size(138, 35);
        treeToolStrip.TabIndex = 220;
        treeToolStrip.Text = StringResolver.GetString(1998631151);
        expandAllButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        expandAllButton.Image = ImageResources.GetBitmap330();
        expandAllButton.ImageScaling = ToolStripItemImageScaling.None;
        expandAllButton.ImageTransparentColor = Color.Magenta;
        expandAllButton.Name = StringResolver.GetString(1998709204);
        expandAllButton.Padding = new Padding(5);
        expandAllButton.Size = new Size(30, 30);
        expandAllButton.Text = StringResolver.GetString(1998709204);
        expandAllButton.Click += new EventHandler(ExpandAllClick);
        collapseAllButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        collapseAllButton.Image = ImageResources.GetBitmap307();
        collapseAllButton.ImageScaling = ToolStripItemImageScaling.None;
        collapseAllButton.ImageTransparentColor = Color.Magenta;
        collapseAllButton.Name = StringResolver.GetString(1998709220);
        collapseAllButton.Padding = new Padding(5);
        collapseAllButton.Size = new Size(30, 30);
        collapseAllButton.Text = StringResolver.GetString(1998709220);
        collapseAllButton.Click += new EventHandler(CollapseAllClick);
        toolStripSeparator1.BackColor = Color.FromArgb(248, 248, 248);
        toolStripSeparator1.Name = StringResolver.GetString(1998630401);
        toolStripSeparator1.Padding = new Padding(5);
        toolStripSeparator1.Size = new Size(6, 33);
        exportButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        exportButton.Image = ImageResources.GetBitmap331();
        exportButton.ImageScaling = ToolStripItemImageScaling.None;
        exportButton.ImageTransparentColor = Color.Magenta;
        exportButton.Name = StringResolver.GetString(1998709242);
        exportButton.Padding = new Padding(5);
        exportButton.Size = new Size(30, 30);
        exportButton.Text = StringResolver.GetString(1998709242);
        exportButton.Click += new EventHandler(ExportClick);
        toolStripSeparator2.Name = StringResolver.GetString(1998630233);
        toolStripSeparator2.Size = new Size(6, 33);
        importButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        importButton.Image = ImageResources.GetBitmap399();
        importButton.ImageScaling = ToolStripItemImageScaling.None;
        importButton.ImageTransparentColor = Color.Magenta;
        importButton.Name = StringResolver.GetString(1998709130);
        importButton.Padding = new Padding(5);
        importButton.Size = new Size(30, 30);
        importButton.Text = StringResolver.GetString(1998709130);
        importButton.Click += new EventHandler(ImportClick);
        registrationSeparator.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        registrationSeparator.TextColor = Color.FromArgb(68, 68, 68);
        registrationSeparator.ImeMode = ImeMode.NoControl;
        registrationSeparator.Location = new Point(0, 406);
        registrationSeparator.LineMargin = new Padding(0, 12, 0, 0);
        registrationSeparator.Name = StringResolver.GetString(1998709144);
        registrationSeparator.Size = new Size(883, 20);
        registrationSeparator.TabIndex = 214;
        registrationSeparator.Text = StringResolver.GetString(1998709144);
        registrationSeparator.TextAlign = ContentAlignment.MiddleLeft;
        registrationSeparator.Visible = false;
        introLinkLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        introLinkLabel.BackColor = Color.FromArgb(248, 250, 252);
        introLinkLabel.Cursor = Cursors.Hand;
        introLinkLabel.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        introLinkLabel.ForeColor = Color.Black;
        introLinkLabel.Location = new Point(0, 464);
        introLinkLabel.Margin = new Padding(3, 15, 3, 0);
        introLinkLabel.Name = StringResolver.GetString(1998709163);
        introLinkLabel.Padding = new Padding(15);
        introLinkLabel.Size = new Size(883, 65);
        introLinkLabel.TabIndex = 221;
        introLinkLabel.Text = StringResolver.GetString(1998709163);
        introLinkLabel.Visible = false;
        registrationTable.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        registrationTable.ColumnCount = 3;
        registrationTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        registrationTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
        registrationTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        registrationTable.Controls.Add(introTextField, 0, 0);
        registrationTable.Controls.Add(registrationPageField, 2, 0);
        registrationTable.Location = new Point(1, 429);
        registrationTable.Name = StringResolver.GetString(1998709181);
        registrationTable.RowCount = 1;
        registrationTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        registrationTable.Size = new Size(882, 99);
        registrationTable.TabIndex = 217;
        registrationTable.Visible = false;
        introTextField.AutoValidate = AutoValidate.Disable;
        introTextField.IconSide = DynamicFieldControl.FieldState.None;
        introTextField.FontLabelText = null;
        introTextField.Dock = DockStyle.Fill;
        introTextField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        introTextField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998708812));
        introTextField.Location = new Point(0, 6);
        introTextField.Margin = new Padding(0, 6, 0, 0);
        introTextField.IsEscaped = true;
        introTextField.Name = StringResolver.GetString(1998708847);
        introTextField.Size = new Size(431, 93);
        introTextField.TabIndex = 0;
        introTextField.Text = StringResolver.GetString(1998708740);
        registrationPageField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        registrationPageField.AutoValidate = AutoValidate.Disable;
        registrationPageField.IconSide = DynamicFieldControl.FieldState.None;
        registrationPageField.FontLabelText = null;
        registrationPageField.PageSelectable = true;
        registrationPageField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        registrationPageField.InputKind = DynamicFieldControl.EditorKind.PageLink;
        registrationPageField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998708765));
        registrationPageField.Location = new Point(451, 6);
        registrationPageField.Margin = new Padding(0, 6, 0, 0);
        registrationPageField.Name = StringResolver.GetString(1998708797);
        registrationPageField.Size = new Size(431, 56);
        registrationPageField.TabIndex = 1;
        registrationPageField.Text = StringResolver.GetString(1998708955);
        treePanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        treePanel.Controls.Add(userTree);
        treePanel.Location = new Point(0, 60);
        treePanel.Margin = new Padding(0);
        treePanel.Name = StringResolver.GetString(1998708975);
        treePanel.Size = new Size(883, 471);
        treePanel.TabIndex = 218;
        settingsRightPanel.Controls.Add(introTextSettingField);
        settingsRightPanel.Controls.Add(introHeaderLabel);
        settingsRightPanel.Dock = DockStyle.Fill;
        settingsRightPanel.Location = new Point(530, 0);
        settingsRightPanel.Margin = new Padding(16, 0, 0, 0);
        settingsRightPanel.Name = StringResolver.GetString(1998708990);
        settingsRightPanel.Size = new Size(498, 416);
        settingsRightPanel.TabIndex = 199;
        introTextSettingField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        introTextSettingField.AutoValidate = AutoValidate.Disable;
        introTextSettingField.IconSide = DynamicFieldControl.FieldState.None;
        introTextSettingField.FontLabelText = null;
        introTextSettingField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        introTextSettingField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998708882));
        introTextSettingField.Location = new Point(0, 26);
        introTextSettingField.Margin = new Padding(0, 6, 0, 0);
        introTextSettingField.IsEscaped = true;
        introTextSettingField.Name = StringResolver.GetString(1998708914);
        introTextSettingField.Size = new Size(498, 218);
        introTextSettingField.TabIndex = 1;
        introTextSettingField.Text = StringResolver.GetString(1998708740);
        introHeaderLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        introHeaderLabel.TextColor = Color.FromArgb(68, 68, 68);
        introHeaderLabel.ImeMode = ImeMode.NoControl;
        introHeaderLabel.Location = new Point(0, 0);
        introHeaderLabel.Name = StringResolver.GetString(1998692168);
        introHeaderLabel.Size = new Size(498, 20);
        introHeaderLabel.TabIndex = 0;
        introHeaderLabel.Text = StringResolver.GetString(1998709144);
        introHeaderLabel.TextAlign = ContentAlignment.MiddleLeft;
        settingsLeftPanel.Controls.Add(secondOption);
        settingsLeftPanel.Controls.Add(thirdOption);
        settingsLeftPanel.Controls.Add(redirectPageField);
        settingsLeftPanel.Controls.Add(optionsHeaderLabel);
        settingsLeftPanel.Controls.Add(firstOption);
        settingsLeftPanel.Controls.Add(registrationModeField);
        settingsLeftPanel.Controls.Add(registrationHeaderLabel);
        settingsLeftPanel.Controls.Add(registrationPageSettingField);
        settingsLeftPanel.Controls.Add(emailField);
        settingsLeftPanel.Dock = DockStyle.Fill;
        settingsLeftPanel.Location = new Point(0, 0);
        settingsLeftPanel.Margin = new Padding(0);
        settingsLeftPanel.Name = StringResolver.GetString(1998692184);
        settingsLeftPanel.Size = new Size(514, 416);
        settingsLeftPanel.TabIndex = 0;
        secondOption.SetScaleMode(AutoScaleMode.Inherit);
        secondOption.AutoSize = true;
        secondOption.BackgroundImageLayout = ImageLayout.None;
        secondOption.Checked = true;
        secondOption.Location = new Point(6, 202);
        secondOption.OuterMargin = new Padding(3, 11, 3, 3);
        secondOption.Name = StringResolver.GetString(1998692207);
        secondOption.ContentPadding = new Padding(22, 1, 6, 0);
        secondOption.Size = new Size(149, 21);
        secondOption.TabIndex = 8;
        secondOption.Text = StringResolver.GetString(1998692207);
        thirdOption.SetScaleMode(AutoScaleMode.Inherit);
        thirdOption.AutoSize = true;
        thirdOption.BackgroundImageLayout = ImageLayout.None;
        thirdOption.Checked = true;
        thirdOption.Location = new Point(6, 233);
        thirdOption.OuterMargin = new Padding(3, 11, 3, 3);
        thirdOption.Name = StringResolver.GetString(1998692096);
        thirdOption.ContentPadding = new Padding(22, 1, 6, 0);
        thirdOption.Size = new Size(182, 21);
        thirdOption.TabIndex = 9;
        thirdOption.Text = StringResolver.GetString(1998692096);
        redirectPageField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        redirectPageField.AutoValidate = AutoValidate.Disable;
        redirectPageField.IconSide = DynamicFieldControl.FieldState.None;
        redirectPageField.FontLabelText = null;
        redirectPageField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        redirectPageField.InputKind = DynamicFieldControl.EditorKind.PageLink;
        redirectPageField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998692127));
        redirectPageField.Location = new Point(7, 263);
        redirectPageField.Margin = new Padding(0, 6, 0, 0);
        redirectPageField.Name = StringResolver.GetString(1998692148);
        redirectPageField.Size = new Size(491, 56);
        redirectPageField.TabIndex = 10;
        redirectPageField.Text = StringResolver.GetString(1998692299);
        redirectPageField.AddClickListener(new EventHandler(RedirectPageFieldClick));
        optionsHeaderLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        optionsHeaderLabel.TextColor = Color.FromArgb(68, 68, 68);
        optionsHeaderLabel.ImeMode = ImeMode.NoControl;
        optionsHeaderLabel.Location = new Point(-1, 76);
        optionsHeaderLabel.Name = StringResolver.GetString(1998692318);
        optionsHeaderLabel.Size = new Size(499, 20);
        optionsHeaderLabel.TabIndex = 2;
        optionsHeaderLabel.Text = StringResolver.GetString(1998692318);
        optionsHeaderLabel.TextAlign = ContentAlignment.MiddleLeft;
        firstOption.SetScaleMode(AutoScaleMode.Inherit);
        firstOption.AutoSize = true;
        firstOption.BackgroundImageLayout = ImageLayout.None;
        firstOption.ImeMode = ImeMode.NoControl;
        firstOption.Location = new Point(6, 171);
        firstOption.OuterMargin = new Padding(3, 12, 3, 3);
        firstOption.Name = StringResolver.GetString(1998692338);
        firstOption.ContentPadding = new Padding(22, 1, 6, 0);
        firstOption.Size = new Size(190, 21);
        firstOption.TabIndex = 7;
        firstOption.Text = StringResolver.GetString(1998692338);
        registrationModeField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        registrationModeField.AutoValidate = AutoValidate.Disable;
        registrationModeField.IconSide = DynamicFieldControl.FieldState.Image;
        registrationModeField.FontLabelText = null;
        registrationModeField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        registrationModeField.ImageList = registrationModeImageList;
        registrationModeField.InputKind = DynamicFieldControl.EditorKind.ImageDropDown;
        registrationModeField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998692233));
        registrationModeField.Location = new Point(3, 26);
        registrationModeField.Margin = new Padding(0, 6, 0, 0);
        registrationModeField.Name = StringResolver.GetString(1998692265);
        registrationModeField.Size = new Size(495, 34);
        registrationModeField.TabIndex = 1;
        registrationModeField.AddClickListener(new EventHandler(RegistrationModeFieldClick));
        registrationModeImageList.ImageStream = (ImageListStreamer)resources.GetObject(StringResolver.GetString(1998691911));
        registrationModeImageList.TransparentColor = Color.Empty;
        registrationModeImageList.Images.SetKeyName(0, StringResolver.GetString(1998691945));
        registrationModeImageList.Images.SetKeyName(1, StringResolver.GetString(1998691850));
        registrationHeaderLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        registrationHeaderLabel.TextColor = Color.FromArgb(68, 68, 68);
        registrationHeaderLabel.ImeMode = ImeMode.NoControl;
        registrationHeaderLabel.Location = new Point(0, 0);
        registrationHeaderLabel.Name = StringResolver.GetString(1998691873);
        registrationHeaderLabel.Size = new Size(498, 20);
        registrationHeaderLabel.TabIndex = 0;
        registrationHeaderLabel.Text = StringResolver.GetString(1998691873);
        registrationHeaderLabel.TextAlign = ContentAlignment.MiddleLeft;
        registrationPageSettingField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        registrationPageSettingField.AutoValidate = AutoValidate.Disable;
        registrationPageSettingField.IconSide = DynamicFieldControl.FieldState.None;
        registrationPageSettingField.FontLabelText = null;
        registrationPageSettingField.PageSelectable = true;
        registrationPageSettingField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        registrationPageSettingField.InputKind = DynamicFieldControl.EditorKind.PageLink;
        registrationPageSettingField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998691903));
        registrationPageSettingField.Location = new Point(3, 171);
        registrationPageSettingField.Margin = new Padding(0, 6, 0, 0);
        registrationPageSettingField.Name = StringResolver.GetString(1998692060);
        registrationPageSettingField.Size = new Size(495, 56);
        registrationPageSettingField.TabIndex = 4;
        registrationPageSettingField.Text = StringResolver.GetString(1998708955);
        emailField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        emailField.AutoValidate = AutoValidate.Disable;
        emailField.IconSide = DynamicFieldControl.FieldState.None;
        emailField.DefaultWidth = 210;
        emailField.FontLabelText = null;
        emailField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        emailField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998692091));
        emailField.Location = new Point(3, 102);
        emailField.Margin = new Padding(0, 6, 0, 0);
        emailField.Name = StringResolver.GetString(1998691985);
        emailField.Size = new Size(495, 56);
        emailField.TabIndex = 6;
        emailField.Text = StringResolver.GetString(1998692005);
        settingsTabButton.BackColor = Color.White;
        settingsTabButton.BackgroundImage = ImageResources.GetBitmap025();
        settingsTabButton.BackgroundImageLayout = ImageLayout.Stretch;
        settingsTabButton.BoldWhenChecked = true;
        settingsTabButton.CausesValidation = false;
        settingsTabButton.Controls.Add(settingsTabLabel);
        settingsTabButton.Cursor = Cursors.Hand;
        settingsTabButton.Font = new Font(StringResolver.GetString(1998642436), 9f);
        settingsTabButton.ForeColor = Color.FromArgb(55, 71, 79);
        settingsTabButton.NormalForeColor = Color.FromArgb(55, 71, 79);
        settingsTabButton.NormalImage = ImageResources.GetBitmap025();
        settingsTabButton.CheckedImage = ImageResources.GetBitmap026();
        settingsTabButton.LabelFont = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        settingsTabButton.LinkedPanel = settingsTable;
        settingsTabButton.Location = new Point(174, 0);
        settingsTabButton.Margin = new Padding(0, 6, 15, 0);
        settingsTabButton.Name = StringResolver.GetString(1998692025);
        settingsTabButton.Size = new Size(156, 36);
        settingsTabButton.TabIndex = 5;
        settingsTabButton.Text = StringResolver.GetString(1998692025);
        settingsTabButton.ToolTipText = null;
        settingsTabLabel.AutoEllipsis = true;
        settingsTabLabel.BackColor = Color.Transparent;
        settingsTabLabel.CausesValidation = false;
        settingsTabLabel.Dock = DockStyle.Fill;
        settingsTabLabel.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        settingsTabLabel.Location = new Point(0, 0);
        settingsTabLabel.Margin = new Padding(0);
        settingsTabLabel.Name = StringResolver.GetString(1998639238);
        settingsTabLabel.Size = new Size(156, 36);
        settingsTabLabel.TabIndex = 0;
        settingsTabLabel.Text = StringResolver.GetString(1998692025);
        settingsTabLabel.TextAlign = ContentAlignment.MiddleCenter;
        settingsTable.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        settingsTable.ColumnCount = 2;
        settingsTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        settingsTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        settingsTable.Controls.Add(settingsLeftPanel, 0, 0);
        settingsTable.Controls.Add(settingsRightPanel, 1, 0);
        settingsTable.Location = new Point(20, 46);
        settingsTable.Margin = new Padding(20);
        settingsTable.MaximumSize = new Size(1068, 800);
        settingsTable.Name = StringResolver.GetString(1998691657);
        settingsTable.RowCount = 1;
        settingsTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        settingsTable.Size = new Size(1028, 416);
        settingsTable.TabIndex = 35;
        settingsTable.Visible = false;
        usersTabButton.BackColor = Color.White;
        usersTabButton.BackgroundImage = ImageResources.GetBitmap026();
        usersTabButton.BackgroundImageLayout = ImageLayout.Stretch;
        usersTabButton.BoldWhenChecked = true;
        usersTabButton.CausesValidation = false;
        usersTabButton.Cursor = Cursors.Hand;
        usersTabButton.Font = new Font(StringResolver.GetString(1998642436), 9f);
        usersTabButton.ForeColor = Color.FromArgb(55, 71, 79);
        usersTabButton.NormalForeColor = Color.FromArgb(55, 71, 79);
        usersTabButton.NormalImage = ImageResources.GetBitmap025();
        usersTabButton.CheckedImage = ImageResources.GetBitmap026();
        usersTabButton.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        usersTabButton.LinkedPanel = usersPanel;
        usersTabButton.Checked = true;
        usersTabButton.Location = new Point(18, 0);
        usersTabButton.Margin = new Padding(0, 6, 6, 0);
        usersTabButton.Name = StringResolver.GetString(1998691675);
        usersTabButton.Size = new Size(156, 36);
        usersTabButton.TabIndex = 1;
        usersTabButton.Text = StringResolver.GetString(1998691675);
        usersTabButton.ToolTipText = null;
        errorProvider.ContainerControl = this;
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(settingsTabButton);
        this.Controls.Add(usersTabButton);
        this.Controls.Add(settingsTable);
        this.Controls.Add(usersPanel);
        this.Name = StringResolver.GetString(1998691691);
        this.Size = new Size(1068, 597);
        this.Controls.SetChildIndex(usersPanel, 0);
        this.Controls.SetChildIndex(settingsTable, 0);
        this.Controls.SetChildIndex(usersTabButton, 0);
        this.Controls.SetChildIndex(settingsTabButton, 0);
        this.Controls.SetChildIndex(StatusLabel, 0);
        this.Controls.SetChildIndex(Caption, 0);
        ((ISupportInitialize)userTree).EndInit();
        usersPanel.ResumeLayout(false);
        usersPanel.PerformLayout();
        treeToolStrip.ResumeLayout(false);
        treeToolStrip.PerformLayout();
        registrationTable.ResumeLayout(false);
        treePanel.ResumeLayout(false);
        settingsRightPanel.ResumeLayout(false);
        settingsLeftPanel.ResumeLayout(false);
        settingsLeftPanel.PerformLayout();
        settingsTabButton.ResumeLayout(false);
        settingsTable.ResumeLayout(false);
        ((ISupportInitialize)errorProvider).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
