/*
 * Shows the localizations of the languages in BLManager's library in an editable grid, one row per
 * key and one column per displayed language code. displayedLanguages holds the codes to show. The
 * checked list, add, remove and import handlers change it, then call RefreshGridLanguages, which
 * rebuilds every column and row from it. Grid edits are written straight back to the library and
 * raise the dirty flag read through IsDirty. Codes are recovered from "code - name" list items and
 * column headers by taking the text before the first '-'.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using NorroTor.BL.Core;
using NorroTor.BL.Core.Libraries;
using System.Drawing;

public sealed class LanguageManagerForm : Form {
	/// <summary>
	/// Within this form only OnCellEndEdit sets this to true, and only after a successful write to
	/// a language; callers read it through IsDirty.
	/// </summary>
	private bool dataChanged;												// Whether the localizations have been changed
	/// <summary>
	/// Insertion order becomes column order after the key column; the list is created at the end of
	/// the constructor.
	/// </summary>
	private List<string> displayedLanguages;								// Languages currently displayed in the grid

	private System.ComponentModel.IContainer components;
	private DataGridView dataGridView;
	private CheckedListBox lstLanguages;
	private UnderlineLabel lblTitle;
	private ToolStrip tsTopToolbar;
	private ToolStripButton btAdd;
	private ToolStripButton btImport;
	private ToolStripSeparator tsSeparator;
	private ToolStripButton btEdit;
	private ToolStripButton btSave;
	private DynamicFieldControl txtSearch;
	private Panel pnlContent;
	private RoundedButton btOK;
	private TableLayoutPanel tlpContent;

	public LanguageManagerForm() {
		InitializeComponent();
		ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1999323498));

		tsTopToolbar.Renderer = new CompactToolStripRenderer();

		// Scales the header height by the screen DPI, because AutoScaleMode is None; at 144 DPI
		// the designer's 30 becomes 30 * 144 / 96 = 45.
		dataGridView.ColumnHeadersHeight = (int) (dataGridView.ColumnHeadersHeight * this.CreateGraphics().DpiY / 96);

		SetDirty(false);
		displayedLanguages = new List<string>();
	}

	public bool IsDirty() {
		return dataChanged;
	}

	public void SetDirty(bool changes) {
		dataChanged = changes;
	}

	/// <summary>
	/// Adds without a duplicate check; calling it after construction and before Load makes the code
	/// both checked in the list and shown in the grid.
	/// </summary>
	public void AddSelectedCode(string code) {
		displayedLanguages.Add(code);
	}

	void OnFormLoad(object sender, EventArgs e) {
		ImageHelpers.SetWindowBorderColor(this.Handle, 16382457);

		foreach (Language lang in BLManager.GetInstance().Languages.Languages) {
			// Items use the "code - name" format that the other handlers split on '-' to get the
			// code back.
			lstLanguages.Items.Add(lang.Code + " - " + lang.Name, displayedLanguages.Contains(lang.Code));
		}

		RefreshGridLanguages();
	}

	/// <summary>
	/// Clearing the columns also empties the rows, so with no displayed codes the grid stays blank.
	/// </summary>
	void RefreshGridLanguages() {
		dataGridView.Columns.Clear();

		if (displayedLanguages.Count > 0) {
			int i;
			Language[] display;
			string[] row;
			List<string> keys;
			LanguagesLibrary languages = BLManager.GetInstance().Languages;

			// Get all unique localization keys available

			keys = new List<string>();

			// Keys are collected from every language in the library, not only the displayed ones,
			// so a key present in any language gets a row.
			foreach (Language lang in languages.Languages) {
				foreach (Localization loc in lang.Localizations) {
					if (!keys.Contains(loc.Key)) {
						keys.Add(loc.Key);
					}
				}
			}

			// Define the column headers

			display = new Language[displayedLanguages.Count];

			dataGridView.Columns.Add("COL_KEY", ControlLocalizer.Translate("Key"));

			for (i = 0; i < displayedLanguages.Count; i++) {
				display[i] = languages.Get(displayedLanguages[i]);

				// A column is added only when the lookup returns a language whose code equals the
				// requested one exactly.
				if (display[i] != null && display[i].Code == displayedLanguages[i]) {
					dataGridView.Columns.Add(display[i].Code, display[i].Code + " - " + display[i].Name);
				}
			}

			// Insert the rows with the keys and their localizations

			row = new string[displayedLanguages.Count + 1];

			foreach (string key in keys) {
				row[0] = key;

				for (i = 0; i < displayedLanguages.Count; i++) {
					if (display[i] != null) {
						row[i + 1] = display[i].GetLocalization(key);
					}
					else {
						// A displayed code that no longer resolves to a language is filled with an
						// empty string.
						row[i + 1] = String.Empty;
					}
				}

				dataGridView.Rows.Add(row);
			}

			// Sorting on the key column makes row order independent of the order keys were found.
			dataGridView.Sort(dataGridView.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
		}
	}

	/// <summary>
	/// EditOnEnter starts editing as soon as a cell gets focus. Blocking the key column keeps cell
	/// 0 reliable as the key that OnCellEndEdit reads.
	/// </summary>
	void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) {
		// The key column cannot be edited
		if (e.ColumnIndex == 0) {
			e.Cancel = true;
		}
	}

	void OnCellEndEdit(object sender, DataGridViewCellEventArgs e) {
		Language lang;
		LanguagesLibrary languages;

		languages = BLManager.GetInstance().Languages;

		if (e.ColumnIndex != 0) {
			// The header "EN - English" yields the code "EN".
			string lcode = dataGridView.Columns[e.ColumnIndex].HeaderText.Split('-')[0].Trim();
			string key = (string) dataGridView.Rows[e.RowIndex].Cells[0].Value;
			string val = (string) dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
			lang = languages.Get(lcode);

			if (lang != null && lang.Code == lcode) {
				// Clearing a cell deletes the key from that language rather than storing empty
				// text.
				if (String.IsNullOrEmpty(val)) {
					lang.RemoveLocalization(key);
				}
				else {
					// Adding is tried first; a false result is treated as meaning the key exists,
					// and the value is overwritten instead.
					if (!lang.AddLocalization(key, val, DateTime.Now)) {
						lang.SetLocalization(key, val);
					}
				}

				SetDirty(true);
			}
		}
	}

	/// <summary>
	/// ItemCheck fires before the state changes, so CheckedItems still counts the item being
	/// unchecked. A count of 1 means it is the last checked one, and it is forced back so at least
	/// one language stays shown.
	/// </summary>
	void OnLanguagesItemCheck(object sender, ItemCheckEventArgs e) {
		bool chk = e.NewValue == CheckState.Checked;

		if (!chk && lstLanguages.CheckedItems.Count == 1) {
			e.NewValue = CheckState.Checked;
			return;
		}

		// Extract language code from the checkbox control
		string lcode = ((string) lstLanguages.Items[e.Index]).Split('-')[0].Trim();

		// Refreshes only when the displayed set actually changes.
		if (chk && !displayedLanguages.Contains(lcode)) {
			displayedLanguages.Add(lcode);
			RefreshGridLanguages();
		}
		else if (!chk && displayedLanguages.Contains(lcode)) {
			displayedLanguages.Remove(lcode);
			RefreshGridLanguages();
		}
	}

	void OnLanguagesIndexChanged(object sender, EventArgs e) {
		// btEdit runs the remove handler, so it needs a selected item.
		btEdit.Enabled = (lstLanguages.SelectedItem != null);
	}

	void AddLanguage_Click(object sender, EventArgs e) {
		string val = ImageHelpers.ShowInputBox(ControlLocalizer.Translate(StringResolver.GetString(1999323432)), "Add language");

		if (!String.IsNullOrEmpty(val)) {
			string[] nv = val.Split('-');

			// Input must split into exactly two non-blank parts: "fr - French" gives code "FR" and
			// name "French", while "fr-ca - French" splits into three parts and is rejected.
			if (nv.Length != 2 || nv[0].Trim().Length == 0 || nv[1].Trim().Length == 0) {
				ImageHelpers.ShowMessage(val + Environment.NewLine + Environment.NewLine + ControlLocalizer.Translate("The language id you entered is invalid. You should use 'code - name'."), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else {
				string lcode = nv[0].Trim().ToUpper();
				string name = nv[1].Trim();
				LanguagesLibrary lib = BLManager.GetInstance().Languages;
				Language lang = lib.Get(lcode);

				if (lang != null && lang.Code == lcode) {
					ImageHelpers.ShowMessage(val + Environment.NewLine + Environment.NewLine + ControlLocalizer.Translate("This language has already been added."), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else {
					if (lstLanguages.SelectedItems.Count == 1) {
						// With one list item selected, its full "code - name" text is passed as
						// the extra argument.
						lib.Add(lcode, name, (string) lstLanguages.SelectedItems[0]);
					}
					else {
						lib.Add(lcode, name);
					}

					lib.InitLanguageFallbacks();

					lstLanguages.Items.Add(lcode + " - " + name, true);
					RefreshGridLanguages();
				}
			}
		}
	}

	/// <summary>
	/// Removes the highlighted language, not the checked ones, after the user confirms.
	/// </summary>
	void OnEditLanguage_Click(object sender, EventArgs e) {
		if (lstLanguages.SelectedItem == null)
			return;

		if (ImageHelpers.ShowMessage(lstLanguages.SelectedItem.ToString() + Environment.NewLine + Environment.NewLine + ControlLocalizer.Translate("Remove the selected language?"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
			LanguagesLibrary lib = BLManager.GetInstance().Languages;
			string lcode = lstLanguages.SelectedItem.ToString().Split('-')[0].Trim();

			// The code is dropped from the displayed set before the refresh, so it is not looked
			// up after the library removes it.
			if (displayedLanguages.Contains(lcode)) {
				displayedLanguages.Remove(lcode);
			}

			lib.Remove(lcode);
			lstLanguages.Items.RemoveAt(lstLanguages.SelectedIndex);

			RefreshGridLanguages();
		}
	}

	void ImportLanguage_Click(object sender, EventArgs e) {
		string[] fileNameImport = ImageHelpers.ShowOpenFileDialog(StringResolver.GetString(1999323229), false);

		if (fileNameImport != null) {
			LanguagesLibrary languages = BLManager.GetInstance().Languages;
			// LoadLanguage returns the loaded language's code, or null/empty when the file is
			// rejected.
			string lcode = languages.LoadLanguage(fileNameImport[0]);

			if (String.IsNullOrEmpty(lcode)) {
				ImageHelpers.ShowMessage(fileNameImport[0] + Environment.NewLine + Environment.NewLine + ControlLocalizer.Translate("The language file was not valid. Check the Crash Log for details."), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			if (!displayedLanguages.Contains(lcode)) {
				displayedLanguages.Add(lcode);
			}

			// The list is rebuilt from the library rather than appended to, so it mirrors the
			// library's contents and the imported language can be selected.
			lstLanguages.Items.Clear();

			foreach (Language lang in languages.Languages) {
				int i = lstLanguages.Items.Add(lang.Code + " - " + lang.Name, displayedLanguages.Contains(lang.Code));

				if (lang.Code.Equals(lcode)) {
					lstLanguages.SelectedIndex = i;
				}
			}

			RefreshGridLanguages();

			ImageHelpers.ShowMessage(ControlLocalizer.Translate("The language file has been successfully loaded and the grid refreshed."), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}

	/// <summary>
	/// Starts at the cell after the selected one and scans row by row, wrapping from the last cell
	/// to the first. The start cell is tested last, after which the loop stops.
	/// </summary>
	void SearchLanguage_Click(object sender, EventArgs e) {
		string find = txtSearch.RawText.Trim();

		if (String.IsNullOrEmpty(find) || dataGridView.RowCount == 0 || dataGridView.ColumnCount == 0) {
			return;
		}

		int r, c;
		// With no selection the start is the last cell, so the first step wraps to column 0, row
		// 0.
		int or = dataGridView.Rows.Count - 1;
		int oc = dataGridView.ColumnCount - 1;

		if (dataGridView.SelectedCells.Count > 0) {
			or = dataGridView.SelectedCells[0].RowIndex;
			oc = dataGridView.SelectedCells[0].ColumnIndex;
		}

		bool found = false;
		r = or;
		c = oc;

		do {
			// With 3 columns, a start at (row 1, col 2) steps to col 3, which wraps to (row 2, col
			// 0).
			c = c + 1;

			if (c >= dataGridView.ColumnCount) {
				c = 0;
				r = r + 1;

				if (r >= dataGridView.RowCount) {
					r = 0;
				}
			}

			// Cells are read as string; every visible cell is filled when the grid is built, but a
			// cell emptied by editing can hold null, which is searched as empty text.
			found = (((string) dataGridView[c, r].Value) ?? String.Empty).IndexOf(find, StringComparison.CurrentCultureIgnoreCase) >= 0;
		} while (!found && (r != or || c != oc));

		if (!found) {
			ImageHelpers.ShowMessage(txtSearch.RawText + Environment.NewLine + Environment.NewLine + ControlLocalizer.Translate("The search has reached the end of the database without finding the desired text."), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		else {
			dataGridView.CurrentCell = dataGridView[c, r];
		}
	}

	void SaveLanguage_Click(object sender, EventArgs e) {
		// Exports the highlighted list item's language; checked state plays no part.
		if (lstLanguages.SelectedItem != null) {
			string lcode = lstLanguages.SelectedItem.ToString().Split('-')[0].Trim();
			string fileNameExport = ImageHelpers.ShowSaveFileDialog(StringResolver.GetString(1999323155), StringResolver.GetString(1999323229), false, true);

			if (!String.IsNullOrEmpty(fileNameExport)) {
				if (!BLManager.GetInstance().Languages.SaveLanguage(lcode, fileNameExport)) {
					ImageHelpers.ShowMessage(fileNameExport + Environment.NewLine + Environment.NewLine + ControlLocalizer.Translate("The language file could not be exported. Check the Crash Log for details."), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}
		else {
			ImageHelpers.ShowMessage(ControlLocalizer.Translate("You should select a language from the list first."), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}

	void OnPaint(object sender, PaintEventArgs e) {
		e.Graphics.Clear(this.BackColor);

		using (var penBorder = new Pen(Color.FromArgb(229, 229, 229))) {
			// The rectangle is offset by -1 and grown by 1 because DrawRectangle spans Width+1
			// pixels, so the line lands just outside each edge of the panel.
			e.Graphics.DrawRectangle(penBorder, new Rectangle(pnlContent.Left - 1, pnlContent.Top - 1, pnlContent.Width + 1, pnlContent.Height + 1));
		}
	}

	protected override void Dispose(bool disposing) {
		if (disposing && components != null) {
			components.Dispose();
		}

		base.Dispose(disposing);
	}

	/// <summary>
	/// Also wires every event handler. The grid, list and search box sit in a 2-column, 3-row
	/// table: the title spans row 0, the toolbar and search box fill row 1, and the list and grid
	/// fill the stretching row 2.
	/// </summary>
	private void InitializeComponent() {
		components = new System.ComponentModel.Container();
		DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
		DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
		DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
		DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
		DataGridViewCellStyle rowStyle = new DataGridViewCellStyle();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanguageManagerForm));
		dataGridView = new DataGridView();
		lstLanguages = new CheckedListBox();
		tsTopToolbar = new ToolStrip();
		btAdd = new ToolStripButton();
		btEdit = new ToolStripButton();
		tsSeparator = new ToolStripSeparator();
		btImport = new ToolStripButton();
		btSave = new ToolStripButton();
		pnlContent = new Panel();
		tlpContent = new TableLayoutPanel();
		txtSearch = new DynamicFieldControl();
		lblTitle = new UnderlineLabel(components);
		btOK = new RoundedButton();
		((System.ComponentModel.ISupportInitialize) dataGridView).BeginInit();
		tsTopToolbar.SuspendLayout();
		pnlContent.SuspendLayout();
		tlpContent.SuspendLayout();
		this.SuspendLayout();

		// dataGridView
		dataGridView.AllowUserToAddRows = false;
		dataGridView.AllowUserToDeleteRows = false;
		dataGridView.AllowUserToResizeRows = false;
		alternatingStyle.BackColor = Color.FromArgb(252, 252, 252);
		alternatingStyle.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		alternatingStyle.Padding = new Padding(2);
		alternatingStyle.WrapMode = DataGridViewTriState.True;
		dataGridView.AlternatingRowsDefaultCellStyle = alternatingStyle;
		dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
		dataGridView.BackgroundColor = SystemColors.Window;
		dataGridView.BorderStyle = BorderStyle.Fixed3D;
		dataGridView.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
		dataGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
		headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
		headerStyle.BackColor = Color.White;
		headerStyle.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		headerStyle.ForeColor = SystemColors.WindowText;
		headerStyle.Padding = new Padding(0, 3, 0, 4);
		headerStyle.SelectionBackColor = SystemColors.Highlight;
		headerStyle.SelectionForeColor = SystemColors.HighlightText;
		dataGridView.ColumnHeadersDefaultCellStyle = headerStyle;
		dataGridView.ColumnHeadersHeight = 30;
		dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
		cellStyle.BackColor = SystemColors.Window;
		cellStyle.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		cellStyle.ForeColor = SystemColors.ControlText;
		cellStyle.Padding = new Padding(2);
		cellStyle.SelectionBackColor = SystemColors.Highlight;
		cellStyle.SelectionForeColor = SystemColors.HighlightText;
		cellStyle.WrapMode = DataGridViewTriState.False;
		dataGridView.DefaultCellStyle = cellStyle;
		dataGridView.Dock = DockStyle.Fill;
		dataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
		dataGridView.GridColor = Color.Silver;
		dataGridView.Location = new Point(195, 71);
		dataGridView.Margin = new Padding(0);
		dataGridView.MultiSelect = false;
		dataGridView.Name = StringResolver.GetString(1999323365);
		dataGridView.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
		rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
		rowHeaderStyle.BackColor = SystemColors.Control;
		rowHeaderStyle.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		rowHeaderStyle.ForeColor = SystemColors.WindowText;
		rowHeaderStyle.Padding = new Padding(2);
		rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
		rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
		dataGridView.RowHeadersDefaultCellStyle = rowHeaderStyle;
		dataGridView.RowHeadersVisible = false;
		dataGridView.RowHeadersWidth = 25;
		rowStyle.Alignment = DataGridViewContentAlignment.TopLeft;
		rowStyle.BackColor = SystemColors.Window;
		rowStyle.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		rowStyle.ForeColor = SystemColors.WindowText;
		rowStyle.Padding = new Padding(2);
		rowStyle.SelectionBackColor = SystemColors.Highlight;
		rowStyle.SelectionForeColor = SystemColors.HighlightText;
		dataGridView.RowsDefaultCellStyle = rowStyle;
		dataGridView.RowTemplate.DefaultCellStyle.Padding = new Padding(2);
		dataGridView.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.False;
		dataGridView.RowTemplate.Height = 28;
		dataGridView.Size = new Size(573, 431);
		dataGridView.TabIndex = 3;
		dataGridView.CellBeginEdit += new DataGridViewCellCancelEventHandler(OnCellBeginEdit);
		dataGridView.CellEndEdit += new DataGridViewCellEventHandler(OnCellEndEdit);

		// lstLanguages
		lstLanguages.CheckOnClick = true;
		lstLanguages.Dock = DockStyle.Fill;
		lstLanguages.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lstLanguages.IntegralHeight = false;
		lstLanguages.Location = new Point(0, 71);
		lstLanguages.Margin = new Padding(0, 0, 15, 0);
		lstLanguages.Name = StringResolver.GetString(1999323266);
		lstLanguages.Size = new Size(180, 431);
		lstLanguages.Sorted = true;
		lstLanguages.TabIndex = 2;
		lstLanguages.ItemCheck += new ItemCheckEventHandler(OnLanguagesItemCheck);
		lstLanguages.SelectedIndexChanged += new EventHandler(OnLanguagesIndexChanged);

		// tsTopToolbar
		tsTopToolbar.AutoSize = false;
		tsTopToolbar.BackColor = Color.White;
		tsTopToolbar.CanOverflow = false;
		tsTopToolbar.Dock = DockStyle.None;
		tsTopToolbar.Font = new Font(StringResolver.GetString(1998642436), 9f);
		tsTopToolbar.GripStyle = ToolStripGripStyle.Hidden;
		tsTopToolbar.Items.AddRange(new ToolStripItem[] { btAdd, btEdit, tsSeparator, btImport, btSave });
		tsTopToolbar.Location = new Point(0, 36);
		tsTopToolbar.Name = StringResolver.GetString(1998640054);
		tsTopToolbar.Padding = new Padding(3, 0, 1, 2);
		tsTopToolbar.Size = new Size(165, 35);
		tsTopToolbar.TabIndex = 1;

		// btAdd
		btAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
		btAdd.Image = ImageResources.GetBitmap341();
		btAdd.ImageTransparentColor = Color.Magenta;
		btAdd.Name = StringResolver.GetString(1999323287);
		btAdd.Padding = new Padding(5);
		btAdd.Size = new Size(30, 30);
		btAdd.ToolTipText = StringResolver.GetString(1999323287);
		btAdd.Click += new EventHandler(AddLanguage_Click);

		// btEdit
		btEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
		btEdit.Enabled = false;
		btEdit.Image = ImageResources.GetBitmap338();
		btEdit.ImageTransparentColor = Color.Magenta;
		btEdit.Name = StringResolver.GetString(1999323304);
		btEdit.Padding = new Padding(5);
		btEdit.Size = new Size(30, 30);
		btEdit.Text = StringResolver.GetString(1999339328);
		btEdit.ToolTipText = StringResolver.GetString(1999323304);
		btEdit.Click += new EventHandler(OnEditLanguage_Click);

		// tsSeparator
		tsSeparator.Name = StringResolver.GetString(1999339355);
		tsSeparator.Padding = new Padding(5);
		tsSeparator.Size = new Size(6, 33);

		// btImport
		btImport.DisplayStyle = ToolStripItemDisplayStyle.Image;
		btImport.Image = ImageResources.GetBitmap340();
		btImport.ImageTransparentColor = Color.Magenta;
		btImport.Name = StringResolver.GetString(1999339365);
		btImport.Padding = new Padding(5);
		btImport.Size = new Size(30, 30);
		btImport.ToolTipText = StringResolver.GetString(1999339365);
		btImport.Click += new EventHandler(ImportLanguage_Click);

		// btSave
		btSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
		btSave.Image = ImageResources.GetBitmap339();
		btSave.ImageTransparentColor = Color.Magenta;
		btSave.Name = StringResolver.GetString(1999339389);
		btSave.Padding = new Padding(5);
		btSave.Size = new Size(30, 30);
		btSave.ToolTipText = StringResolver.GetString(1999339389);
		btSave.Click += new EventHandler(SaveLanguage_Click);

		// pnlContent
		pnlContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		pnlContent.BackColor = Color.White;
		pnlContent.Controls.Add(tlpContent);
		pnlContent.Location = new Point(13, 4);
		pnlContent.Margin = new Padding(4, 4, 4, 8);
		pnlContent.Name = StringResolver.GetString(1998638208);
		pnlContent.Size = new Size(808, 542);
		pnlContent.TabIndex = 6;

		// tlpContent
		tlpContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		tlpContent.ColumnCount = 2;
		tlpContent.ColumnStyles.Add(new ColumnStyle());
		tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		tlpContent.Controls.Add(dataGridView, 1, 2);
		tlpContent.Controls.Add(txtSearch, 1, 1);
		tlpContent.Controls.Add(lstLanguages, 0, 2);
		tlpContent.Controls.Add(lblTitle, 0, 0);
		tlpContent.Controls.Add(tsTopToolbar, 0, 1);
		tlpContent.Location = new Point(20, 20);
		tlpContent.Margin = new Padding(20);
		tlpContent.Name = StringResolver.GetString(1998642618);
		tlpContent.RowCount = 3;
		tlpContent.RowStyles.Add(new RowStyle());
		tlpContent.RowStyles.Add(new RowStyle());
		tlpContent.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
		tlpContent.Size = new Size(768, 502);
		tlpContent.TabIndex = 7;

		// txtSearch
		txtSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		txtSearch.AutoValidate = AutoValidate.Disable;
		txtSearch.BackColor = Color.White;
		txtSearch.IconSide = DynamicFieldControl.FieldState.Right;
		txtSearch.DefaultWidth = 90;
		txtSearch.FontLabelText = null;
		txtSearch.LinkUnderlined = false;
		txtSearch.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		txtSearch.DropDownItems = (List<string>) resources.GetObject(StringResolver.GetString(1998640064));
		txtSearch.Location = new Point(557, 39);
		txtSearch.Margin = new Padding(0, 3, 0, 0);
		txtSearch.Name = StringResolver.GetString(1998640090);
		txtSearch.ValueFormat = DynamicFieldControl.IconKind.Search;
		txtSearch.Size = new Size(211, 26);
		txtSearch.TabIndex = 5;
		txtSearch.Text = StringResolver.GetString(1999339285);
		txtSearch.BoldButton = null;
		txtSearch.ItalicButton = null;
		txtSearch.AddOnSourceChanged(new EventHandler(SearchLanguage_Click));

		// lblTitle
		lblTitle.AutoSize = true;
		lblTitle.BackColor = Color.White;
		tlpContent.SetColumnSpan(lblTitle, 2);
		lblTitle.Dock = DockStyle.Top;
		lblTitle.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblTitle.Location = new Point(0, 0);
		lblTitle.Margin = new Padding(0, 0, 0, 16);
		lblTitle.Name = StringResolver.GetString(1999057120);
		lblTitle.Size = new Size(768, 20);
		lblTitle.TabIndex = 0;
		lblTitle.Text = StringResolver.GetString(1999057120);

		// btOK
		btOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		btOK.BackColor = Color.White;
		btOK.DialogResult = DialogResult.OK;
		btOK.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		btOK.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		btOK.FlatStyle = FlatStyle.Flat;
		btOK.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		btOK.ButtonImage = null;
		btOK.ImeMode = ImeMode.NoControl;
		btOK.Dimmed = false;
		btOK.Location = new Point(691, 558);
		btOK.Margin = new Padding(4);
		btOK.Name = StringResolver.GetString(1998639333);
		btOK.Size = new Size(130, 30);
		btOK.TabIndex = 7;
		btOK.Text = StringResolver.GetString(1998639333);
		btOK.UseVisualStyleBackColor = false;

		// LanguageManagerForm
		AcceptButton = btOK;
		this.AutoScaleMode = AutoScaleMode.None;
		this.BackColor = Color.FromArgb(249, 249, 249);
		CancelButton = btOK;
		ClientSize = new Size(834, 601);
		this.Controls.Add(btOK);
		this.Controls.Add(pnlContent);
		MinimizeBox = false;
		this.MinimumSize = new Size(850, 540);
		this.Name = StringResolver.GetString(1999339303);
		ShowIcon = false;
		ShowInTaskbar = false;
		SizeGripStyle = SizeGripStyle.Show;
		StartPosition = FormStartPosition.CenterParent;
		this.Text = StringResolver.GetString(1998643055);
		Load += new EventHandler(OnFormLoad);
		this.Paint += new PaintEventHandler(OnPaint);

		((System.ComponentModel.ISupportInitialize) dataGridView).EndInit();
		tsTopToolbar.ResumeLayout(false);
		tsTopToolbar.PerformLayout();
		pnlContent.ResumeLayout(false);
		tlpContent.ResumeLayout(false);
		tlpContent.PerformLayout();
		this.ResumeLayout(false);
	}
}
