/*
 * Shows the export choices and sends the user to another pane for each of them. Refresh2 starts a
 * 500 ms timer and a background thread that collects the online media drafts the project uses.
 * When the load finishes, it stops the timer, hides panelReplaceOnlineDrafts and shows panel3 only
 * if drafts were found. If the timer fires first while panel3 is still hidden,
 * panelReplaceOnlineDrafts appears. ValidateRequest aborts a running load. The replace button
 * rewrites the drafts and then starts a new load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using NorroTor.BL;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Helpers;
using NorroTor.Core;
using NorroTor.Core.Helpers.OnlineMedia;
using NorroTor.UI;

public sealed class ExportPane : PaneHostControl
{
	public override PaneEnum GetActivePane()
	{
		return PaneEnum.Export;
	}

	public override PaneEnum GetPreviousPane()
	{
		return PaneEnum.Export;
	}

	public override bool IsHomeEnabled()
	{
		return false;
	}

	public ExportPane()
	{
		IsBusy = true;
		InitializeComponent();
		ControlLocalizer.LocalizeControls(Controls, "PNExport");
		// Sets each RoundedButton's sub-text from a key built from its name, e.g.
		// buttonExportMedia reads "PNbuttonExportMedia_help".
		foreach (Control control in tableLayoutPanelMain.Controls)
		{
			if (control is RoundedButton)
			{
				(control as RoundedButton).SubText = ControlLocalizer.Translate("PN" + control.Name + "_help");
			}
		}
		// Runs the resize handler once so the button heights are set before the first Resize
		// event.
		ExportPane_Resize(this, EventArgs.Empty);
		// In debug mode a context menu offers two text exports. Each suggests a file name from the
		// website title with spaces turned into hyphens. An empty path from the dialog skips the
		// export.
		if(this.GetBusinessManager().DebugConfiguration.DebugMode)
		{
			this.ContextMenu = new ContextMenu();
			MenuItem menuItem = new MenuItem("Export contents to text");
			menuItem.Click += (EventHandler)((object o, EventArgs e) =>
			{
				InfoProject project = ProjectProvider.Project;
				string str = ImageHelpers.ShowSaveFileDialog(project.WebsiteTitle.Replace(' ', '-') + " SEO - Export content as text.txt", "text files (*.txt)|*.txt", false, true);
				if (!string.IsNullOrEmpty(str))
					new NorroTor.BL.Core.Helpers.ProjectTextExport.TextExporter(project).SaveContentText(str);
			});
			this.ContextMenu.MenuItems.Add(menuItem);

			menuItem = new MenuItem("Export SEO content as text");
			menuItem.Click += (EventHandler)((object o, EventArgs e) =>
			{
				InfoProject project = ProjectProvider.Project;
				string str = ImageHelpers.ShowSaveFileDialog(project.WebsiteTitle.Replace(' ', '-') + " SEO - Export SEO as text.txt", "text files (*.txt)|*.txt", false, true);
				if (!string.IsNullOrEmpty(str))
					new NorroTor.BL.Core.Helpers.ProjectTextExport.TextExporter(project).SaveSEOText(str);
			});
			this.ContextMenu.MenuItems.Add(menuItem);
		}

		if (this.GetBusinessManager().GlobalSettings.UserData.HasSubscription())
		{
			buttonExportDiskCat.Visible = false;
		}
	}

	/// <summary>
	/// Replaced as a whole by the load thread. The replace button passes its keys to the dialog and
	/// the whole map to ReplaceDrafts.
	/// </summary>
	System.Collections.Generic.Dictionary<OnlineMediaKey, List<string>> _usedDrafts = new System.Collections.Generic.Dictionary<OnlineMediaKey, List<string>>();
	/// <summary>
	/// Non-null while a load runs, which stops a second load from starting.
	/// </summary>
	Thread _loadDraftsThread;

	public override void MoveNext()
	{
		buttonExportWebsite.Visible = false;
		// Rows 5 and 6 hold the website button and the spacer below it. Setting both to zero
		// absolute height gives their space to the remaining rows.
		tableLayoutPanelMain.RowStyles[5].Height = 0;
		tableLayoutPanelMain.RowStyles[5].SizeType = SizeType.Absolute;
		tableLayoutPanelMain.RowStyles[6].Height = 0;
		tableLayoutPanelMain.RowStyles[6].SizeType = SizeType.Absolute;
		buttonExportDiskCat.GrayscaleImage = true;
		base.MoveNext();
	}

	public override void Refresh2()
	{
		base.Refresh2();
		timer.Interval = 500;
		timer.Enabled = true;
		timer.Start();
		LoadOnlineMediaDrafts();
	}

	public override bool ValidateRequest(PaneManager.PaneNavigation reason)
	{
		CancelLoadOnlineMediaDrafts();
		return base.ValidateRequest(reason);
	}

	void button_Click(object sender, EventArgs e)
	{
		// A click on buttonExportWebsite does nothing here.
		if (!sender.Equals(buttonExportWebsite))
		{
			if (sender.Equals(buttonExportInternet))
			{
				this.RaisePaneRequested(PaneEnum.ExportInternet);
			}
			else if (sender.Equals(buttonExportDiskCat))
			{
				this.RaisePaneRequested(PaneEnum.ExportDisk);
			}
			else if (sender.Equals(buttonExportMedia))
			{
				this.RaisePaneRequested(PaneEnum.ExportOptimize);
			}
		}
	}

	void LoadOnlineMediaDrafts()
	{
		// Refresh2 or the replace button can call this during a load, and that call is ignored.
		if (_loadDraftsThread != null)
			return;
		_loadDraftsThread = new Thread(() =>
		{
			try
			{
			_usedDrafts = OnlineMediaDraftHelper.GetUsedDrafts(ProjectProvider.Project);


			// Runs on the UI thread. Stopping the timer first keeps a later tick from showing
			// panelReplaceOnlineDrafts again.
			ImageHelpers.InvokeSafely(this, () =>
			{
				timer.Stop();
				panelReplaceOnlineDrafts.Visible = false;
				labelInfoOnlineDrafts.Text = String.Format(ControlLocalizer.Translate("PNExport_ReplaceOnlineDrafts"), _usedDrafts.Count);
				panel3.Visible = _usedDrafts.Count > 0;
			});
			}
			catch (Exception)
			{
			}
			// Reached after success or a swallowed exception, so the next Refresh2 can start a
			// load.
			_loadDraftsThread = null;
		});
		_loadDraftsThread.Start();
	}

	void CancelLoadOnlineMediaDrafts()
	{
		if (_loadDraftsThread == null)
			return;
		_loadDraftsThread?.Abort();
		_loadDraftsThread = null;

	}
    
	void ExportPane_Resize(object sender, EventArgs e)
	{
		buttonExportWebsite.Height = buttonExportWebsite.GetHeightForAutoSize();
		// The media and disk buttons share row 7, so both take the taller height. For 52 and 64,
		// both become 64.
		buttonExportDiskCat.Height = buttonExportMedia.Height = Math.Max(buttonExportDiskCat.GetHeightForAutoSize(), buttonExportMedia.GetHeightForAutoSize());
	}

	private void AnyControlAtPanel3_Resized(object sender, EventArgs e)
	{
		// Padding plus the taller label including its margins. With padding 4+4, the info label
		// gives 28+15+15=58 and the icon label 48+5+5=58, so the height is 66.
		panel3.Height = panel3.Padding.Top + panel3.Padding.Bottom +
			Math.Max(labelInfoOnlineDrafts.Height + labelInfoOnlineDrafts.Margin.Top + labelInfoOnlineDrafts.Margin.Bottom, labelReplaceOnlineDrafts.Height + labelReplaceOnlineDrafts.Margin.Top + labelReplaceOnlineDrafts.Margin.Bottom);
	}

    protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}


	/// <summary>
	/// The main table has five percent columns (5/42/6/42/5). The internet button spans row 1, the
	/// separator row 3 and the website button row 5. Media and disk sit in columns 1 and 3 of row
	/// 7, and the settings table is in row 9. The timer tick and the replace-button handler are
	/// also wired here.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new global::System.ComponentModel.Container();
		global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::ExportPane));
		this.tableLayoutPanelMain = new global::System.Windows.Forms.TableLayoutPanel();
		this.tableLayoutPanelSettings = new global::System.Windows.Forms.TableLayoutPanel();
		this.panelReplaceOnlineDrafts = new global::System.Windows.Forms.Panel();
		this.labelReplaceOnlineDraftsInfo = new global::UnderlineLabel(this.components);
		this.pictureBox2 = new global::System.Windows.Forms.PictureBox();
		this.panel3 = new global::RoundedPanel();
		this.tlpReplaceOnlineDrafts = new global::System.Windows.Forms.TableLayoutPanel();
		this.labelReplaceOnlineDrafts = new global::UnderlineLabel(this.components);
		this.buttonReplaceOnlineDrafts = new global::RoundedButton();
		this.labelInfoOnlineDrafts = new global::UnderlineLabel(this.components);
		this.buttonExportDiskCat = new global::RoundedButton();
		this.buttonExportInternet = new global::RoundedButton();
		this.buttonExportWebsite = new global::RoundedButton();
		this.borderLabel1 = new global::SeparatorLabel();
		this.timer = new global::System.Windows.Forms.Timer(this.components);
		this.buttonExportMedia = new global::RoundedButton();
		this.tableLayoutPanelMain.SuspendLayout();
		this.tableLayoutPanelSettings.SuspendLayout();
		this.panelReplaceOnlineDrafts.SuspendLayout();
		((global::System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
		this.panel3.SuspendLayout();
		this.tlpReplaceOnlineDrafts.SuspendLayout();
		base.SuspendLayout();
		this.Caption.Location = new global::System.Drawing.Point(958, 12);
		this.StatusLabel.Location = new global::System.Drawing.Point(958, 29);
		this.tableLayoutPanelMain.Anchor = (((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right);
		this.tableLayoutPanelMain.ColumnCount = 5;
		this.tableLayoutPanelMain.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 5f));
		this.tableLayoutPanelMain.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 42f));
		this.tableLayoutPanelMain.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 6f));
		this.tableLayoutPanelMain.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 42f));
		this.tableLayoutPanelMain.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 5f));
		this.tableLayoutPanelMain.Controls.Add(this.buttonExportMedia, 1, 7);
		this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelSettings, 1, 9);
		this.tableLayoutPanelMain.Controls.Add(this.buttonExportDiskCat, 3, 7);
		this.tableLayoutPanelMain.Controls.Add(this.buttonExportInternet, 1, 1);
		this.tableLayoutPanelMain.Controls.Add(this.buttonExportWebsite, 1, 5);
		this.tableLayoutPanelMain.Controls.Add(this.borderLabel1, 1, 3);
		this.tableLayoutPanelMain.Location = new global::System.Drawing.Point(20, 20);
		this.tableLayoutPanelMain.Margin = new global::System.Windows.Forms.Padding(20);
		this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
		this.tableLayoutPanelMain.RowCount = 10;
		this.tableLayoutPanelMain.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 48f));
		this.tableLayoutPanelMain.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.AutoSize));
		this.tableLayoutPanelMain.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 11f));
		this.tableLayoutPanelMain.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.AutoSize));
		this.tableLayoutPanelMain.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 11f));
		this.tableLayoutPanelMain.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.AutoSize));
		this.tableLayoutPanelMain.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 11f));
		this.tableLayoutPanelMain.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.AutoSize));
		this.tableLayoutPanelMain.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 11f));
		this.tableLayoutPanelMain.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 56f));
		this.tableLayoutPanelMain.Size = new global::System.Drawing.Size(1028, 557);
		this.tableLayoutPanelMain.TabIndex = 0;
		this.tableLayoutPanelMain.Resize += new global::System.EventHandler(this.ExportPane_Resize);
		this.tableLayoutPanelSettings.AutoSize = true;
		this.tableLayoutPanelSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.tableLayoutPanelSettings.ColumnCount = 1;
		this.tableLayoutPanelMain.SetColumnSpan(this.tableLayoutPanelSettings, 3);
		this.tableLayoutPanelSettings.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
		this.tableLayoutPanelSettings.Controls.Add(this.panelReplaceOnlineDrafts, 0, 1);
		this.tableLayoutPanelSettings.Controls.Add(this.panel3, 0, 0);
		this.tableLayoutPanelSettings.Dock = global::System.Windows.Forms.DockStyle.Top;
		this.tableLayoutPanelSettings.Location = new global::System.Drawing.Point(51, 358);
		this.tableLayoutPanelSettings.Margin = new global::System.Windows.Forms.Padding(0);
		this.tableLayoutPanelSettings.Name = "tableLayoutPanelSettings";
		this.tableLayoutPanelSettings.RowCount = 2;
		this.tableLayoutPanelSettings.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.AutoSize));
		this.tableLayoutPanelSettings.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.AutoSize));
		this.tableLayoutPanelSettings.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20f));
		this.tableLayoutPanelSettings.Size = new global::System.Drawing.Size(923, 90);
		this.tableLayoutPanelSettings.TabIndex = 11;
		this.panelReplaceOnlineDrafts.Controls.Add(this.labelReplaceOnlineDraftsInfo);
		this.panelReplaceOnlineDrafts.Controls.Add(this.pictureBox2);
		this.panelReplaceOnlineDrafts.Dock = global::System.Windows.Forms.DockStyle.Fill;
		this.panelReplaceOnlineDrafts.Location = new global::System.Drawing.Point(0, 65);
		this.panelReplaceOnlineDrafts.Margin = new global::System.Windows.Forms.Padding(0);
		this.panelReplaceOnlineDrafts.Name = "panelReplaceOnlineDrafts";
		this.panelReplaceOnlineDrafts.Size = new global::System.Drawing.Size(923, 25);
		this.panelReplaceOnlineDrafts.TabIndex = 41;
		this.panelReplaceOnlineDrafts.Visible = false;
		this.labelReplaceOnlineDraftsInfo.AutoSize = true;
		this.labelReplaceOnlineDraftsInfo.Font = new global::System.Drawing.Font("Verdana", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.labelReplaceOnlineDraftsInfo.ForeColor = global::System.Drawing.Color.FromArgb(112, 112, 112);
		this.labelReplaceOnlineDraftsInfo.Location = new global::System.Drawing.Point(38, 3);
		this.labelReplaceOnlineDraftsInfo.Margin = new global::System.Windows.Forms.Padding(0, 6, 0, 0);
		this.labelReplaceOnlineDraftsInfo.Name = "labelReplaceOnlineDraftsInfo";
		this.labelReplaceOnlineDraftsInfo.Size = new global::System.Drawing.Size(120, 17);
		this.labelReplaceOnlineDraftsInfo.TabIndex = 224;
		this.labelReplaceOnlineDraftsInfo.Text = "labelReplaceOnlineDraftsInfo";
		this.pictureBox2.BackColor = global::System.Drawing.Color.FromArgb(249, 249, 249);
		this.pictureBox2.Image = (global::System.Drawing.Image)global::ImageResources.GetBitmap234();
		this.pictureBox2.Location = new global::System.Drawing.Point(3, -3);
		this.pictureBox2.Margin = new global::System.Windows.Forms.Padding(6, 9, 0, 0);
		this.pictureBox2.Name = "pictureBox2";
		this.pictureBox2.Size = new global::System.Drawing.Size(32, 32);
		this.pictureBox2.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.CenterImage;
		this.pictureBox2.TabIndex = 223;
		this.pictureBox2.TabStop = false;
		this.panel3.BackColor = global::System.Drawing.Color.FromArgb(249, 249, 249);
		this.panel3.BorderColor = global::System.Drawing.Color.FromArgb(0, 133, 174);
		this.panel3.Controls.Add(this.tlpReplaceOnlineDrafts);
		this.panel3.Dock = global::System.Windows.Forms.DockStyle.Top;
		this.panel3.FillColor = global::System.Drawing.Color.FromArgb(244, 244, 244);
		this.panel3.Location = new global::System.Drawing.Point(0, 0);
		this.panel3.Margin = new global::System.Windows.Forms.Padding(0);
		this.panel3.Name = "panel3";
		this.panel3.Padding = new global::System.Windows.Forms.Padding(4);
		this.panel3.Size = new global::System.Drawing.Size(923, 65);
		this.panel3.TabIndex = 10;
		this.panel3.Visible = false;
		this.tlpReplaceOnlineDrafts.AutoSize = true;
		this.tlpReplaceOnlineDrafts.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.tlpReplaceOnlineDrafts.BackColor = global::System.Drawing.Color.Transparent;
		this.tlpReplaceOnlineDrafts.ColumnCount = 3;
		this.tlpReplaceOnlineDrafts.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.AutoSize));
		this.tlpReplaceOnlineDrafts.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
		this.tlpReplaceOnlineDrafts.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.AutoSize));
		this.tlpReplaceOnlineDrafts.Controls.Add(this.labelReplaceOnlineDrafts, 0, 0);
		this.tlpReplaceOnlineDrafts.Controls.Add(this.buttonReplaceOnlineDrafts, 2, 0);
		this.tlpReplaceOnlineDrafts.Controls.Add(this.labelInfoOnlineDrafts, 1, 0);
		this.tlpReplaceOnlineDrafts.Dock = global::System.Windows.Forms.DockStyle.Top;
		this.tlpReplaceOnlineDrafts.Location = new global::System.Drawing.Point(4, 4);
		this.tlpReplaceOnlineDrafts.Margin = new global::System.Windows.Forms.Padding(0);
		this.tlpReplaceOnlineDrafts.Name = "tlpReplaceOnlineDrafts";
		this.tlpReplaceOnlineDrafts.RowCount = 1;
		this.tlpReplaceOnlineDrafts.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.AutoSize));
		this.tlpReplaceOnlineDrafts.Size = new global::System.Drawing.Size(915, 58);
		this.tlpReplaceOnlineDrafts.TabIndex = 16;
		this.tlpReplaceOnlineDrafts.Resize += new global::System.EventHandler(this.AnyControlAtPanel3_Resized);
		this.labelReplaceOnlineDrafts.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom);
		this.labelReplaceOnlineDrafts.BackColor = global::System.Drawing.Color.Transparent;
		this.labelReplaceOnlineDrafts.Cursor = global::System.Windows.Forms.Cursors.Default;
		this.labelReplaceOnlineDrafts.Font = new global::System.Drawing.Font("Verdana", 9.75f);
		this.labelReplaceOnlineDrafts.Image = (global::System.Drawing.Image)resources.GetObject("labelReplaceOnlineDrafts.Image");
		this.labelReplaceOnlineDrafts.Location = new global::System.Drawing.Point(10, 5);
		this.labelReplaceOnlineDrafts.Margin = new global::System.Windows.Forms.Padding(10, 5, 5, 5);
		this.labelReplaceOnlineDrafts.Name = "labelReplaceOnlineDrafts";
		this.labelReplaceOnlineDrafts.Size = new global::System.Drawing.Size(48, 48);
		this.labelReplaceOnlineDrafts.TabIndex = 12;
		this.buttonReplaceOnlineDrafts.Anchor = global::System.Windows.Forms.AnchorStyles.None;
		this.buttonReplaceOnlineDrafts.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.buttonReplaceOnlineDrafts.BackColor = global::System.Drawing.Color.Transparent;
		this.buttonReplaceOnlineDrafts.FlatAppearance.BorderColor = global::System.Drawing.Color.FromArgb(55, 146, 177);
		this.buttonReplaceOnlineDrafts.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
		this.buttonReplaceOnlineDrafts.Font = new global::System.Drawing.Font("Verdana", 9.75f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.buttonReplaceOnlineDrafts.ForeColor = global::System.Drawing.Color.White;
		this.buttonReplaceOnlineDrafts.FillColor = global::System.Drawing.Color.FromArgb(8, 133, 174);
		this.buttonReplaceOnlineDrafts.HotFillColor = global::System.Drawing.Color.FromArgb(5, 94, 123);
		this.buttonReplaceOnlineDrafts.PressedFillColor = global::System.Drawing.Color.FromArgb(8, 133, 174);
		this.buttonReplaceOnlineDrafts.BorderColor = global::System.Drawing.Color.FromArgb(8, 133, 174);
		this.buttonReplaceOnlineDrafts.Location = new global::System.Drawing.Point(646, 14);
		this.buttonReplaceOnlineDrafts.Margin = new global::System.Windows.Forms.Padding(20, 4, 20, 4);
		this.buttonReplaceOnlineDrafts.Name = "buttonReplaceOnlineDrafts";
		this.buttonReplaceOnlineDrafts.Size = new global::System.Drawing.Size(146, 30);
		this.buttonReplaceOnlineDrafts.TabIndex = 11;
		this.buttonReplaceOnlineDrafts.Text = "buttonReplaceOnlineDrafts";
		this.buttonReplaceOnlineDrafts.UseVisualStyleBackColor = false;
		this.buttonReplaceOnlineDrafts.Click += (EventHandler)((object a, EventArgs b) =>
		{
			OnlineMediaCartForm dialog = new OnlineMediaCartForm(_usedDrafts.Keys);
			if (dialog.ShowDialog(this) == DialogResult.Cancel)
				return;
			OnlineMediaDraftHelper.ReplaceDrafts(ProjectProvider.Project, this._usedDrafts, dialog.GetMediaPaths());
			this.LoadOnlineMediaDrafts();
		});
		this.labelInfoOnlineDrafts.AutoSize = true;
		this.labelInfoOnlineDrafts.BackColor = global::System.Drawing.Color.Transparent;
		this.labelInfoOnlineDrafts.Cursor = global::System.Windows.Forms.Cursors.Default;
		this.labelInfoOnlineDrafts.Dock = global::System.Windows.Forms.DockStyle.Fill;
		this.labelInfoOnlineDrafts.Font = new global::System.Drawing.Font("Verdana", 9.75f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.labelInfoOnlineDrafts.Location = new global::System.Drawing.Point(73, 15);
		this.labelInfoOnlineDrafts.Margin = new global::System.Windows.Forms.Padding(10, 15, 15, 15);
		this.labelInfoOnlineDrafts.Name = "labelInfoOnlineDrafts";
		this.labelInfoOnlineDrafts.Size = new global::System.Drawing.Size(641, 28);
		this.labelInfoOnlineDrafts.TabIndex = 10;
		this.labelInfoOnlineDrafts.Text = "labelInfoOnlineDrafts";
		this.labelInfoOnlineDrafts.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
		this.buttonExportDiskCat.Cursor = global::System.Windows.Forms.Cursors.Hand;
		this.buttonExportDiskCat.Dock = global::System.Windows.Forms.DockStyle.Top;
		this.buttonExportDiskCat.Font = new global::System.Drawing.Font("Verdana", 12f, global::System.Drawing.FontStyle.Bold);
		this.buttonExportDiskCat.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
		this.buttonExportDiskCat.ButtonImage = (global::System.Drawing.Image)resources.GetObject("buttonExportDiskCat.Image");
		this.buttonExportDiskCat.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
		this.buttonExportDiskCat.FillColor = global::System.Drawing.Color.FromArgb(249, 249, 249);
		this.buttonExportDiskCat.HotFillColor = global::System.Drawing.Color.FromArgb(251, 251, 251);
		this.buttonExportDiskCat.BorderColor = global::System.Drawing.Color.FromArgb(249, 249, 249);
		this.buttonExportDiskCat.HotBorderColor = global::System.Drawing.Color.FromArgb(225, 230, 235);
		this.buttonExportDiskCat.Location = new global::System.Drawing.Point(482, 271);
		this.buttonExportDiskCat.Margin = new global::System.Windows.Forms.Padding(0);
		this.buttonExportDiskCat.Name = "buttonExportDiskCat";
		this.buttonExportDiskCat.Size = new global::System.Drawing.Size(431, 48);
		this.buttonExportDiskCat.TabIndex = 13;
		this.buttonExportDiskCat.TabStop = false;
		this.buttonExportDiskCat.Text = "buttonExportDiskCat";
		this.buttonExportDiskCat.UseVisualStyleBackColor = true;
		this.buttonExportDiskCat.Click += new global::System.EventHandler(this.button_Click);
		this.buttonExportInternet.AutoSize = true;
		this.tableLayoutPanelMain.SetColumnSpan(this.buttonExportInternet, 3);
		this.buttonExportInternet.Cursor = global::System.Windows.Forms.Cursors.Hand;
		this.buttonExportInternet.Dock = global::System.Windows.Forms.DockStyle.Top;
		this.buttonExportInternet.Font = new global::System.Drawing.Font("Verdana", 12f, global::System.Drawing.FontStyle.Bold);
		this.buttonExportInternet.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
		this.buttonExportInternet.ButtonImage = (global::System.Drawing.Image)resources.GetObject("buttonExportInternet.Image");
		this.buttonExportInternet.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
		this.buttonExportInternet.FillColor = global::System.Drawing.Color.FromArgb(249, 249, 249);
		this.buttonExportInternet.HotFillColor = global::System.Drawing.Color.FromArgb(251, 251, 251);
		this.buttonExportInternet.BorderColor = global::System.Drawing.Color.FromArgb(249, 249, 249);
		this.buttonExportInternet.HotBorderColor = global::System.Drawing.Color.FromArgb(225, 230, 235);
		this.buttonExportInternet.Location = new global::System.Drawing.Point(45, 48);
		this.buttonExportInternet.Margin = new global::System.Windows.Forms.Padding(0);
		this.buttonExportInternet.Name = "buttonExportInternet";
		this.buttonExportInternet.Size = new global::System.Drawing.Size(923, 48);
		this.buttonExportInternet.TabIndex = 11;
		this.buttonExportInternet.TabStop = false;
		this.buttonExportInternet.Text = "buttonExportInternet";
		this.buttonExportInternet.UseVisualStyleBackColor = true;
		this.buttonExportInternet.Click += new global::System.EventHandler(this.button_Click);
		this.tableLayoutPanelMain.SetColumnSpan(this.buttonExportWebsite, 3);
		this.buttonExportWebsite.Cursor = global::System.Windows.Forms.Cursors.Hand;
		this.buttonExportWebsite.Dock = global::System.Windows.Forms.DockStyle.Top;
		this.buttonExportWebsite.Font = new global::System.Drawing.Font("Verdana", 12f, global::System.Drawing.FontStyle.Bold);
		this.buttonExportWebsite.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
		this.buttonExportWebsite.ButtonImage = (global::System.Drawing.Image)resources.GetObject("buttonExportWebsite.Image");
		this.buttonExportWebsite.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
		this.buttonExportWebsite.FillColor = global::System.Drawing.Color.FromArgb(249, 249, 249);
		this.buttonExportWebsite.HotFillColor = global::System.Drawing.Color.FromArgb(251, 251, 251);
		this.buttonExportWebsite.BorderColor = global::System.Drawing.Color.FromArgb(249, 249, 249);
		this.buttonExportWebsite.HotBorderColor = global::System.Drawing.Color.FromArgb(225, 230, 235);
		this.buttonExportWebsite.Location = new global::System.Drawing.Point(45, 184);
		this.buttonExportWebsite.Margin = new global::System.Windows.Forms.Padding(0);
		this.buttonExportWebsite.Name = "buttonExportWebsite";
		this.buttonExportWebsite.Size = new global::System.Drawing.Size(820, 48);
		this.buttonExportWebsite.TabIndex = 12;
		this.buttonExportWebsite.TabStop = false;
		this.buttonExportWebsite.Text = "buttonExportWebsite";
		this.buttonExportWebsite.UseVisualStyleBackColor = true;
		this.buttonExportWebsite.Click += new global::System.EventHandler(this.button_Click);
		this.borderLabel1.BackColor = global::System.Drawing.Color.Transparent;
		this.tableLayoutPanelMain.SetColumnSpan(this.borderLabel1, 3);
		this.borderLabel1.LineDashStyle = global::System.Drawing.Drawing2D.DashStyle.Dash;
		this.borderLabel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
		this.borderLabel1.TextColor = global::System.Drawing.Color.Silver;
		this.borderLabel1.Location = new global::System.Drawing.Point(51, 135);
		this.borderLabel1.LineMargin = new global::System.Windows.Forms.Padding(0);
		this.borderLabel1.Name = "borderLabel1";
		this.borderLabel1.Size = new global::System.Drawing.Size(923, 10);
		this.borderLabel1.TabIndex = 16;
		this.borderLabel1.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
		this.timer.Interval = 500;
		this.timer.Tick += (EventHandler)((object a, EventArgs b) =>
		{
			if (!panel3.Visible)
				panelReplaceOnlineDrafts.Visible = true;
			timer.Stop();
		});
		this.buttonExportMedia.Cursor = global::System.Windows.Forms.Cursors.Hand;
		this.buttonExportMedia.Dock = global::System.Windows.Forms.DockStyle.Top;
		this.buttonExportMedia.Font = new global::System.Drawing.Font("Verdana", 12f, global::System.Drawing.FontStyle.Bold);
		this.buttonExportMedia.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
		this.buttonExportMedia.ButtonImage = (global::System.Drawing.Image)resources.GetObject("buttonExportMedia.Image");
		this.buttonExportMedia.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
		this.buttonExportMedia.FillColor = global::System.Drawing.Color.FromArgb(249, 249, 249);
		this.buttonExportMedia.HotFillColor = global::System.Drawing.Color.FromArgb(251, 251, 251);
		this.buttonExportMedia.BorderColor = global::System.Drawing.Color.FromArgb(249, 249, 249);
		this.buttonExportMedia.HotBorderColor = global::System.Drawing.Color.FromArgb(225, 230, 235);
		this.buttonExportMedia.Location = new global::System.Drawing.Point(45, 271);
		this.buttonExportMedia.Margin = new global::System.Windows.Forms.Padding(0);
		this.buttonExportMedia.Name = "buttonExportMedia";
		this.buttonExportMedia.Size = new global::System.Drawing.Size(383, 48);
		this.buttonExportMedia.TabIndex = 15;
		this.buttonExportMedia.TabStop = false;
		this.buttonExportMedia.Text = "buttonExportMedia";
		this.buttonExportMedia.UseVisualStyleBackColor = true;
		this.buttonExportMedia.Click += new global::System.EventHandler(this.button_Click);
		this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
		base.Controls.Add(this.tableLayoutPanelMain);
		base.Name = "ExportPane";
		base.Size = new global::System.Drawing.Size(1068, 597);
		base.Controls.SetChildIndex(this.tableLayoutPanelMain, 0);
		base.Controls.SetChildIndex(this.StatusLabel, 0);
		base.Controls.SetChildIndex(this.Caption, 0);
		this.tableLayoutPanelMain.ResumeLayout(false);
		this.tableLayoutPanelMain.PerformLayout();
		this.tableLayoutPanelSettings.ResumeLayout(false);
		this.panelReplaceOnlineDrafts.ResumeLayout(false);
		this.panelReplaceOnlineDrafts.PerformLayout();
		((global::System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
		this.panel3.ResumeLayout(false);
		this.panel3.PerformLayout();
		this.tlpReplaceOnlineDrafts.ResumeLayout(false);
		this.tlpReplaceOnlineDrafts.PerformLayout();
		base.ResumeLayout(false);
		base.PerformLayout();
	}

	/// <summary>
	/// Fires once and then stops itself.
	/// </summary>
	private global::System.Windows.Forms.Timer timer;

	private global::System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;

	private global::System.Windows.Forms.TableLayoutPanel tableLayoutPanelSettings;

	private global::RoundedPanel panel3;

	private global::UnderlineLabel labelInfoOnlineDrafts;

	private global::System.Windows.Forms.TableLayoutPanel tlpReplaceOnlineDrafts;

	private global::UnderlineLabel labelReplaceOnlineDrafts;

	private global::RoundedButton buttonReplaceOnlineDrafts;

	private global::RoundedButton buttonExportWebsite;

	private global::RoundedButton buttonExportMedia;

	private global::RoundedButton buttonExportInternet;

	private global::RoundedButton buttonExportDiskCat;

	private global::SeparatorLabel borderLabel1;

	private global::System.Windows.Forms.Panel panelReplaceOnlineDrafts;

	private global::UnderlineLabel labelReplaceOnlineDraftsInfo;

	private global::System.Windows.Forms.PictureBox pictureBox2;

	private global::System.ComponentModel.IContainer components;
}
