using System;

public sealed partial class MagicSiteControl : System.Windows.Forms.UserControl
{
	/// <summary> 
	/// Metodo necessario per il supporto della finestra di progettazione. Non modificare
	/// il contenuto del metodo con l'editor di codice.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("", System.Windows.Forms.HorizontalAlignment.Left);
		System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("", System.Windows.Forms.HorizontalAlignment.Left);
		System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("", System.Windows.Forms.HorizontalAlignment.Left);
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MagicSiteControl));
		this.contentPanel = new System.Windows.Forms.Panel();
		this.statusLabel = new System.Windows.Forms.Label();
		this.avatarBox = new System.Windows.Forms.PictureBox();
		this.templatesPanel = new System.Windows.Forms.Panel();
		this.bottomLayout = new System.Windows.Forms.TableLayoutPanel();
		this.actionToolStrip = new System.Windows.Forms.ToolStrip();
		this.openSplitButton = new System.Windows.Forms.ToolStripSplitButton();
		this.newMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.menuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
		this.folderActionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.deleteFolderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.menuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
		this.largeIconsButton = new System.Windows.Forms.ToolStripButton();
		this.openButton = new System.Windows.Forms.ToolStripButton();
		this.detailsButton = new System.Windows.Forms.ToolStripButton();
		this.toolbarSeparator1 = new System.Windows.Forms.ToolStripSeparator();
		this.groupButton = new System.Windows.Forms.ToolStripButton();
		this.toolbarSeparator2 = new System.Windows.Forms.ToolStripSeparator();
		this.copyButton = new System.Windows.Forms.ToolStripButton();
		this.actionsButton = new System.Windows.Forms.ToolStripButton();
		this.deleteButton = new System.Windows.Forms.ToolStripButton();
		this.moreButton = new System.Windows.Forms.ToolStripButton();
		this.toolbarSeparator3 = new System.Windows.Forms.ToolStripSeparator();
		this.actionButton = new System.Windows.Forms.ToolStripButton();
		this.mainSplitter = new System.Windows.Forms.SplitContainer();
		this.folderTree = new System.Windows.Forms.TreeView();
		this.smallIcons = new System.Windows.Forms.ImageList(this.components);
		this.projectList = new System.Windows.Forms.ListView();
		this.columnNameHeader = new System.Windows.Forms.ColumnHeader();
		this.columnDateHeader = new System.Windows.Forms.ColumnHeader();
		this.columnSizeHeader = new System.Windows.Forms.ColumnHeader();
		this.columnStatusHeader = new System.Windows.Forms.ColumnHeader();
		this.largeIconImages = new System.Windows.Forms.ImageList(this.components);
		this.largeIcons = new System.Windows.Forms.ImageList(this.components);
		this.projectsPanel = new System.Windows.Forms.Panel();
		this.newProjectPanel = new System.Windows.Forms.Panel();
		this.balloonTooltip = new System.Windows.Forms.ToolTip(this.components);
		this.mainLayout = new System.Windows.Forms.TableLayoutPanel();
		this.sidebarPanel = new System.Windows.Forms.Panel();
		this.headerTabsStrip = new System.Windows.Forms.ToolStrip();
		this.statusIcons = new System.Windows.Forms.ImageList(this.components);
		this.statusLabel2 = new System.Windows.Forms.Label();
		this.startPanel = new MarqueeProgressBar();
		this.signInTab = new ImageButton();
		this.signOutTab = new ImageButton();
		this.validationLabel = new UnderlineLabel(this.components);
		this.accountNameLabel = new UnderlineLabel(this.components);
		this.emailLabel = new UnderlineLabel(this.components);
		this.folderMenu = new ImageButton();
		this.newProjectTab = new ImageButton();
		this.projectsTab = new ImageButton();
		this.welcomeLabel = new UnderlineLabel(this.components);
		this.loadingIndicator = new RoundedPanel();
		this.importTab = new ImageButton();
		this.helpTab = new ImageButton();
		this.hintLabel = new UnderlineLabel(this.components);
		this.footerLabel = new UnderlineLabel(this.components);
		this.projectListFilter = new SeparatorLabel();
		this.contentPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.avatarBox)).BeginInit();
		this.templatesPanel.SuspendLayout();
		this.bottomLayout.SuspendLayout();
		this.actionToolStrip.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.mainSplitter)).BeginInit();
		this.mainSplitter.Panel1.SuspendLayout();
		this.mainSplitter.Panel2.SuspendLayout();
		this.mainSplitter.SuspendLayout();
		this.mainLayout.SuspendLayout();
		this.sidebarPanel.SuspendLayout();
		this.loadingIndicator.SuspendLayout();
		this.SuspendLayout();
		// 
		// contentPanel
		// 
		this.contentPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
		this.contentPanel.Controls.Add(this.statusLabel);
		this.contentPanel.Controls.Add(this.signInTab);
		this.contentPanel.Controls.Add(this.signOutTab);
		this.contentPanel.Controls.Add(this.validationLabel);
		this.contentPanel.Controls.Add(this.accountNameLabel);
		this.contentPanel.Controls.Add(this.emailLabel);
		this.contentPanel.Controls.Add(this.folderMenu);
		this.contentPanel.Controls.Add(this.avatarBox);
		this.contentPanel.Controls.Add(this.newProjectTab);
		this.contentPanel.Controls.Add(this.projectsTab);
		this.contentPanel.Dock = System.Windows.Forms.DockStyle.Left;
		this.contentPanel.Location = new System.Drawing.Point(6, 0);
		this.contentPanel.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
		this.contentPanel.Name = "sidebarPanel";
		this.contentPanel.Size = new System.Drawing.Size(182, 790);
		this.contentPanel.TabIndex = 6;
		this.contentPanel.Visible = false;
		// 
		// statusLabel
		// 
		this.statusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left))));
		this.statusLabel.BackColor = System.Drawing.Color.Transparent;
		this.statusLabel.Cursor = System.Windows.Forms.Cursors.Hand;
		this.statusLabel.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.statusLabel.ForeColor = System.Drawing.Color.DarkGray;
		this.statusLabel.Location = new System.Drawing.Point(0, 347);
		this.statusLabel.Name = "sidebarLanguage";
		this.statusLabel.Padding = new System.Windows.Forms.Padding(10);
		this.statusLabel.Size = new System.Drawing.Size(182, 332);
		this.statusLabel.TabIndex = 42;
		this.statusLabel.Text = "sidebarLanguage";
		this.statusLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
		this.statusLabel.Visible = false;
		this.statusLabel.DoubleClick += new System.EventHandler(this.OnNavigatorClick);
		// 
		// avatarBox
		// 
		this.avatarBox.BackColor = System.Drawing.Color.Transparent;
		this.avatarBox.Cursor = System.Windows.Forms.Cursors.Hand;
		this.avatarBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.avatarBox.Location = new System.Drawing.Point(66, 20);
		this.avatarBox.Name = "sidebarLogo";
		this.avatarBox.Size = new System.Drawing.Size(58, 58);
		this.avatarBox.TabIndex = 36;
		this.avatarBox.TabStop = false;
		this.avatarBox.Visible = false;
		this.avatarBox.Click += new System.EventHandler(this.OpenHelpLink);
		// 
		// templatesPanel
		// 
		this.templatesPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
		this.templatesPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.templatesPanel.Controls.Add(this.loadingIndicator);
		this.templatesPanel.Controls.Add(this.bottomLayout);
		this.templatesPanel.Controls.Add(this.helpTab);
		this.templatesPanel.Controls.Add(this.hintLabel);
		this.templatesPanel.Controls.Add(this.footerLabel);
		this.templatesPanel.Controls.Add(this.projectListFilter);
		this.templatesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.templatesPanel.Location = new System.Drawing.Point(0, 0);
		this.templatesPanel.Margin = new System.Windows.Forms.Padding(0);
		this.templatesPanel.Name = "contentHomePanel";
		this.templatesPanel.Size = new System.Drawing.Size(1059, 790);
		this.templatesPanel.TabIndex = 7;
		this.templatesPanel.Visible = false;
		// 
		// bottomLayout
		// 
		this.bottomLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
		this.bottomLayout.ColumnCount = 1;
		this.bottomLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.bottomLayout.Controls.Add(this.actionToolStrip, 0, 0);
		this.bottomLayout.Controls.Add(this.mainSplitter, 0, 1);
		this.bottomLayout.Location = new System.Drawing.Point(23, 98);
		this.bottomLayout.Margin = new System.Windows.Forms.Padding(0);
		this.bottomLayout.Name = "directoriesPanel";
		this.bottomLayout.RowCount = 2;
		this.bottomLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.bottomLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.bottomLayout.Size = new System.Drawing.Size(1012, 672);
		this.bottomLayout.TabIndex = 21;
		this.bottomLayout.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPanelPaint);
		// 
		// actionToolStrip
		// 
		this.actionToolStrip.AllowMerge = false;
		this.actionToolStrip.AutoSize = false;
		this.actionToolStrip.BackColor = System.Drawing.Color.Transparent;
		this.actionToolStrip.CanOverflow = false;
		this.actionToolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
		this.actionToolStrip.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.actionToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
		this.actionToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.openSplitButton,
        this.menuSeparator2,
        this.largeIconsButton,
        this.openButton,
        this.detailsButton,
        this.toolbarSeparator1,
        this.groupButton,
        this.toolbarSeparator2,
        this.copyButton,
        this.actionsButton,
        this.deleteButton,
        this.moreButton,
        this.toolbarSeparator3,
        this.actionButton});
		this.actionToolStrip.Location = new System.Drawing.Point(0, 0);
		this.actionToolStrip.Name = "toolStrip1";
		this.actionToolStrip.Padding = new System.Windows.Forms.Padding(3, 0, 1, 2);
		this.actionToolStrip.Size = new System.Drawing.Size(1012, 35);
		this.actionToolStrip.TabIndex = 0;
		// 
		// openSplitButton
		// 
		this.openSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.openSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.newMenuItem,
        this.menuSeparator1,
        this.folderActionsMenuItem,
        this.deleteFolderMenuItem,
        this.deleteMenuItem});
		this.openSplitButton.Font = new System.Drawing.Font("Segoe UI", 9.75F);
		this.openSplitButton.Image = ImageResources.GetBitmap364();
		this.openSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.openSplitButton.Name = "toolStripSplitButtonDirectoriesView";
		this.openSplitButton.Padding = new System.Windows.Forms.Padding(5);
		this.openSplitButton.Size = new System.Drawing.Size(42, 30);
		this.openSplitButton.ToolTipText = "toolStripSplitButtonDirectoriesView";
		this.openSplitButton.ButtonClick += new System.EventHandler((sender, 
		e) =>
		{
			if (!autoLoadStartPage)
			{
				return;
			}

			this.newMenuItem.Checked = !this.newMenuItem.Checked;
			this.OnShowFoldersToggled(sender, e);
		});
		this.openSplitButton.DropDownOpening += new System.EventHandler(this.OnFolderSelectionChanged);
		// 
		// newMenuItem
		// 
		this.newMenuItem.CheckOnClick = true;
		this.newMenuItem.Name = "toolStripMenuItemDirectoriesTree";
		this.newMenuItem.Size = new System.Drawing.Size(183, 22);
		this.newMenuItem.Text = "toolStripMenuItemDirectoriesTree";
		this.newMenuItem.Click += new System.EventHandler(this.OnShowFoldersToggled);
		// 
		// menuSeparator1
		// 
		this.menuSeparator1.Name = "toolStripSeparator3";
		this.menuSeparator1.Size = new System.Drawing.Size(180, 6);
		// 
		// folderActionsMenuItem
		// 
		this.folderActionsMenuItem.Image = ImageResources.GetBitmap379();
		this.folderActionsMenuItem.Name = "toolStripMenuItemDirectoriesDetails";
		this.folderActionsMenuItem.Size = new System.Drawing.Size(183, 22);
		this.folderActionsMenuItem.Text = "toolStripMenuItemDirectoriesDetails";
		this.folderActionsMenuItem.Click += new System.EventHandler(this.OnNewFolderClick);
		// 
		// deleteFolderMenuItem
		// 
		this.deleteFolderMenuItem.Image = ImageResources.GetBitmap400();
		this.deleteFolderMenuItem.Name = "toolStripMenuItemDirectoriesIcon";
		this.deleteFolderMenuItem.Size = new System.Drawing.Size(183, 22);
		this.deleteFolderMenuItem.Text = "toolStripMenuItemDirectoriesIcon";
		this.deleteFolderMenuItem.Click += new System.EventHandler(this.OnRenameFolderClick);
		// 
		// deleteMenuItem
		// 
		this.deleteMenuItem.Image = ImageResources.GetBitmap313();
		this.deleteMenuItem.Name = "toolStripMenuItemDirectoriesTile";
		this.deleteMenuItem.Size = new System.Drawing.Size(183, 22);
		this.deleteMenuItem.Text = "toolStripMenuItemDirectoriesTile";
		this.deleteMenuItem.Click += new System.EventHandler(this.OnDeleteFolderClick);
		// 
		// menuSeparator2
		// 
		this.menuSeparator2.Name = "toolStripSeparator2";
		this.menuSeparator2.Size = new System.Drawing.Size(6, 33);
		// 
		// largeIconsButton
		// 
		this.largeIconsButton.CheckOnClick = true;
		this.largeIconsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.largeIconsButton.Image = ImageResources.GetBitmap444();
		this.largeIconsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.largeIconsButton.Name = "toolStripButtonDirectoriesRefresh";
		this.largeIconsButton.Padding = new System.Windows.Forms.Padding(5);
		this.largeIconsButton.Size = new System.Drawing.Size(30, 30);
		this.largeIconsButton.Tag = "";
		this.largeIconsButton.ToolTipText = "toolStripButtonDirectoriesRefresh";
		this.largeIconsButton.Click += new System.EventHandler(this.OnViewChanged);
		// 
		// openButton
		// 
		this.openButton.CheckOnClick = true;
		this.openButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.openButton.Image = ImageResources.GetBitmap450();
		this.openButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.openButton.Name = "toolStripButtonDirectoriesUp";
		this.openButton.Padding = new System.Windows.Forms.Padding(5);
		this.openButton.Size = new System.Drawing.Size(30, 30);
		this.openButton.ToolTipText = "toolStripButtonDirectoriesUp";
		this.openButton.Click += new System.EventHandler(this.OnViewChanged);
		// 
		// detailsButton
		// 
		this.detailsButton.CheckOnClick = true;
		this.detailsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.detailsButton.Image = ImageResources.GetBitmap443();
		this.detailsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.detailsButton.Name = "toolStripButtonDirectoriesInternet";
		this.detailsButton.Padding = new System.Windows.Forms.Padding(5);
		this.detailsButton.Size = new System.Drawing.Size(30, 30);
		this.detailsButton.ToolTipText = "toolStripButtonDirectoriesInternet";
		this.detailsButton.Click += new System.EventHandler(this.OnViewChanged);
		// 
		// toolbarSeparator1
		// 
		this.toolbarSeparator1.Name = "toolStripSeparator1";
		this.toolbarSeparator1.Size = new System.Drawing.Size(6, 33);
		// 
		// groupButton
		// 
		this.groupButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.groupButton.Image = ImageResources.GetBitmap421();
		this.groupButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.groupButton.Name = "toolStripButtonDirectoriesCut";
		this.groupButton.Padding = new System.Windows.Forms.Padding(5);
		this.groupButton.Size = new System.Drawing.Size(30, 30);
		this.groupButton.ToolTipText = "toolStripButtonDirectoriesCut";
		this.groupButton.Click += new System.EventHandler(this.OnGroupToggled);
		// 
		// toolbarSeparator2
		// 
		this.toolbarSeparator2.Name = "toolStripSeparator4";
		this.toolbarSeparator2.Size = new System.Drawing.Size(6, 33);
		// 
		// copyButton
		// 
		this.copyButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.copyButton.Image = ImageResources.GetBitmap400();
		this.copyButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.copyButton.Name = "toolStripButtonDirectoriesNewDirectory";
		this.copyButton.Padding = new System.Windows.Forms.Padding(5);
		this.copyButton.Size = new System.Drawing.Size(30, 30);
		this.copyButton.ToolTipText = "toolStripButtonDirectoriesNewDirectory";
		this.copyButton.Click += new System.EventHandler(this.OnRenameProjectClick);
		// 
		// actionsButton
		// 
		this.actionsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.actionsButton.Image = ImageResources.GetBitmap320();
		this.actionsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.actionsButton.Name = "toolStripButtonDirectoriesRename";
		this.actionsButton.Padding = new System.Windows.Forms.Padding(5);
		this.actionsButton.Size = new System.Drawing.Size(30, 30);
		this.actionsButton.ToolTipText = "toolStripButtonDirectoriesRename";
		this.actionsButton.Click += new System.EventHandler(this.OnDuplicateProjectClick);
		// 
		// deleteButton
		// 
		this.deleteButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.deleteButton.Image = ImageResources.GetBitmap312();
		this.deleteButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.deleteButton.Name = "toolStripButtonDirectoriesDelete";
		this.deleteButton.Padding = new System.Windows.Forms.Padding(5);
		this.deleteButton.Size = new System.Drawing.Size(30, 30);
		this.deleteButton.ToolTipText = "toolStripButtonDirectoriesDelete";
		this.deleteButton.Click += new System.EventHandler(this.OnDeleteProjectClick);
		// 
		// moreButton
		// 
		this.moreButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.moreButton.Image = ImageResources.GetBitmap295();
		this.moreButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.moreButton.Name = "toolStripButtonDirectoriesEmpty";
		this.moreButton.Padding = new System.Windows.Forms.Padding(5);
		this.moreButton.Size = new System.Drawing.Size(30, 30);
		this.moreButton.ToolTipText = "toolStripButtonDirectoriesEmpty";
		this.moreButton.Click += new System.EventHandler(this.OnMoreButtonClick);
		// 
		// toolbarSeparator3
		// 
		this.toolbarSeparator3.Name = "toolStripSeparator10";
		this.toolbarSeparator3.Size = new System.Drawing.Size(6, 33);
		// 
		// actionButton
		// 
		this.actionButton.ForeColor = System.Drawing.SystemColors.ControlText;
		this.actionButton.Image = ImageResources.GetBitmap356();
		this.actionButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.actionButton.Name = "toolStripButtonDirectoriesProperties";
		this.actionButton.Padding = new System.Windows.Forms.Padding(5);
		this.actionButton.Size = new System.Drawing.Size(77, 30);
		this.actionButton.Text = "toolStripButtonDirectoriesProperties";
		this.actionButton.Click += new System.EventHandler(this.OnNewProjectClick);
		// 
		// mainSplitter
		// 
		this.mainSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
		this.mainSplitter.Location = new System.Drawing.Point(0, 35);
		this.mainSplitter.Margin = new System.Windows.Forms.Padding(0);
		this.mainSplitter.Name = "splitContainer1";
		// 
		// mainSplitter.Panel1
		// 
		this.mainSplitter.Panel1.Controls.Add(this.folderTree);
		this.mainSplitter.Panel1.Padding = new System.Windows.Forms.Padding(1);
		this.mainSplitter.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPanelPaint);
		this.mainSplitter.Panel1Collapsed = true;
		this.mainSplitter.Panel1MinSize = 100;
		// 
		// mainSplitter.Panel2
		// 
		this.mainSplitter.Panel2.Controls.Add(this.projectList);
		this.mainSplitter.Panel2.Padding = new System.Windows.Forms.Padding(1);
		this.mainSplitter.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPanelPaint);
		this.mainSplitter.Size = new System.Drawing.Size(1012, 637);
		this.mainSplitter.SplitterDistance = 172;
		this.mainSplitter.SplitterWidth = 1;
		this.mainSplitter.TabIndex = 1;
		// 
		// folderTree
		// 
		this.folderTree.AllowDrop = true;
		this.folderTree.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
		this.folderTree.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.folderTree.Dock = System.Windows.Forms.DockStyle.Fill;
		this.folderTree.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.folderTree.FullRowSelect = true;
		this.folderTree.HideSelection = false;
		this.folderTree.ImageIndex = 0;
		this.folderTree.ImageList = this.smallIcons;
		this.folderTree.Indent = 19;
		this.folderTree.ItemHeight = 22;
		this.folderTree.LabelEdit = true;
		this.folderTree.Location = new System.Drawing.Point(1, 1);
		this.folderTree.Margin = new System.Windows.Forms.Padding(0);
		this.folderTree.Name = "directoriesTreeView";
		this.folderTree.SelectedImageIndex = 0;
		this.folderTree.ShowLines = false;
		this.folderTree.ShowRootLines = false;
		this.folderTree.Size = new System.Drawing.Size(170, 98);
		this.folderTree.TabIndex = 2;
		this.folderTree.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.OnFolderLabelEditing);
		this.folderTree.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler((sender, 
		args) =>
		{
			var label = args.Label;
			if (label == null)
			{
				return;
			}

			if (label.Trim().IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) != -1 || label.Trim().StartsWith("~"))
			{
				ImageHelpers.ShowMessage(string.Format(ControlLocalizer.Translate("messageNameNotValid"), "\"") + Environment.NewLine + string.Format(ControlLocalizer.Translate("messageCanNotContainAnyOfTheFollowingCharacters"), "~"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

				args.CancelEdit = true;
				args.Node.BeginEdit();
				return;
			}

			bool retry = false;
			do
			{
				try
				{
					this.businessManager.Projects.RenameFolder((string)args.Node.Parent.Tag, (string)args.Node.Tag, label.Trim(), retry);

					retry = false;
					args.Node.Tag = label.Trim();

					string selectedName = string.Empty;
					if (this.projectList.SelectedItems.Count == 1)
					{
						selectedName = (string)this.projectList.SelectedItems[0].Tag;
						selectedName = System.IO.Path.GetFileName(selectedName);
					}

					this.RefreshProjectList(selectedName);
				}
				catch (NorroTor.BL.Core.Libraries.ProjectIsOpenException)
				{
					retry = ImageHelpers.ShowMessage(ControlLocalizer.Translate("messageExceptionProjectIsOpen"), System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK;
					args.CancelEdit = !retry;
				}
				catch (NorroTor.BL.Core.Libraries.DestinationAlreadyExistException)
				{
					ImageHelpers.ShowMessage(ControlLocalizer.Translate("messageNameAlreadyExists"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

					args.CancelEdit = true;
					args.Node.BeginEdit();
					retry = false;
				}
				catch (NorroTor.BL.Core.Libraries.SourceNotFoundException)
				{
					args.CancelEdit = true;
					retry = false;
				}
			} while (retry);
		});
		this.folderTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler((sender, 
		e) =>
		{
			if (this.dragSourceNode != null)
			{
				return;
			}

			this.RefreshProjectList();
		});
		this.folderTree.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnDragDropProject);
		this.folderTree.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnDragEnterProject);
		this.folderTree.DragOver += new System.Windows.Forms.DragEventHandler(this.OnDragOverFolder);
		this.folderTree.KeyDown += new System.Windows.Forms.KeyEventHandler((sender, 
		e) =>
		{
			if (!autoLoadStartPage)
			{
				return;
			}

			if (e.KeyData == System.Windows.Forms.Keys.F2)
			{
				this.OnRenameFolderClick(sender, System.EventArgs.Empty);
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Delete)
			{
				this.OnDeleteFolderClick(sender, System.EventArgs.Empty);
			}
		});
		// 
		// smallIcons
		// 
		this.smallIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
		this.smallIcons.ImageSize = new System.Drawing.Size(16, 16);
		this.smallIcons.TransparentColor = System.Drawing.Color.Transparent;
		// 
		// projectList
		// 
		this.projectList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
		this.projectList.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.projectList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.columnNameHeader,
        this.columnDateHeader,
        this.columnSizeHeader,
        this.columnStatusHeader});
		this.projectList.Dock = System.Windows.Forms.DockStyle.Fill;
		this.projectList.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.projectList.FullRowSelect = true;
		listViewGroup1.Header = "";
		listViewGroup1.Name = "";
		listViewGroup2.Header = "";
		listViewGroup2.Name = "";
		listViewGroup3.Header = "";
		listViewGroup3.Name = "";
		this.projectList.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
        listViewGroup1,
        listViewGroup2,
        listViewGroup3});
		this.projectList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
		this.projectList.HideSelection = false;
		this.projectList.LabelEdit = true;
		this.projectList.LargeImageList = this.largeIconImages;
		this.projectList.Location = new System.Drawing.Point(1, 1);
		this.projectList.Margin = new System.Windows.Forms.Padding(0);
		this.projectList.MultiSelect = false;
		this.projectList.Name = "directoriesListView";
		this.projectList.ShowItemToolTips = true;
		this.projectList.Size = new System.Drawing.Size(1010, 635);
		this.projectList.SmallImageList = this.largeIcons;
		this.projectList.TabIndex = 0;
		this.projectList.TileSize = new System.Drawing.Size(360, 155);
		this.projectList.UseCompatibleStateImageBehavior = false;
		this.projectList.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.OnProjectLabelEdited);
		this.projectList.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.OnProjectItemDrag);
		this.projectList.SelectedIndexChanged += new System.EventHandler(this.OnProjectSelectionChanged);
		this.projectList.DoubleClick += new System.EventHandler(this.OnOpenProjectClick);
		this.projectList.KeyDown += new System.Windows.Forms.KeyEventHandler((sender, 
		e) =>
		{
			if (!autoLoadStartPage)
			{
				return;
			}

			if (e.KeyData == System.Windows.Forms.Keys.F2)
			{
				this.OnRenameProjectClick(sender, System.EventArgs.Empty);
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Delete)
			{
				this.OnDeleteProjectClick(sender, System.EventArgs.Empty);
			}
		});
		// 
		// columnNameHeader
		// 
		this.columnNameHeader.Name = "columnHeaderName";
		this.columnNameHeader.Text = "columnHeaderName";
		this.columnNameHeader.Width = 170;
		// 
		// columnDateHeader
		// 
		this.columnDateHeader.Name = "columnHeaderLocation";
		this.columnDateHeader.Text = "columnHeaderLocation";
		this.columnDateHeader.Width = 340;
		// 
		// columnSizeHeader
		// 
		this.columnSizeHeader.Name = "columnHeaderModificationDate";
		this.columnSizeHeader.Text = "columnHeaderModificationDate";
		this.columnSizeHeader.Width = 133;
		// 
		// columnStatusHeader
		// 
		this.columnStatusHeader.Name = "columnHeaderSize";
		this.columnStatusHeader.Text = "columnHeaderSize";
		this.columnStatusHeader.Width = 66;
		// 
		// largeIconImages
		// 
		this.largeIconImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
		this.largeIconImages.ImageSize = new System.Drawing.Size(250, 200);
		this.largeIconImages.TransparentColor = System.Drawing.Color.Transparent;
		// 
		// largeIcons
		// 
		this.largeIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
		this.largeIcons.ImageSize = new System.Drawing.Size(16, 16);
		this.largeIcons.TransparentColor = System.Drawing.Color.Empty;
		// 
		// projectsPanel
		// 
		this.projectsPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
		this.projectsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.projectsPanel.Location = new System.Drawing.Point(0, 0);
		this.projectsPanel.Margin = new System.Windows.Forms.Padding(0);
		this.projectsPanel.Name = "contentWorkingPanel";
		this.projectsPanel.Size = new System.Drawing.Size(1059, 790);
		this.projectsPanel.TabIndex = 9;
		// 
		// newProjectPanel
		// 
		this.newProjectPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
		this.newProjectPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.newProjectPanel.Location = new System.Drawing.Point(0, 0);
		this.newProjectPanel.Margin = new System.Windows.Forms.Padding(0);
		this.newProjectPanel.Name = "exceptionPanel";
		this.newProjectPanel.Size = new System.Drawing.Size(1059, 790);
		this.newProjectPanel.TabIndex = 9;
		// 
		// balloonTooltip
		// 
		this.balloonTooltip.BackColor = System.Drawing.Color.FromArgb(40, 56, 72);
		this.balloonTooltip.ForeColor = System.Drawing.Color.White;
		this.balloonTooltip.IsBalloon = true;
		this.balloonTooltip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
		// 
		// mainLayout
		// 
		this.mainLayout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
		this.mainLayout.ColumnCount = 2;
		this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 188F));
		this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.mainLayout.Controls.Add(this.contentPanel, 0, 0);
		this.mainLayout.Controls.Add(this.sidebarPanel, 1, 0);
		this.mainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
		this.mainLayout.Location = new System.Drawing.Point(0, 0);
		this.mainLayout.Margin = new System.Windows.Forms.Padding(0);
		this.mainLayout.Name = "masterPanel";
		this.mainLayout.RowCount = 1;
		this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.mainLayout.Size = new System.Drawing.Size(1247, 790);
		this.mainLayout.TabIndex = 10;
		// 
		// sidebarPanel
		// 
		this.sidebarPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
		this.sidebarPanel.Controls.Add(this.templatesPanel);
		this.sidebarPanel.Controls.Add(this.projectsPanel);
		this.sidebarPanel.Controls.Add(this.newProjectPanel);
		this.sidebarPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.sidebarPanel.Location = new System.Drawing.Point(188, 0);
		this.sidebarPanel.Margin = new System.Windows.Forms.Padding(0);
		this.sidebarPanel.Name = "screenPanel";
		this.sidebarPanel.Size = new System.Drawing.Size(1059, 790);
		this.sidebarPanel.TabIndex = 0;
		// 
		// headerTabsStrip
		// 
		this.headerTabsStrip.AccessibleName = "toolStripHeaderTabs";
		this.headerTabsStrip.AccessibleRole = System.Windows.Forms.AccessibleRole.ButtonDropDown;
		this.headerTabsStrip.AllowMerge = false;
		this.headerTabsStrip.Anchor = System.Windows.Forms.AnchorStyles.Top;
		this.headerTabsStrip.AutoSize = false;
		this.headerTabsStrip.BackColor = System.Drawing.Color.White;
		this.headerTabsStrip.CanOverflow = false;
		this.headerTabsStrip.Dock = System.Windows.Forms.DockStyle.None;
		this.headerTabsStrip.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.headerTabsStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
		this.headerTabsStrip.Location = new System.Drawing.Point(133, 12);
		this.headerTabsStrip.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.headerTabsStrip.Name = "toolStripHeaderTabs";
		this.headerTabsStrip.Size = new System.Drawing.Size(136, 43);
		this.headerTabsStrip.Stretch = true;
		this.headerTabsStrip.TabIndex = 10;
		// 
		// statusIcons
		// 
		this.statusIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
		this.statusIcons.ImageSize = new System.Drawing.Size(175, 140);
		this.statusIcons.TransparentColor = System.Drawing.Color.Transparent;
		// 
		// statusLabel2
		// 
		this.statusLabel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
		this.statusLabel2.Image = ((System.Drawing.Image)(resources.GetObject("gfz.Image")));
		this.statusLabel2.Location = new System.Drawing.Point(563, 724);
		this.statusLabel2.Name = "labelPoweredBy";
		this.statusLabel2.Size = new System.Drawing.Size(120, 27);
		this.statusLabel2.TabIndex = 25;
		// 
		// startPanel
		// 
		this.startPanel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
		this.startPanel.Indeterminate = true;
		this.startPanel.Location = new System.Drawing.Point(583, 765);
		this.startPanel.Name = "panelLocalizationBar1920x1080";
		this.startPanel.Size = new System.Drawing.Size(80, 5);
		this.startPanel.TabIndex = 43;
		this.startPanel.Value = 0;
		// 
		// signInTab
		// 
		this.signInTab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.signInTab.BackColor = System.Drawing.Color.Transparent;
		this.signInTab.NormalBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
		this.signInTab.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1998600619))));
		this.signInTab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.signInTab.CausesValidation = false;
		this.signInTab.Cursor = System.Windows.Forms.Cursors.Hand;
		this.signInTab.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.signInTab.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.signInTab.NormalForeColor = System.Drawing.Color.FromArgb(49, 49, 49);
		this.signInTab.CheckedBackColor = System.Drawing.Color.Transparent;
		this.signInTab.NormalImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1998600265))));
		this.signInTab.LabelFont = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.signInTab.TextPadding = new System.Windows.Forms.Padding(48, 0, 5, 0);
		this.signInTab.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		this.signInTab.Mode = ImageButton.ButtonState.Normal;
		this.signInTab.Location = new System.Drawing.Point(0, 679);
		this.signInTab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
		this.signInTab.Name = "sidebarSettings";
		this.signInTab.Size = new System.Drawing.Size(182, 50);
		this.signInTab.TabIndex = 41;
		this.signInTab.Text = "sidebarSettings";
		this.signInTab.ToolTipText = null;
		this.signInTab.Visible = false;
		this.signInTab.AddClickListener(new System.Windows.Forms.MouseEventHandler(this.OnToolbarMouseUp));
		// 
		// signOutTab
		// 
		this.signOutTab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.signOutTab.BackColor = System.Drawing.Color.Transparent;
		this.signOutTab.NormalBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
		this.signOutTab.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1998600313))));
		this.signOutTab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.signOutTab.CausesValidation = false;
		this.signOutTab.Cursor = System.Windows.Forms.Cursors.Hand;
		this.signOutTab.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.signOutTab.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.signOutTab.NormalForeColor = System.Drawing.Color.FromArgb(49, 49, 49);
		this.signOutTab.CheckedBackColor = System.Drawing.Color.Transparent;
		this.signOutTab.NormalImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1998600222))));
		this.signOutTab.LabelFont = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.signOutTab.TextPadding = new System.Windows.Forms.Padding(48, 0, 5, 0);
		this.signOutTab.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		this.signOutTab.Mode = ImageButton.ButtonState.Normal;
		this.signOutTab.Location = new System.Drawing.Point(0, 731);
		this.signOutTab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 20);
		this.signOutTab.Name = "sidebarAbout";
		this.signOutTab.Size = new System.Drawing.Size(182, 50);
		this.signOutTab.TabIndex = 40;
		this.signOutTab.Text = "sidebarAbout";
		this.signOutTab.ToolTipText = null;
		this.signOutTab.Visible = false;
		this.signOutTab.AddClickListener(new System.Windows.Forms.MouseEventHandler(this.OnCheckUpdatesClick));
		// 
		// validationLabel
		// 
		this.validationLabel.AutoEllipsis = true;
		this.validationLabel.Cursor = System.Windows.Forms.Cursors.Hand;
		this.validationLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.validationLabel.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
		this.validationLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.validationLabel.UnderlineOnHover = true;
		this.validationLabel.Location = new System.Drawing.Point(25, 107);
		this.validationLabel.Margin = new System.Windows.Forms.Padding(25, 0, 25, 0);
		this.validationLabel.Name = "sidebarWeb";
		this.validationLabel.Size = new System.Drawing.Size(138, 15);
		this.validationLabel.TabIndex = 39;
		this.validationLabel.Text = "sidebarWeb";
		this.validationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.validationLabel.Visible = false;
		this.validationLabel.Click += new System.EventHandler(this.OpenHelpLink);
		// 
		// accountNameLabel
		// 
		this.accountNameLabel.AutoEllipsis = true;
		this.accountNameLabel.BackColor = System.Drawing.Color.Transparent;
		this.accountNameLabel.Cursor = System.Windows.Forms.Cursors.Hand;
		this.accountNameLabel.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.accountNameLabel.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
		this.accountNameLabel.UnderlineOnHover = true;
		this.accountNameLabel.Location = new System.Drawing.Point(25, 81);
		this.accountNameLabel.Margin = new System.Windows.Forms.Padding(25, 0, 25, 0);
		this.accountNameLabel.Name = "sidebarWebTitle";
		this.accountNameLabel.Size = new System.Drawing.Size(138, 22);
		this.accountNameLabel.TabIndex = 37;
		this.accountNameLabel.Text = "sidebarWebTitle";
		this.accountNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.accountNameLabel.Visible = false;
		this.accountNameLabel.Click += new System.EventHandler(this.OpenHelpLink);
		// 
		// emailLabel
		// 
		this.emailLabel.AutoEllipsis = true;
		this.emailLabel.Cursor = System.Windows.Forms.Cursors.Hand;
		this.emailLabel.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.emailLabel.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
		this.emailLabel.UnderlineOnHover = true;
		this.emailLabel.Location = new System.Drawing.Point(25, 129);
		this.emailLabel.Margin = new System.Windows.Forms.Padding(25, 0, 25, 0);
		this.emailLabel.Name = "sidebarWebDescription";
		this.emailLabel.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
		this.emailLabel.Size = new System.Drawing.Size(138, 15);
		this.emailLabel.TabIndex = 38;
		this.emailLabel.Text = "sidebarWebDescription";
		this.emailLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.emailLabel.Visible = false;
		this.emailLabel.Click += new System.EventHandler(this.OpenHelpLink);
		// 
		// folderMenu
		// 
		this.folderMenu.BackColor = System.Drawing.Color.Transparent;
		this.folderMenu.NormalBackColor = System.Drawing.Color.Transparent;
		this.folderMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1998600326))));
		this.folderMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.folderMenu.BoldWhenChecked = true;
		this.folderMenu.CausesValidation = false;
		this.folderMenu.Cursor = System.Windows.Forms.Cursors.Hand;
		this.folderMenu.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.folderMenu.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.folderMenu.NormalForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.folderMenu.CheckedBackColor = System.Drawing.Color.Transparent;
		this.folderMenu.NormalImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1998600352))));
		this.folderMenu.CheckedImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1998600382))));
		this.folderMenu.LabelFont = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.folderMenu.TextPadding = new System.Windows.Forms.Padding(48, 0, 5, 0);
		this.folderMenu.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		this.folderMenu.Mode = ImageButton.ButtonState.Radio;
		this.folderMenu.Location = new System.Drawing.Point(0, 297);
		this.folderMenu.Margin = new System.Windows.Forms.Padding(0);
		this.folderMenu.Name = "sidebarNew";
		this.folderMenu.Size = new System.Drawing.Size(182, 50);
		this.folderMenu.TabIndex = 2;
		this.folderMenu.Text = "sidebarNew";
		this.folderMenu.ToolTipText = null;
		this.folderMenu.Visible = false;
		this.folderMenu.AddClickListener(new System.Windows.Forms.MouseEventHandler(this.OnMenuMouseUp));
		// 
		// newProjectTab
		// 
		this.newProjectTab.BackColor = System.Drawing.Color.Transparent;
		this.newProjectTab.NormalBackColor = System.Drawing.Color.Transparent;
		this.newProjectTab.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1998600041))));
		this.newProjectTab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.newProjectTab.BoldWhenChecked = true;
		this.newProjectTab.CausesValidation = false;
		this.newProjectTab.Cursor = System.Windows.Forms.Cursors.Hand;
		this.newProjectTab.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.newProjectTab.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.newProjectTab.NormalForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.newProjectTab.CheckedBackColor = System.Drawing.Color.Transparent;
		this.newProjectTab.NormalImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1998599946))));
		this.newProjectTab.CheckedImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1998599971))));
		this.newProjectTab.LabelFont = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.newProjectTab.TextPadding = new System.Windows.Forms.Padding(48, 0, 5, 0);
		this.newProjectTab.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		this.newProjectTab.Mode = ImageButton.ButtonState.Radio;
		this.newProjectTab.Location = new System.Drawing.Point(0, 245);
		this.newProjectTab.Margin = new System.Windows.Forms.Padding(0);
		this.newProjectTab.Name = "sidebarOpen";
		this.newProjectTab.Size = new System.Drawing.Size(182, 50);
		this.newProjectTab.TabIndex = 4;
		this.newProjectTab.Text = "sidebarOpen";
		this.newProjectTab.ToolTipText = null;
		this.newProjectTab.Visible = false;
		this.newProjectTab.AddClickListener(new System.Windows.Forms.MouseEventHandler(this.OnMenuMouseUp));
		// 
		// projectsTab
		// 
		this.projectsTab.BackColor = System.Drawing.Color.Transparent;
		this.projectsTab.NormalBackColor = System.Drawing.Color.Transparent;
		this.projectsTab.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1998600140))));
		this.projectsTab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.projectsTab.BoldWhenChecked = true;
		this.projectsTab.CausesValidation = false;
		this.projectsTab.Cursor = System.Windows.Forms.Cursors.Hand;
		this.projectsTab.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.projectsTab.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.projectsTab.NormalForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.projectsTab.CheckedBackColor = System.Drawing.Color.Transparent;
		this.projectsTab.NormalImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1998600174))));
		this.projectsTab.CheckedImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1998600068))));
		this.projectsTab.LabelFont = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.projectsTab.TextPadding = new System.Windows.Forms.Padding(48, 0, 5, 0);
		this.projectsTab.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		this.projectsTab.Mode = ImageButton.ButtonState.Radio;
		this.projectsTab.Checked = true;
		this.projectsTab.Location = new System.Drawing.Point(0, 193);
		this.projectsTab.Margin = new System.Windows.Forms.Padding(0);
		this.projectsTab.Name = "sidebarRecent";
		this.projectsTab.Size = new System.Drawing.Size(182, 50);
		this.projectsTab.TabIndex = 3;
		this.projectsTab.Text = "sidebarRecent";
		this.projectsTab.ToolTipText = null;
		this.projectsTab.Visible = false;
		this.projectsTab.AddClickListener(new System.Windows.Forms.MouseEventHandler(this.OnMenuMouseUp));
		// 
		// welcomeLabel
		// 
		this.welcomeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
		this.welcomeLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.welcomeLabel.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.welcomeLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.welcomeLabel.Location = new System.Drawing.Point(0, 242);
		this.welcomeLabel.Margin = new System.Windows.Forms.Padding(0);
		this.welcomeLabel.Name = "labelRecentProjects";
		this.welcomeLabel.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
		this.welcomeLabel.Size = new System.Drawing.Size(210, 33);
		this.welcomeLabel.TabIndex = 7;
		this.welcomeLabel.Text = "labelRecentProjects";
		this.welcomeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// loadingIndicator
		// 
		this.loadingIndicator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.loadingIndicator.Controls.Add(this.importTab);
		this.loadingIndicator.Location = new System.Drawing.Point(957, 8);
		this.loadingIndicator.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
		this.loadingIndicator.Name = "contentHomePanelLocalization";
		this.loadingIndicator.Size = new System.Drawing.Size(78, 66);
		this.loadingIndicator.TabIndex = 22;
		// 
		// importTab
		// 
		this.importTab.BackColor = System.Drawing.Color.FromArgb(251, 251, 251);
		this.importTab.NormalBackColor = System.Drawing.Color.FromArgb(251, 251, 251);
		this.importTab.BackgroundImage = ImageResources.GetBitmap187();
		this.importTab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		this.importTab.CausesValidation = false;
		this.importTab.Cursor = System.Windows.Forms.Cursors.Hand;
		this.importTab.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.importTab.CheckedBackColor = System.Drawing.Color.FromArgb(251, 251, 251);
		this.importTab.NormalImage = ImageResources.GetBitmap187();
		this.importTab.LabelFont = new System.Drawing.Font("Segoe UI", 9F);
		this.importTab.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
		this.importTab.Mode = ImageButton.ButtonState.Normal;
		this.importTab.Location = new System.Drawing.Point(4, 4);
		this.importTab.Margin = new System.Windows.Forms.Padding(0);
		this.importTab.Name = "contentHomePanelClose";
		this.importTab.Size = new System.Drawing.Size(71, 54);
		this.importTab.TabIndex = 6;
		this.importTab.Text = "sidebarNew";
		this.importTab.ToolTipText = null;
		this.importTab.AddClickListener(new System.Windows.Forms.MouseEventHandler((sender, 
		e) =>
		{
			if (!autoLoadStartPage)
			{
				return;
			}

			this.RunSecondPass();
		}));
		// 
		// helpTab
		// 
		this.helpTab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.helpTab.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
		this.helpTab.NormalBackColor = System.Drawing.Color.FromArgb(249, 249, 249);
		this.helpTab.BackgroundImage = ImageResources.GetBitmap188();
		this.helpTab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		this.helpTab.CausesValidation = false;
		this.helpTab.Cursor = System.Windows.Forms.Cursors.Hand;
		this.helpTab.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.helpTab.CheckedBackColor = System.Drawing.Color.FromArgb(249, 249, 249);
		this.helpTab.NormalImage = ImageResources.GetBitmap188();
		this.helpTab.DisabledImage = ImageResources.GetBitmap189();
		this.helpTab.LabelFont = new System.Drawing.Font("Segoe UI", 9F);
		this.helpTab.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
		this.helpTab.Mode = ImageButton.ButtonState.Normal;
		this.helpTab.Location = new System.Drawing.Point(863, 11);
		this.helpTab.Margin = new System.Windows.Forms.Padding(0);
		this.helpTab.Name = "contentHomePanelNew";
		this.helpTab.Size = new System.Drawing.Size(84, 54);
		this.helpTab.TabIndex = 0;
		this.helpTab.Text = "buttonNew";
		this.helpTab.ToolTipText = null;
		this.helpTab.Visible = false;
		// 
		// hintLabel
		// 
		this.hintLabel.AutoSize = true;
		this.hintLabel.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.hintLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.hintLabel.Location = new System.Drawing.Point(17, 7);
		this.hintLabel.Margin = new System.Windows.Forms.Padding(0);
		this.hintLabel.Name = "labelStart";
		this.hintLabel.Size = new System.Drawing.Size(166, 37);
		this.hintLabel.TabIndex = 6;
		this.hintLabel.Text = "labelStart";
		this.hintLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// footerLabel
		// 
		this.footerLabel.AutoSize = true;
		this.footerLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.footerLabel.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
		this.footerLabel.Location = new System.Drawing.Point(21, 52);
		this.footerLabel.Margin = new System.Windows.Forms.Padding(0);
		this.footerLabel.Name = "labelStartProject";
		this.footerLabel.Size = new System.Drawing.Size(78, 15);
		this.footerLabel.TabIndex = 7;
		this.footerLabel.Text = "labelStartProject";
		this.footerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// projectListFilter
		// 
		this.projectListFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
		this.projectListFilter.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
		this.projectListFilter.LineColor = System.Drawing.Color.Silver;
		this.projectListFilter.Location = new System.Drawing.Point(25, 79);
		this.projectListFilter.Name = "label3";
		this.projectListFilter.Size = new System.Drawing.Size(1010, 12);
		this.projectListFilter.TabIndex = 8;
		this.projectListFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// MagicSiteControl
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
		this.Controls.Add(this.startPanel);
		this.Controls.Add(this.statusLabel2);
		this.Controls.Add(this.mainLayout);
		this.Name = "FormMain";
		this.Size = new System.Drawing.Size(1247, 790);
		this.contentPanel.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.avatarBox)).EndInit();
		this.templatesPanel.ResumeLayout(false);
		this.templatesPanel.PerformLayout();
		this.bottomLayout.ResumeLayout(false);
		this.actionToolStrip.ResumeLayout(false);
		this.actionToolStrip.PerformLayout();
		this.mainSplitter.Panel1.ResumeLayout(false);
		this.mainSplitter.Panel2.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.mainSplitter)).EndInit();
		this.mainSplitter.ResumeLayout(false);
		this.mainLayout.ResumeLayout(false);
		this.sidebarPanel.ResumeLayout(false);
		this.loadingIndicator.ResumeLayout(false);
		this.ResumeLayout(false);

	}
}
