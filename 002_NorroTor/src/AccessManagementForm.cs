/*
 * Shows a dialog where access is turned on or off and the groups, users and aliases that receive
 * it are picked from a checkbox tree of the project's access-management hierarchy. The selection
 * is held in two id lists, one for groups and one for users, and alias ids go into the user list.
 * Tree checkmarks are redrawn from these lists rather than kept by the TreeView: a click goes
 * through AccessTree_BeforeCheck, which edits the lists, cancels the native toggle and calls
 * RefreshChecks. The admin group's subtree is shown gray, is always checked and cannot be toggled.
 * Callers set allowAccess and the id lists before showing the form and read them back after OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Settings.AccessManagement;

public sealed class AccessManagementForm : Form
{
	/// <summary>
	/// While true, AccessTree_BeforeCheck does nothing, so checkmarks set by code are not treated
	/// as user clicks and cancelled.
	/// </summary>
	private bool updating;
	/// <summary>
	/// Read by the Load handler to set the checkbox, and overwritten from the checkbox only when OK
	/// passes validation.
	/// </summary>
	public bool allowAccess;
	/// <summary>
	/// Edited in place by the click handlers, so a list passed to SetSelectedGroupIds is the same
	/// list the caller gets back.
	/// </summary>
	private List<string> selectedGroupIds;
	private List<string> selectedUserIds;
	/// <summary>
	/// Set by LoadTree to the root group whose IsAdmin() is true; RefreshChecks checks that group's
	/// subtree on every refresh.
	/// </summary>
	private string adminGroupId;
	private IContainer components;
	private Panel contentPanel;
	private ErrorProvider errorProvider;
	private TreeView accessTree;
	private UnderlineLabel membersLabel;
	private ImageList treeImages;
	private ActionLabel allowAccessLabel;
	private RoundedButton okButton;
	private RoundedButton cancelButton;
	private RoundedPanel infoPanel;
	private TableLayoutPanel infoLayout;
	private Label infoIcon;
	private UnderlineLabel infoLink;

	/// <summary>
	/// Images are added in a fixed order because FillGroupNode refers to them by index: 0 for
	/// groups, 2 for users and 3 for aliases. Both id lists start empty, so the form works even if
	/// the caller never sets them.
	/// </summary>
	public AccessManagementForm() {
		InitializeComponent();
		ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1999334498));
		errorProvider.Icon = ImageResources.GetIcon054();
		treeImages.Images.Add(ImageResources.GetBitmap146());
		treeImages.Images.Add(ImageResources.GetBitmap480());
		treeImages.Images.Add(ImageResources.GetBitmap484());
		treeImages.Images.Add(ImageResources.GetBitmap482());
		treeImages.Images.Add(ImageResources.GetBitmap483());
		allowAccess= false;
		SetSelectedGroupIds(new List<string>());
		SetSelectedUserIds(new List<string>());
	}

	public List<string> GetSelectedGroupIds() {
		return this.selectedGroupIds;
	}

	public void SetSelectedGroupIds(List<string> a) {
		this.selectedGroupIds= a;
	}

	public List<string> GetSelectedUserIds() {
		return this.selectedUserIds;
	}

	public void SetSelectedUserIds(List<string> a) {
		this.selectedUserIds= a;
	}


	private int Compare(AccessManagementGroup a, AccessManagementGroup @as) {
		return a.Name.CompareTo(@as.Name);
	}

	/// <summary>
	/// Orders users by first name, using email to break ties.
	/// </summary>
	private int Compare(AccessManagementUser a, AccessManagementUser @as) {
		if (a.FirstName.Equals(@as.FirstName)) {
			return a.Email.CompareTo(@as.Email);
		}
		return a.FirstName.CompareTo(@as.FirstName);
	}

	/// <summary>
	/// Only roots with an empty Group become top-level nodes. Checks are applied after EndUpdate,
	/// once every node exists, because RefreshChecks finds nodes by searching the built tree.
	/// </summary>
	private void LoadTree() {
		this.accessTree.BeginUpdate();
		this.accessTree.Nodes.Clear();
		foreach (AccessManagementGroup i in ProjectProvider.Project.AdvAccessManagement.GetRoots()) {
			if (string.IsNullOrEmpty(i.Group)) {
				bool by= false;
				TreeNode t= new TreeNode();
				t.Text= i.Label;
				t.ImageIndex= by ? 4 : 0;
				t.SelectedImageIndex= t.ImageIndex;
				t.Tag= i;
				if (!by) {
					this.FillGroupNode(t, i.IsAdmin());
				}
				if (i.IsAdmin()) {
					this.adminGroupId= i.ID;
					t.ForeColor= Color.Gray;
				}
				this.accessTree.Nodes.Add(t);
			}
		}
		this.accessTree.EndUpdate();
		this.RefreshChecks();
		this.accessTree.ExpandAll();
	}

	/// <summary>
	/// Used for alias nodes, which are sorted by their display text rather than by user fields.
	/// </summary>
	private int Compare(TreeNode a, TreeNode @as) {
		return a.Text.CompareTo(@as.Text);
	}

	/// <summary>
	/// Rebuilds one group's children in this order: sorted subgroups (filled recursively), sorted
	/// users, then aliases sorted by text. The gray flag is passed down so the whole admin subtree
	/// is gray. Display text joins first name, last name and email with resolved separator strings,
	/// and leaves out the separator after a blank name part. An alias node shows the user found
	/// through the alias ID.
	/// </summary>
	private void FillGroupNode(TreeNode a, bool @as) {
		a.Nodes.Clear();
		AccessManagementGroup g= (AccessManagementGroup)a.Tag;
		List<AccessManagementGroup> lg= ProjectProvider.Project.AdvAccessManagement.GetGroupGroups(g.ID, false);
		List<AccessManagementUser> lu= ProjectProvider.Project.AdvAccessManagement.GetGroupUsers(g.ID, false);
		List<AccessManagementAlias> la= ProjectProvider.Project.AdvAccessManagement.GetGroupAliases(g.ID, false);
		lg.Sort(this.Compare);
		foreach (AccessManagementGroup ag in lg) {
			TreeNode tg= new TreeNode();
			tg.Text= ag.Name;
			tg.ImageIndex= 0;
			tg.SelectedImageIndex= tg.ImageIndex;
			tg.Tag= ag;
			if (@as) {
				tg.ForeColor= Color.Gray;
			}
			this.FillGroupNode(tg, @as);
			a.Nodes.Add(tg);
		}
		lu.Sort(this.Compare);
		foreach (AccessManagementUser au in lu) {
			TreeNode tu= new TreeNode();
			tu.Text= au.FirstName + (string.IsNullOrWhiteSpace(au.FirstName) ? string.Empty : StringResolver.GetString(1998640923)) + au.LastName + (string.IsNullOrWhiteSpace(au.LastName) ? string.Empty : StringResolver.GetString(1998640923)) + StringResolver.GetString(1998649586) + au.Email + StringResolver.GetString(1998640563);
			tu.ImageIndex= 2;
			tu.SelectedImageIndex= tu.ImageIndex;
			tu.Tag= au;
			if (@as) {
				tu.ForeColor= Color.Gray;
			}
			a.Nodes.Add(tu);
		}
		List<TreeNode> ln= new List<TreeNode>();
		foreach (AccessManagementAlias aa in la) {
			AccessManagementUser u= ProjectProvider.Project.AdvAccessManagement.GetUser(aa.ID);
			TreeNode tn= new TreeNode();
			tn.Text= u.FirstName + (string.IsNullOrWhiteSpace(u.FirstName) ? string.Empty : StringResolver.GetString(1998640923)) + u.LastName + (string.IsNullOrWhiteSpace(u.LastName) ? string.Empty : StringResolver.GetString(1998640923)) + StringResolver.GetString(1998649586) + u.Email + StringResolver.GetString(1998640563);
			tn.ImageIndex= 3;
			tn.SelectedImageIndex= tn.ImageIndex;
			tn.Tag= aa;
			if (@as) {
				tn.ForeColor= Color.Gray;
			}
			ln.Add(tn);
		}
		ln.Sort(this.Compare);
		foreach (TreeNode tn in ln) {
			a.Nodes.Add(tn);
		}
		a.ExpandAll();
		a.Expand();
	}

	private TreeNode FindGroupNode(string a) {
		return this.FindGroupNode(a, this.accessTree.Nodes);
	}

	/// <summary>
	/// Depth-first search that descends only through group nodes and returns the first group whose
	/// ID matches, or null.
	/// </summary>
	private TreeNode FindGroupNode(string a, TreeNodeCollection @as) {
		foreach (TreeNode i in @as) {
			if ((i.Tag is AccessManagementGroup)) {
				AccessManagementGroup g= (AccessManagementGroup)i.Tag;
				if (g.ID.Equals(a)) {
					return i;
				}
				TreeNode r= this.FindGroupNode(a, i.Nodes);
				if (r != null) {
					return r;
				}
			}
		}
		return null;
	}

	private void CheckGroup(string a) {
		TreeNode n= this.FindGroupNode(a);
		if (n != null) {
			this.CheckNode(n);
		}
	}

	/// <summary>
	/// Checking a group checks its whole subtree. Checking a member goes through CheckMember, which
	/// also checks every other node in the tree that has the same ID.
	/// </summary>
	private void CheckNode(TreeNode a) {
		a.Checked= true;
		if ((a.Tag is AccessManagementGroup)) {
			foreach (TreeNode i in a.Nodes) {
				this.CheckNode(i);
			}
			return;
		}
		if ((a.Tag is AccessManagementUser)) {
			this.CheckMember(((AccessManagementUser)a.Tag).ID);
			return;
		}
		this.CheckMember(((AccessManagementAlias)a.Tag).ID);
	}

	private void UncheckAll() {
		this.UncheckAll(this.accessTree.Nodes);
	}

	private void UncheckAll(TreeNodeCollection a) {
		foreach (TreeNode i in a) {
			i.Checked= false;
			this.UncheckAll(i.Nodes);
		}
	}

	private void CheckMember(string a) {
		this.CheckMember(a, this.accessTree.Nodes);
	}

	/// <summary>
	/// Matches users and aliases against the same ID, so selecting a user id checks that user under
	/// every group and any alias nodes that carry the same ID.
	/// </summary>
	private void CheckMember(string a, TreeNodeCollection @as) {
		foreach (TreeNode i in @as) {
			if ((i.Tag is AccessManagementGroup)) {
				this.CheckMember(a, i.Nodes);
			} else if ((i.Tag is AccessManagementUser)) {
				if (((AccessManagementUser)i.Tag).ID.Equals(a)) {
					i.Checked= true;
				}
			} else if (((AccessManagementAlias)i.Tag).ID.Equals(a)) {
				i.Checked= true;
			}
		}
	}

	private bool HasCheckedAncestor(TreeNode a) {
		if (a.Parent != null) {
			if (a.Parent.Checked) {
				return true;
			}
			if (this.HasCheckedAncestor(a.Parent)) {
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Runs when a node covered by a checked ancestor is unchecked, and turns that ancestor's
	/// selection into explicit selections of its other children. Example: group G is selected and
	/// holds subgroups S1 and S2 and users U1 and U2. Unchecking U1 removes G from the group list,
	/// adds S1 and S2 to it, and adds U2 and all of G's aliases to the user list. The step then
	/// repeats for G against its own parent.
	/// </summary>
	private void SplitParentSelection(TreeNode a) {
		if (this.HasCheckedAncestor(a) && a.Parent != null) {
			// Only group nodes have children in this tree, so a parent's Tag is always a group.
			AccessManagementGroup ps= (AccessManagementGroup)a.Parent.Tag;
			InfoAdvAccessManagement aam= ProjectProvider.Project.AdvAccessManagement;
			if (this.GetSelectedGroupIds().Contains(ps.ID)) {
				this.GetSelectedGroupIds().Remove(ps.ID);
			}
			string tfID= string.Empty;
			if ((a.Tag is AccessManagementGroup)) {
				tfID= ((AccessManagementGroup)a.Tag).ID;
			} else if ((a.Tag is AccessManagementUser)) {
				tfID= ((AccessManagementUser)a.Tag).ID;
			} else if ((a.Tag is AccessManagementAlias)) {
				tfID= ((AccessManagementAlias)a.Tag).ID;
			}
			foreach (AccessManagementGroup i in aam.GetGroupGroups(ps.ID, false)) {
				if ((a.Tag is AccessManagementGroup)) {
					if (!i.ID.Equals(tfID) && !this.GetSelectedGroupIds().Contains(i.ID)) {
						this.GetSelectedGroupIds().Add(i.ID);
					}
				} else if (!this.GetSelectedGroupIds().Contains(i.ID)) {
					this.GetSelectedGroupIds().Add(i.ID);
				}
			}
			foreach (AccessManagementUser i in aam.GetGroupUsers(ps.ID, false)) {
				if ((a.Tag is AccessManagementUser)) {
					if (!i.ID.Equals(tfID) && !this.GetSelectedUserIds().Contains(i.ID)) {
						this.GetSelectedUserIds().Add(i.ID);
					}
				} else if (!this.GetSelectedUserIds().Contains(i.ID)) {
					this.GetSelectedUserIds().Add(i.ID);
				}
			}
			foreach (AccessManagementAlias i in aam.GetGroupAliases(ps.ID, false)) {
				if ((a.Tag is AccessManagementAlias)) {
					if (!i.ID.Equals(tfID) && !this.GetSelectedUserIds().Contains(i.ID)) {
						this.GetSelectedUserIds().Add(i.ID);
					}
				} else if (!this.GetSelectedUserIds().Contains(i.ID)) {
					this.GetSelectedUserIds().Add(i.ID);
				}
			}
			this.SplitParentSelection(a.Parent);
		}
	}

	/// <summary>
	/// Rebuilds every checkmark from scratch in this order: admin group, selected users, selected
	/// groups. The updating flag keeps these programmatic changes from re-entering the BeforeCheck
	/// logic.
	/// </summary>
	private void RefreshChecks() {
		this.updating= true;
		this.UncheckAll();
		this.CheckGroup(this.adminGroupId);
		foreach (string i in this.GetSelectedUserIds()) {
			this.CheckMember(i);
		}
		foreach (string i in this.GetSelectedGroupIds()) {
			this.CheckGroup(i);
		}
		this.updating= false;
	}

	/// <summary>
	/// OkButton_Click sets Abort when validation fails, and cancelling here keeps the dialog open
	/// instead of closing it.
	/// </summary>
	private void Form_Closing(object a, FormClosingEventArgs @as) {
		if (this.DialogResult == DialogResult.Abort) {
			@as.Cancel= true;
		}
	}

	/// <summary>
	/// Returns true only if no node at any depth is checked. The admin group counts, because
	/// RefreshChecks checks it whenever it is present.
	/// </summary>
	private bool NothingChecked() {
		return this.NothingChecked(this.accessTree.Nodes);
	}

	private bool NothingChecked(TreeNodeCollection a) {
		foreach (TreeNode i in a) {
			if (i.Checked) {
				return false;
			}
			if (!this.NothingChecked(i.Nodes)) {
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// The only validation is that enabling access requires at least one checked node. On failure,
	/// Abort replaces the button's OK result so Form_Closing stops the close, and the tree gets the
	/// error mark and focus.
	/// </summary>
	private void OkButton_Click(object a, EventArgs @as) {
		this.errorProvider.Clear();
		List<Control> cn= new List<Control>();
		if (this.allowAccessLabel.Checked && this.NothingChecked()) {
			cn.Add(this.accessTree);
		}
		if (cn.Count > 0) {
			ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998642847)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			this.errorProvider.BlinkStyle= cn.Count == 1 ? ErrorBlinkStyle.BlinkIfDifferentError : ErrorBlinkStyle.NeverBlink;
			foreach (Control i in cn) {
				this.errorProvider.SetError(i, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));
			}
			cn[0].Focus();
			this.DialogResult= DialogResult.Abort;
			return;
		}
		this.allowAccess= this.allowAccessLabel.Checked;
	}

	private void AccessTree_BeforeCheck(object a, TreeViewCancelEventArgs @as) {
		if (!this.updating) {
			bool ba= false;
			TreeNode n= @as.Node;
			do {
				AccessManagementGroup AMG= n.Tag as AccessManagementGroup;
				ba= (object)AMG != null && AMG.IsAdmin();
				n= n.Parent;
			} while (n != null && !ba);
			if (ba) {
				@as.Cancel= true;
				return;
			}
			this.updating= true;
			if ((@as.Node.Tag is AccessManagementGroup)) {
				if (@as.Node.Checked) {
					this.GetSelectedGroupIds().Remove(((AccessManagementGroup)@as.Node.Tag).ID);
					this.SplitParentSelection(@as.Node);
				} else {
					if (!this.GetSelectedGroupIds().Contains(((AccessManagementGroup)@as.Node.Tag).ID)) {
						this.GetSelectedGroupIds().Add(((AccessManagementGroup)@as.Node.Tag).ID);
					}
				}
			} else if ((@as.Node.Tag is AccessManagementUser)) {
				if (@as.Node.Checked) {
					this.GetSelectedUserIds().Remove(((AccessManagementUser)@as.Node.Tag).ID);
					this.SplitParentSelection(@as.Node);
				} else {
					if (!this.GetSelectedUserIds().Contains(((AccessManagementUser)@as.Node.Tag).ID)) {
						this.GetSelectedUserIds().Add(((AccessManagementUser)@as.Node.Tag).ID);
					}
				}
			} else {
				if (@as.Node.Checked) {
					this.GetSelectedUserIds().Remove(((AccessManagementAlias)@as.Node.Tag).ID);
					this.SplitParentSelection(@as.Node);
				} else {
					if (!this.GetSelectedUserIds().Contains(((AccessManagementAlias)@as.Node.Tag).ID)) {
						this.GetSelectedUserIds().Add(((AccessManagementAlias)@as.Node.Tag).ID);
					}
				}
			}
			@as.Cancel= true;
			this.RefreshChecks();
			this.updating= false;
		}
	}

	/// <summary>
	/// The tree and its label are enabled only while access is turned on.
	/// </summary>
	private void AllowAccessLabel_Click(object a, EventArgs @as) {
		this.membersLabel.Enabled= this.accessTree.Enabled= this.allowAccessLabel.Checked;
	}

	protected override void Dispose(bool disposing) {
		if (disposing && this.components != null) {
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The tree starts disabled, and BeforeCheck, the OK click and FormClosing are wired here. The
	/// Load handler sizes the info panel to its layout, places it above the bottom margin and
	/// stretches the tree down to it. With a 68-pixel layout, the panel height is 68+4+4=76, its
	/// top is 587-20-76=491, and the tree height is 491-15-85=391. The handler then applies
	/// allowAccess and builds the tree.
	/// </summary>
	private void InitializeComponent() {
		this.components= new Container();
		this.contentPanel= new Panel();
		this.infoPanel= new RoundedPanel();
		this.infoLayout= new TableLayoutPanel();
		this.infoIcon= new Label();
		this.infoLink= new UnderlineLabel(this.components);
		this.membersLabel= new UnderlineLabel(this.components);
		this.accessTree= new TreeView();
		this.treeImages= new ImageList(this.components);
		this.allowAccessLabel= new ActionLabel();
		this.errorProvider= new ErrorProvider(this.components);
		this.okButton= new RoundedButton();
		this.cancelButton= new RoundedButton();
		this.contentPanel.SuspendLayout();
		this.infoPanel.SuspendLayout();
		this.infoLayout.SuspendLayout();
		((ISupportInitialize)(this.errorProvider)).BeginInit();
		this.SuspendLayout();

		this.contentPanel.Anchor= AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.contentPanel.BackColor= Color.White;
		this.contentPanel.Controls.Add(this.infoPanel);
		this.contentPanel.Controls.Add(this.membersLabel);
		this.contentPanel.Controls.Add(this.accessTree);
		this.contentPanel.Controls.Add(this.allowAccessLabel);
		this.contentPanel.Font= new Font(StringResolver.GetString(1998642436), 9f);
		this.contentPanel.Location= new Point(13, 4);
		this.contentPanel.Margin= new Padding(4, 4, 4, 8);
		this.contentPanel.Name= StringResolver.GetString(1998638208);
		this.contentPanel.Size= new Size(603, 587);
		this.contentPanel.TabIndex= 0;
		this.contentPanel.Paint+= (object a, PaintEventArgs @as) => {
			ImageHelpers.DrawBorder(@as.Graphics, this.contentPanel);
		};

		this.infoPanel.Anchor= AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.infoPanel.Controls.Add(this.infoLayout);
		this.infoPanel.Location= new Point(20, 491);
		this.infoPanel.Margin= new Padding(3, 15, 3, 20);
		this.infoPanel.Name= StringResolver.GetString(1999334448);
		this.infoPanel.Padding= new Padding(4);
		this.infoPanel.Size= new Size(563, 76);
		this.infoPanel.TabIndex= 23;

		this.infoLayout.AutoSize= true;
		this.infoLayout.AutoSizeMode= AutoSizeMode.GrowAndShrink;
		this.infoLayout.BackColor= Color.Transparent;
		this.infoLayout.ColumnCount= 2;
		this.infoLayout.ColumnStyles.Add(new ColumnStyle());
		this.infoLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		this.infoLayout.Controls.Add(this.infoIcon, 0, 0);
		this.infoLayout.Controls.Add(this.infoLink, 1, 0);
		this.infoLayout.Dock= DockStyle.Top;
		this.infoLayout.Location= new Point(4, 4);
		this.infoLayout.Name= StringResolver.GetString(1999334594);
		this.infoLayout.RowCount= 1;
		this.infoLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
		this.infoLayout.Size= new Size(555, 68);
		this.infoLayout.TabIndex= 19;

		this.infoIcon.Anchor= AnchorStyles.None;
		this.infoIcon.BackColor= Color.FromArgb(248, 250, 252);
		this.infoIcon.Cursor= Cursors.Hand;
		this.infoIcon.Image= ImageResources.GetBitmap195();
		this.infoIcon.Location= new Point(10, 10);
		this.infoIcon.Margin= new Padding(10);
		this.infoIcon.Name= StringResolver.GetString(1999334604);
		this.infoIcon.Size= new Size(48, 48);
		this.infoIcon.TabIndex= 18;

		this.infoLink.Anchor= AnchorStyles.Left;
		this.infoLink.AutoSize= true;
		this.infoLink.BackColor= Color.Transparent;
		this.infoLink.Cursor= Cursors.Hand;
		this.infoLink.Font= new Font(StringResolver.GetString(1998642436), 9.75f);
		this.infoLink.ForeColor= Color.FromArgb(64, 64, 64);
		this.infoLink.Location= new Point(78, 25);
		this.infoLink.Margin= new Padding(10);
		this.infoLink.Name= StringResolver.GetString(1998773574);
		this.infoLink.Size= new Size(101, 17);
		this.infoLink.TabIndex= 17;
		this.infoLink.Text= StringResolver.GetString(1998675794);

		this.membersLabel.AutoSize= true;
		this.membersLabel.Enabled= false;
		this.membersLabel.Font= new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.membersLabel.ImeMode= ImeMode.NoControl;
		this.membersLabel.Location= new Point(16, 57);
		this.membersLabel.Name= StringResolver.GetString(1999057120);
		this.membersLabel.Size= new Size(52, 20);
		this.membersLabel.TabIndex= 1;
		this.membersLabel.Text= StringResolver.GetString(1999057120);

		this.accessTree.Anchor= AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.accessTree.CheckBoxes= true;
		this.accessTree.Enabled= false;
		this.accessTree.Font= new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.accessTree.FullRowSelect= true;
		this.accessTree.HideSelection= false;
		this.accessTree.ImageIndex= 0;
		this.accessTree.ImageList= this.treeImages;
		this.accessTree.ItemHeight= 22;
		this.accessTree.Location= new Point(20, 85);
		this.accessTree.Margin= new Padding(20, 8, 20, 0);
		this.accessTree.Name= StringResolver.GetString(1998665151);
		this.accessTree.SelectedImageIndex= 0;
		this.accessTree.Size= new Size(563, 391);
		this.accessTree.TabIndex= 2;
		this.accessTree.BeforeCheck+= new TreeViewCancelEventHandler(this.AccessTree_BeforeCheck);

		this.treeImages.ColorDepth= ColorDepth.Depth24Bit;
		this.treeImages.ImageSize= new Size(16, 16);
		this.treeImages.TransparentColor= Color.Transparent;

		this.allowAccessLabel.SetScaleMode(AutoScaleMode.Inherit);
		this.allowAccessLabel.AutoSize= true;
		this.allowAccessLabel.BackgroundImageLayout= ImageLayout.None;
		this.allowAccessLabel.TextFont= new Font(StringResolver.GetString(1998642436), 12.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.allowAccessLabel.Location= new Point(14, 18);
		this.allowAccessLabel.OuterMargin= new Padding(3, 0, 3, 0);
		this.allowAccessLabel.Name= StringResolver.GetString(1999334622);
		this.allowAccessLabel.ContentPadding= new Padding(42, 0, 6, 0);
		this.allowAccessLabel.Size= new Size(118, 23);
		this.allowAccessLabel.Compact= true;
		this.allowAccessLabel.TabIndex= 0;
		this.allowAccessLabel.Text= StringResolver.GetString(1999334622);
		this.allowAccessLabel.AddClickListener(new EventHandler(this.AllowAccessLabel_Click));

		this.errorProvider.ContainerControl= this;

		this.okButton.Anchor= AnchorStyles.Bottom | AnchorStyles.Right;
		this.okButton.BackColor= Color.White;
		this.okButton.DialogResult= DialogResult.OK;
		this.okButton.FlatAppearance.BorderColor= Color.FromArgb(167, 186, 205);
		this.okButton.FlatAppearance.MouseOverBackColor= Color.FromArgb(222, 231, 241);
		this.okButton.FlatStyle= FlatStyle.Flat;
		this.okButton.Font= new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.okButton.ButtonImage= null;
		this.okButton.ImeMode= ImeMode.NoControl;
		this.okButton.Dimmed= false;
		this.okButton.Location= new Point(348, 603);
		this.okButton.Margin= new Padding(4);
		this.okButton.Name= StringResolver.GetString(1998642455);
		this.okButton.Size= new Size(130, 30);
		this.okButton.TabIndex= 9;
		this.okButton.Text= StringResolver.GetString(1998642455);
		this.okButton.UseVisualStyleBackColor= false;
		this.okButton.Click+= new EventHandler(this.OkButton_Click);

		this.cancelButton.Anchor= AnchorStyles.Bottom | AnchorStyles.Right;
		this.cancelButton.BackColor= Color.White;
		this.cancelButton.DialogResult= DialogResult.Cancel;
		this.cancelButton.FlatAppearance.BorderColor= Color.FromArgb(167, 186, 205);
		this.cancelButton.FlatAppearance.MouseOverBackColor= Color.FromArgb(222, 231, 241);
		this.cancelButton.FlatStyle= FlatStyle.Flat;
		this.cancelButton.Font= new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.cancelButton.ButtonImage= null;
		this.cancelButton.ImeMode= ImeMode.NoControl;
		this.cancelButton.Dimmed= false;
		this.cancelButton.Location= new Point(486, 603);
		this.cancelButton.Margin= new Padding(4);
		this.cancelButton.Name= StringResolver.GetString(1998642467);
		this.cancelButton.Size= new Size(130, 30);
		this.cancelButton.TabIndex= 10;
		this.cancelButton.Text= StringResolver.GetString(1998642467);
		this.cancelButton.UseVisualStyleBackColor= false;

		this.AcceptButton= this.okButton;
		this.AutoScaleMode= AutoScaleMode.None;
		this.BackColor= Color.FromArgb(249, 249, 249);
		this.CancelButton= this.cancelButton;
		this.ClientSize= new Size(629, 646);
		this.Controls.Add(this.okButton);
		this.Controls.Add(this.cancelButton);
		this.Controls.Add(this.contentPanel);
		this.FormBorderStyle= FormBorderStyle.FixedDialog;
		this.MaximizeBox= false;
		this.MinimizeBox= false;
		this.Name= StringResolver.GetString(1999334632);
		this.ShowIcon= false;
		this.ShowInTaskbar= false;
		this.StartPosition= FormStartPosition.CenterParent;
		this.Text= StringResolver.GetString(1998643055);
		this.FormClosing+= new FormClosingEventHandler(this.Form_Closing);
		this.Load+= (object a, EventArgs @as) => {
			ImageHelpers.SetWindowBorderColor(this.Handle, 16382457);
			this.infoPanel.Height= this.infoLayout.Height + this.infoPanel.Padding.Top + this.infoPanel.Padding.Bottom;
			this.infoPanel.Top= this.contentPanel.Height - this.infoPanel.Margin.Bottom - this.infoPanel.Height;
			this.accessTree.Height= this.infoPanel.Top - this.infoPanel.Margin.Top - this.accessTree.Top;
			this.infoLink.Text= string.Format(ControlLocalizer.Translate(StringResolver.GetString(1999334512)), ControlLocalizer.Translate(StringResolver.GetString(1999334414)));
			this.allowAccessLabel.Checked= this.allowAccess;
			this.LoadTree();
		};
		this.contentPanel.ResumeLayout(false);
		this.contentPanel.PerformLayout();
		this.infoPanel.ResumeLayout(false);
		this.infoPanel.PerformLayout();
		this.infoLayout.ResumeLayout(false);
		this.infoLayout.PerformLayout();
		((ISupportInitialize)(this.errorProvider)).EndInit();
		this.ResumeLayout(false);
	}
}
