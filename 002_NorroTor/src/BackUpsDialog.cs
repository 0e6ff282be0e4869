/*
 * Dialog for managing a project's backups: it lists them newest first and lets the user create,
 * rename, remove and recover them, and edit the automatic-removal settings kept in the project's
 * metadata. Each action calls the shared ProjectsLibrary with the project location and name given
 * to the constructor. After creating a backup, LoadBackUps rebuilds the list from the library.
 * SaveSettings writes the option fields back to the metadata before a backup is created and again
 * when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NorroTor.BL.Core;
using NorroTor.Core.Providers;
using NorroTor.UI;

public sealed class BackUpsDialog : Form
{
	private string projectLocation;

	private string projectName;

	private System.ComponentModel.IContainer components;

	private Panel mainPanel;

	private RoundedButton removeButton;

	private RoundedButton recoverButton;

	private RoundedButton renameButton;

	private SeparatorLabel optionsSeparator;

	private ListView backUpsListView;

	private ColumnHeader descriptionColumn;

	private SeparatorLabel backUpsSeparator;

	private ActionLabel backUpBeforeRecoverCheckBox;

	private ColumnHeader createdColumn;

	private RoundedButton createButton;

	private ActionLabel autoRemovalCheckBox;

	private DynamicFieldControl removeAfterDaysField;

	private DynamicFieldControl keepAtLeastField;

	private RoundedButton closeButton;

	private RoundedPanel infoPanel;

	private System.Windows.Forms.TableLayoutPanel infoTableLayout;

	private System.Windows.Forms.Label infoIconLabel;

	private UnderlineLabel infoLinkLabel;

	private NorroTor.BL.Core.Libraries.ProjectsLibrary projects = NorroTor.BL.Core.BLManager.GetInstance().Projects;

	public BackUpsDialog(string projectLocation, string projectName)
	{
		InitializeComponent();
		ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1999194224));
		// Places the days field just right of the auto-removal label, so the label's localized
		// width decides where it goes.
		removeAfterDaysField.Left = autoRemovalCheckBox.Left + autoRemovalCheckBox.Width;
		this.projectLocation = projectLocation;
		this.projectName = projectName;
	}

	private void OnDialogLoad(object sender, EventArgs e)
	{
		ImageHelpers.SetWindowBorderColor(Handle, 16382457);
		LoadBackUps();
		// Runs the selection handler once with nothing selected, so rename, recover and remove
		// start disabled.
		BackUpsListView_SelectedIndexChanged(null, EventArgs.Empty);
		// Fits the info panel to its auto-sized table plus padding; with the designer values that
		// is 68 + 4 + 4 = 76.
		infoPanel.Height = infoTableLayout.Height + infoPanel.Padding.Top + infoPanel.Padding.Bottom;
	}

	private void CreateButton_Click(object sender, EventArgs e)
	{
		// Saves the option fields first so the backup is made under the settings now shown.
		SaveSettings();
		string text = projects.BackUp(projectLocation, projectName, ControlLocalizer.Translate(StringResolver.GetString(1999194119)));
		if (text != null)
		{
			LoadBackUps(text);
			if (backUpsListView.Items.Count > 0)
			{
				// After sorting, item 0 has the latest Created time, so the new backup's label is
				// opened for naming.
				backUpsListView.Items[0].BeginEdit();
			}
		}
		else
		{
			ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999194145)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}

	private void RenameButton_Click(object sender, EventArgs e)
	{
		if (backUpsListView.SelectedItems.Count > 0)
		{
			backUpsListView.SelectedItems[0].BeginEdit();
		}
	}

	private void BackUpsListView_AfterLabelEdit(object sender, LabelEditEventArgs e)
	{
		// A null Label means the edit was cancelled, so nothing is renamed; the Tag holds the
		// backup ID.
		if (e.Label != null && !projects.RenameBackUp(projectLocation, projectName, (string)backUpsListView.Items[e.Item].Tag, e.Label))
		{
			ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999194145)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}

	private void RemoveButton_Click(object sender, EventArgs e)
	{
		if (backUpsListView.SelectedItems.Count == 0)
		{
			return;
		}
		if (ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999194287)), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
		{
			return;
		}
		// Each pass either removes the first selected item or deselects it, so the selection
		// shrinks every time and the loop ends; failed removals stay in the list unselected.
		while (backUpsListView.SelectedItems.Count > 0)
		{
			if (projects.RemoveBackUp(projectLocation, projectName, (string)backUpsListView.SelectedItems[0].Tag))
			{
				backUpsListView.Items.Remove(backUpsListView.SelectedItems[0]);
			}
			else
			{
				backUpsListView.SelectedItems[0].Selected = false;
			}
		}
	}

	private void BackUpsListView_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Recover and rename act on one backup only, while remove accepts any non-empty selection.
		recoverButton.Enabled = (renameButton.Enabled = backUpsListView.SelectedItems.Count == 1);
		removeButton.Enabled = backUpsListView.SelectedItems.Count > 0;
	}

	private void AutoRemovalCheckBox_Click(object sender, EventArgs e)
	{
		removeAfterDaysField.Enabled = (keepAtLeastField.Enabled = autoRemovalCheckBox.Checked);
	}

	private int CompareByCreatedDescending(NorroTor.BL.Core.Libraries.BackUp first, NorroTor.BL.Core.Libraries.BackUp second)
	{
		// Arguments are swapped to sort descending: a backup created later compares as smaller and
		// comes first.
		return second.Created.CompareTo(first.Created);
	}

	private void LoadBackUps(string selectedId = null)
	{
		int selectedIndex = -1;
		backUpsListView.BeginUpdate();
		backUpsListView.Items.Clear();
		NorroTor.BL.Core.Libraries.ProjectMetadata projectMetadata = projects.GetMetadata(projectLocation, projectName);
		NorroTor.BL.Core.Libraries.ProjectBackups projectBackups = projects.GetBackups(projectLocation, projectName);
		projectBackups.BackUps.Sort(CompareByCreatedDescending);
		for (int i = 0; i < projectBackups.BackUps.Count; i++)
		{
			ListViewItem listViewItem = backUpsListView.Items.Add(projectBackups.BackUps[i].Description);
			listViewItem.SubItems.Add(projectBackups.BackUps[i].Created.ToShortDateString() + StringResolver.GetString(1998640923) + projectBackups.BackUps[i].Created.ToShortTimeString());
			listViewItem.Tag = projectBackups.BackUps[i].ID;
			// Records the row whose ID matches selectedId so its label can be opened for editing
			// once the list is rebuilt.
			if (selectedId == projectBackups.BackUps[i].ID)
			{
				selectedIndex = i;
			}
		}
		backUpsListView.EndUpdate();
		// Enables both number fields and sets the checkbox from the stored AutomaticBackupRemoval
		// flag.
		bool automaticRemoval = projectMetadata.AutomaticBackupRemoval;
		removeAfterDaysField.Enabled = (keepAtLeastField.Enabled = automaticRemoval);
		autoRemovalCheckBox.Checked = automaticRemoval;
		removeAfterDaysField.NumericValue = projectMetadata.RemoveBackupAfterDays;
		keepAtLeastField.NumericValue = projectMetadata.BackupToKeepAtLeast;
		if (selectedIndex != -1)
		{
			backUpsListView.Items[selectedIndex].BeginEdit();
		}
	}

	private void SaveSettings()
	{
		NorroTor.BL.Core.Libraries.ProjectMetadata projectMetadata = projects.GetMetadata(projectLocation, projectName);
		projectMetadata.AutomaticBackupRemoval = autoRemovalCheckBox.Checked;
		projectMetadata.RemoveBackupAfterDays = (int)removeAfterDaysField.NumericValue;
		// Keeps at least one backup even if the field reads 0, e.g. 0 becomes 1.
		projectMetadata.BackupToKeepAtLeast = Math.Max((int)keepAtLeastField.NumericValue, 1);
		projectMetadata.SafeSaveWithRollback(FileSystemProvider.FileSystem, Path.Combine(BLManager.GetInstance().GlobalSettings.ProjectsFolder, projectLocation, projectName));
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
	/// In the recover handler, a safety backup is made first when that option is checked, and
	/// recovery is abandoned if it fails. If the project is open, the user is asked, and OK retries
	/// with force set; success shows a message and disposes the dialog.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(BackUpsDialog));
		mainPanel = new Panel();
		infoPanel = new RoundedPanel();
		infoTableLayout = new System.Windows.Forms.TableLayoutPanel();
		infoIconLabel = new System.Windows.Forms.Label();
		infoLinkLabel = new UnderlineLabel(components);
		keepAtLeastField = new DynamicFieldControl();
		removeAfterDaysField = new DynamicFieldControl();
		autoRemovalCheckBox = new ActionLabel();
		createButton = new RoundedButton();
		backUpBeforeRecoverCheckBox = new ActionLabel();
		backUpsSeparator = new SeparatorLabel();
		removeButton = new RoundedButton();
		recoverButton = new RoundedButton();
		renameButton = new RoundedButton();
		optionsSeparator = new SeparatorLabel();
		backUpsListView = new ListView();
		descriptionColumn = new ColumnHeader();
		createdColumn = new ColumnHeader();
		closeButton = new RoundedButton();
		mainPanel.SuspendLayout();
		infoPanel.SuspendLayout();
		infoTableLayout.SuspendLayout();
		SuspendLayout();
		mainPanel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		mainPanel.BackColor = Color.White;
		mainPanel.Controls.Add(infoPanel);
		mainPanel.Controls.Add(keepAtLeastField);
		mainPanel.Controls.Add(removeAfterDaysField);
		mainPanel.Controls.Add(autoRemovalCheckBox);
		mainPanel.Controls.Add(createButton);
		mainPanel.Controls.Add(backUpBeforeRecoverCheckBox);
		mainPanel.Controls.Add(backUpsSeparator);
		mainPanel.Controls.Add(removeButton);
		mainPanel.Controls.Add(recoverButton);
		mainPanel.Controls.Add(renameButton);
		mainPanel.Controls.Add(optionsSeparator);
		mainPanel.Controls.Add(backUpsListView);
		mainPanel.Location = new Point(11, 4);
		mainPanel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 7);
		mainPanel.Name = StringResolver.GetString(1998638208);
		mainPanel.Size = new Size(532, 475);
		mainPanel.TabIndex = 0;
		mainPanel.Paint += delegate(object sender, PaintEventArgs e)
		{
			ImageHelpers.DrawBorder(e.Graphics, mainPanel);
		};
		infoPanel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		infoPanel.Controls.Add(infoTableLayout);
		infoPanel.Location = new Point(22, 369);
		infoPanel.Margin = new System.Windows.Forms.Padding(3, 15, 3, 20);
		infoPanel.Name = StringResolver.GetString(1999194562);
		infoPanel.Padding = new System.Windows.Forms.Padding(4);
		infoPanel.Size = new Size(490, 76);
		infoPanel.TabIndex = 24;
		infoTableLayout.AutoSize = true;
		infoTableLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		infoTableLayout.BackColor = Color.Transparent;
		infoTableLayout.ColumnCount = 2;
		infoTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		infoTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
		infoTableLayout.Controls.Add(infoIconLabel, 0, 0);
		infoTableLayout.Controls.Add(infoLinkLabel, 1, 0);
		infoTableLayout.Dock = DockStyle.Top;
		infoTableLayout.Location = new Point(4, 4);
		infoTableLayout.Name = StringResolver.GetString(1999194572);
		infoTableLayout.RowCount = 1;
		infoTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
		infoTableLayout.Size = new Size(482, 68);
		infoTableLayout.TabIndex = 19;
		infoIconLabel.Anchor = AnchorStyles.None;
		infoIconLabel.BackColor = Color.FromArgb(248, 250, 252);
		infoIconLabel.Cursor = Cursors.Hand;
		infoIconLabel.Image = ImageResources.GetBitmap195();
		infoIconLabel.Location = new Point(10, 10);
		infoIconLabel.Margin = new System.Windows.Forms.Padding(10);
		infoIconLabel.Name = StringResolver.GetString(1999193932);
		infoIconLabel.Size = new Size(48, 48);
		infoIconLabel.TabIndex = 18;
		infoLinkLabel.Anchor = AnchorStyles.Left;
		infoLinkLabel.AutoSize = true;
		infoLinkLabel.BackColor = Color.Transparent;
		infoLinkLabel.Cursor = Cursors.Hand;
		infoLinkLabel.Font = new Font(StringResolver.GetString(1998642436), 9.75f);
		infoLinkLabel.ForeColor = Color.FromArgb(64, 64, 64);
		infoLinkLabel.Location = new Point(78, 25);
		infoLinkLabel.Margin = new System.Windows.Forms.Padding(10);
		infoLinkLabel.Name = StringResolver.GetString(1999057120);
		infoLinkLabel.Size = new Size(44, 17);
		infoLinkLabel.TabIndex = 17;
		infoLinkLabel.Text = StringResolver.GetString(1999057120);
		keepAtLeastField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		keepAtLeastField.IsHidden = true;
		keepAtLeastField.DefaultWidth = 285;
		keepAtLeastField.FontLabelText = null;
		keepAtLeastField.Font = new Font(StringResolver.GetString(1998642436), 11.25f);
		keepAtLeastField.InputKind = DynamicFieldControl.EditorKind.Center;
		keepAtLeastField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999193950));
		keepAtLeastField.Location = new Point(47, 315);
		keepAtLeastField.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
		keepAtLeastField.MaximumValue = new decimal(new int[4] { 1000, 0, 0, 0 });
		keepAtLeastField.MinimumValue = new decimal(new int[4] { 1, 0, 0, 0 });
		keepAtLeastField.Name = StringResolver.GetString(1999193981);
		keepAtLeastField.Size = new Size(255, 30);
		keepAtLeastField.TabIndex = 12;
		keepAtLeastField.Text = StringResolver.GetString(1999193981);
		keepAtLeastField.BoldButton = null;
		keepAtLeastField.ItalicButton = null;
		removeAfterDaysField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		removeAfterDaysField.IconSide = DynamicFieldControl.FieldState.Double;
		removeAfterDaysField.DefaultWidth = 0;
		removeAfterDaysField.FontLabelText = null;
		removeAfterDaysField.Font = new Font(StringResolver.GetString(1998642436), 11.25f);
		removeAfterDaysField.StepValue = new decimal(new int[4] { 10, 0, 0, 0 });
		removeAfterDaysField.InputKind = DynamicFieldControl.EditorKind.Center;
		removeAfterDaysField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999193886));
		removeAfterDaysField.Location = new Point(280, 276);
		removeAfterDaysField.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
		removeAfterDaysField.MaximumValue = new decimal(new int[4] { 3650, 0, 0, 0 });
		removeAfterDaysField.Name = StringResolver.GetString(1999194048);
		removeAfterDaysField.Size = new Size(70, 30);
		removeAfterDaysField.TabIndex = 11;
		removeAfterDaysField.Text = StringResolver.GetString(1999194080);
		removeAfterDaysField.BoldButton = null;
		removeAfterDaysField.ItalicButton = null;
		autoRemovalCheckBox.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		autoRemovalCheckBox.AutoSize = true;
		autoRemovalCheckBox.BackgroundImageLayout = ImageLayout.None;
		autoRemovalCheckBox.Checked = true;
		autoRemovalCheckBox.Location = new Point(23, 281);
		autoRemovalCheckBox.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
		autoRemovalCheckBox.Name = StringResolver.GetString(1999193987);
		autoRemovalCheckBox.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
		autoRemovalCheckBox.Size = new Size(234, 21);
		autoRemovalCheckBox.TabIndex = 10;
		autoRemovalCheckBox.Text = StringResolver.GetString(1999193987);
		autoRemovalCheckBox.AddClickListener(AutoRemovalCheckBox_Click);
		createButton.BackColor = Color.FromArgb(239, 241, 245);
		createButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		createButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		createButton.FlatStyle = FlatStyle.Flat;
		createButton.Font = new Font(StringResolver.GetString(1998642436), 9f);
		createButton.ButtonImage = null;
		createButton.ImeMode = ImeMode.NoControl;
		createButton.Dimmed = false;
		createButton.Location = new Point(382, 48);
		createButton.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
		createButton.Name = StringResolver.GetString(1998600885);
		createButton.Size = new Size(130, 30);
		createButton.TabIndex = 2;
		createButton.Text = StringResolver.GetString(1998600885);
		createButton.UseVisualStyleBackColor = false;
		createButton.Click += CreateButton_Click;
		backUpBeforeRecoverCheckBox.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		backUpBeforeRecoverCheckBox.AutoSize = true;
		backUpBeforeRecoverCheckBox.BackgroundImageLayout = ImageLayout.None;
		backUpBeforeRecoverCheckBox.Checked = true;
		backUpBeforeRecoverCheckBox.Location = new Point(23, 246);
		backUpBeforeRecoverCheckBox.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
		backUpBeforeRecoverCheckBox.Name = StringResolver.GetString(1999194019);
		backUpBeforeRecoverCheckBox.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
		backUpBeforeRecoverCheckBox.Size = new Size(201, 21);
		backUpBeforeRecoverCheckBox.TabIndex = 7;
		backUpBeforeRecoverCheckBox.Text = StringResolver.GetString(1999194019);
		backUpsSeparator.BackgroundImageLayout = ImageLayout.Tile;
		backUpsSeparator.TextColor = Color.FromArgb(68, 68, 68);
		backUpsSeparator.ImeMode = ImeMode.NoControl;
		backUpsSeparator.Location = new Point(20, 15);
		backUpsSeparator.LineMargin = new System.Windows.Forms.Padding(20, 20, 20, 0);
		backUpsSeparator.Name = StringResolver.GetString(1999194044);
		backUpsSeparator.LinePadding = new System.Windows.Forms.Padding(0, 4, 0, 0);
		backUpsSeparator.Size = new Size(492, 20);
		backUpsSeparator.TabIndex = 0;
		backUpsSeparator.Text = StringResolver.GetString(1999194044);
		backUpsSeparator.TextAlign = ContentAlignment.MiddleLeft;
		removeButton.BackColor = Color.FromArgb(239, 241, 245);
		removeButton.Enabled = false;
		removeButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		removeButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		removeButton.FlatStyle = FlatStyle.Flat;
		removeButton.Font = new Font(StringResolver.GetString(1998642436), 9f);
		removeButton.ButtonImage = null;
		removeButton.ImeMode = ImeMode.NoControl;
		removeButton.Dimmed = false;
		removeButton.Location = new Point(382, 169);
		removeButton.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
		removeButton.Name = StringResolver.GetString(1998600869);
		removeButton.Size = new Size(130, 30);
		removeButton.TabIndex = 5;
		removeButton.Text = StringResolver.GetString(1998600869);
		removeButton.UseVisualStyleBackColor = false;
		removeButton.Click += RemoveButton_Click;
		recoverButton.BackColor = Color.FromArgb(239, 241, 245);
		recoverButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		recoverButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		recoverButton.FlatStyle = FlatStyle.Flat;
		recoverButton.Font = new Font(StringResolver.GetString(1998642436), 9f);
		recoverButton.ButtonImage = null;
		recoverButton.ImeMode = ImeMode.NoControl;
		recoverButton.Dimmed = false;
		recoverButton.Location = new Point(382, 86);
		recoverButton.Margin = new System.Windows.Forms.Padding(5);
		recoverButton.Name = StringResolver.GetString(1999193680);
		recoverButton.Size = new Size(130, 30);
		recoverButton.TabIndex = 3;
		recoverButton.Text = StringResolver.GetString(1999193680);
		recoverButton.UseVisualStyleBackColor = false;
		recoverButton.Click += delegate
		{
			if (backUpsListView.SelectedItems.Count == 0)
			{
				return;
			}
			if (backUpBeforeRecoverCheckBox.Checked && projects.BackUp(projectLocation, projectName, ControlLocalizer.Translate(StringResolver.GetString(1999194305))) == null)
			{
				ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999194145)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			bool force = false;
			do
			{
				try
				{
					if (projects.Recover(projectLocation, projectName, (string)backUpsListView.SelectedItems[0].Tag, force))
					{
						ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999194341)), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						Dispose();
					}
					else
					{
						ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999194254)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					force = false;
				}
				catch (NorroTor.BL.Core.Libraries.ProjectIsOpenException)
				{
					DialogResult dialogResult = DialogResult.Cancel;
					ImageHelpers.InvokeSafely(this, delegate
					{
						dialogResult = ImageHelpers.ShowMessage(ParentForm, projectName + Environment.NewLine + Environment.NewLine + ControlLocalizer.Translate(StringResolver.GetString(1998629334)), MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
					});
					if (dialogResult == DialogResult.OK)
					{
						force = true;
					}
				}
				catch
				{
					ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999194254)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					force = false;
				}
			}
			while (force);
		};
		renameButton.BackColor = Color.FromArgb(239, 241, 245);
		renameButton.Enabled = false;
		renameButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		renameButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		renameButton.FlatStyle = FlatStyle.Flat;
		renameButton.Font = new Font(StringResolver.GetString(1998642436), 9f);
		renameButton.ButtonImage = null;
		renameButton.ImeMode = ImeMode.NoControl;
		renameButton.Dimmed = false;
		renameButton.Location = new Point(382, 131);
		renameButton.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
		renameButton.Name = StringResolver.GetString(1998600838);
		renameButton.Size = new Size(130, 30);
		renameButton.TabIndex = 4;
		renameButton.Text = StringResolver.GetString(1998600838);
		renameButton.UseVisualStyleBackColor = false;
		renameButton.Click += RenameButton_Click;
		optionsSeparator.TextColor = Color.FromArgb(68, 68, 68);
		optionsSeparator.ImeMode = ImeMode.NoControl;
		optionsSeparator.Location = new Point(20, 214);
		optionsSeparator.LineMargin = new System.Windows.Forms.Padding(0, 9, 0, 0);
		optionsSeparator.Name = StringResolver.GetString(1998680355);
		optionsSeparator.LinePadding = new System.Windows.Forms.Padding(0, 4, 0, 0);
		optionsSeparator.Size = new Size(492, 20);
		optionsSeparator.TabIndex = 6;
		optionsSeparator.Text = StringResolver.GetString(1998680355);
		optionsSeparator.TextAlign = ContentAlignment.MiddleLeft;
		backUpsListView.Columns.AddRange(new ColumnHeader[2] { descriptionColumn, createdColumn });
		backUpsListView.Font = new Font(StringResolver.GetString(1998642436), 9.75f);
		backUpsListView.FullRowSelect = true;
		backUpsListView.GridLines = true;
		backUpsListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
		backUpsListView.HideSelection = false;
		backUpsListView.LabelEdit = true;
		backUpsListView.Location = new Point(23, 48);
		backUpsListView.Margin = new System.Windows.Forms.Padding(3, 3, 15, 4);
		backUpsListView.Name = StringResolver.GetString(1998689655);
		backUpsListView.ShowItemToolTips = true;
		backUpsListView.Size = new Size(339, 151);
		backUpsListView.TabIndex = 1;
		backUpsListView.TileSize = new Size(168, 15);
		backUpsListView.UseCompatibleStateImageBehavior = false;
		backUpsListView.View = View.Details;
		backUpsListView.AfterLabelEdit += BackUpsListView_AfterLabelEdit;
		backUpsListView.SelectedIndexChanged += BackUpsListView_SelectedIndexChanged;
		descriptionColumn.Text = StringResolver.GetString(1998600472);
		descriptionColumn.Width = 210;
		createdColumn.Text = StringResolver.GetString(1998600493);
		createdColumn.Width = 100;
		closeButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		closeButton.BackColor = Color.White;
		closeButton.DialogResult = DialogResult.Cancel;
		closeButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		closeButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		closeButton.FlatStyle = FlatStyle.Flat;
		closeButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f);
		closeButton.ButtonImage = null;
		closeButton.ImeMode = ImeMode.NoControl;
		closeButton.Dimmed = false;
		closeButton.Location = new Point(412, 489);
		closeButton.Name = StringResolver.GetString(1998639333);
		closeButton.Size = new Size(130, 30);
		closeButton.TabIndex = 8;
		closeButton.Text = StringResolver.GetString(1998639333);
		closeButton.UseVisualStyleBackColor = false;
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		BackColor = Color.FromArgb(249, 249, 249);
		base.CancelButton = closeButton;
		ClientSize = new Size(554, 531);
		Controls.Add(closeButton);
		Controls.Add(mainPanel);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		Name = StringResolver.GetString(1999193697);
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		Text = StringResolver.GetString(1998643055);
		base.FormClosing += delegate
		{
			SaveSettings();
		};
		base.Load += OnDialogLoad;
		mainPanel.ResumeLayout(false);
		mainPanel.PerformLayout();
		infoPanel.ResumeLayout(false);
		infoPanel.PerformLayout();
		infoTableLayout.ResumeLayout(false);
		infoTableLayout.PerformLayout();
		ResumeLayout(false);
	}
}
