/*
 * Lets the user pick a section shape from the PNG files in the application's Data\Shapes folder,
 * plus a leading None entry, and edit the shape's height and flip. The SectionFormat being edited
 * must be supplied through SetSectionFormat before the form loads. On load the list is filled, the
 * format's current shape is selected, and its height and flip are copied into the controls. Each
 * list row owns a PageItem holding the file path and a blackened thumbnail, which an owner-draw
 * handler paints and mirrors when flip is checked. OK writes the index, height, flip and path back
 * into that same SectionFormat object, and closing disposes every thumbnail.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using NorroTor.BL.Project.SectionFormats;
using ImageMagick;

public sealed class ShapePickerForm : Form
{
	/// <summary>
	/// Uses Details view with one headerless column. The 1 by 68 image list sets each row's height,
	/// because rows size to the small image height. Resize keeps the column filling the list's
	/// width.
	/// </summary>
	public ShapePickerForm()
	{
		this.InitializeComponent();
		ControlLocalizer.LocalizeControls(this.Controls, "Project.Pages.Section.Shape.");
		this.shapesListView.View = View.Details;
		this.shapesListView.HeaderStyle = ColumnHeaderStyle.None;
		this.shapesListView.Columns.Add(string.Empty);
		this.shapesListView.SmallImageList = new ImageList
		{
			ImageSize = new Size(1, 68)
		};
		this.shapesListView.SmallImageList.Images.Add(new Bitmap(1, 60));
		// Rows are inset 4 pixels. The None row, and any row without a path, gets a dashed box
		// with the None text. Other rows show their list index in a 30-pixel cell and the
		// thumbnail in the rest of the row; the thumbnail is skipped if loading it failed.
		this.shapesListView.DrawItem += delegate(object sender, DrawListViewItemEventArgs e)
		{
			e.DrawBackground();
			ShapePickerForm.PageItem item = e.Item.Tag as ShapePickerForm.PageItem;
			Rectangle rectangle = Rectangle.Inflate(e.Bounds, -4, -4);
			if (item == null || string.IsNullOrEmpty(item.GetFilePath()))
			{
				using (Pen pen = new Pen(Color.Gray)
				{
					DashStyle = DashStyle.Dash
				})
				{
					e.Graphics.DrawRectangle(pen, rectangle);
				}
				TextRenderer.DrawText(e.Graphics, ControlLocalizer.Translate("Project.Pages.Section.Shape.Source.None", StringResolver.GetString(1998659394), false), this.shapesListView.Font, rectangle, this.shapesListView.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
			}
			else
			{
				Rectangle rectangle2 = new Rectangle(rectangle.Left, rectangle.Top, 30, rectangle.Height);
				TextRenderer.DrawText(e.Graphics, e.Item.Index.ToString(), this.shapesListView.Font, rectangle2, this.shapesListView.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
				if (item.GetThumbnail() != null)
				{
					Rectangle dstRect = Rectangle.FromLTRB(rectangle2.Right + 4, rectangle.Top, rectangle.Right, rectangle.Bottom);
					e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
					Point[] destPoints;

					// DrawImage maps the image's corners to these three points, so swapping the
					// left and right edges mirrors the thumbnail horizontally.
					if (this.flipCheckBox.Checked)
					{
						destPoints = new[] {
							new Point(dstRect.Right, dstRect.Top),    // upper-left
							new Point(dstRect.Left, dstRect.Top),     // upper-right
							new Point(dstRect.Right, dstRect.Bottom) // lower-left
						};
					}
					else
					{
						destPoints = new[] {
							new Point(dstRect.Left, dstRect.Top),   // upper-left
							new Point(dstRect.Right, dstRect.Top),  // upper-right
							new Point(dstRect.Left, dstRect.Bottom) // lower-left
						};
					}
					e.Graphics.DrawImage(item.GetThumbnail(), destPoints);
				}
			}
			if (e.Item.Selected)
			{
				ControlPaint.DrawBorder(e.Graphics, e.Bounds, SystemColors.Highlight, ButtonBorderStyle.Solid);
			}
		};
		this.shapesListView.Resize += new EventHandler(this.OnListViewResize);
	}

	public SectionFormat GetSectionFormat()
	{
		return this.sectionFormat;
	}

	public void SetSectionFormat(SectionFormat format)
	{
		this.sectionFormat = format;
	}

	private void OnFramePanelPaint(object sender, PaintEventArgs e)
	{
		ImageHelpers.DrawBorder(e.Graphics, this.framePanel);
	}

	/// <summary>
	/// Requires SetSectionFormat to have been called. Shapes must be loaded before
	/// SelectCurrentShape indexes into the list. The explicit OnFlipChanged call repaints the rows
	/// once the flip state is restored.
	/// </summary>
	private void OnFormLoad(object sender, EventArgs e)
	{
		ImageHelpers.SetWindowBorderColor(this.Handle, 16382457);
		this.LoadShapes();
		this.SelectCurrentShape();
		this.heightField.NumericValue = (decimal)this.sectionFormat.ShapeHeight;
		this.flipCheckBox.Checked = this.sectionFormat.ShapeFlip;
		this.OnFlipChanged(this.flipCheckBox, EventArgs.Empty);
	}

	/// <summary>
	/// Index 0 is the None entry with a null path. The PNG files follow, sorted case-insensitively,
	/// so each row index matches what OK later stores as ShapeType. Rows carry no text because the
	/// draw handler renders them. A missing folder leaves only None.
	/// </summary>
	private void LoadShapes()
	{
		this.shapesListView.Items.Clear();
		this.shapesListView.Items.Add(new ListViewItem(ControlLocalizer.Translate("Project.Pages.Section.Shape.Source.None", StringResolver.GetString(1998659394), false))
		{
			Tag = new ShapePickerForm.PageItem(null)
		});
		string path = Path.Combine(Application.StartupPath, "Data", "Shapes");
		if (Directory.Exists(path))
		{
			string[] files = Directory.GetFiles(path, "*.png", SearchOption.TopDirectoryOnly);
			Array.Sort<string>(files, StringComparer.OrdinalIgnoreCase);
			foreach (string filePath in files)
			{
				this.shapesListView.Items.Add(new ListViewItem
				{
					Tag = new ShapePickerForm.PageItem(filePath)
				});
			}
		}
		this.UpdateColumnWidth();
	}

	/// <summary>
	/// Compares the stored file name against rows 1 onward, ignoring case and folder. If nothing
	/// matches, ShapeType is used as an index when it is in range; otherwise None is selected. For
	/// example, ShapeType 3 with a path ending in Wave.png selects wave.png at index 5. With no
	/// such file and five rows, it selects index 3.
	/// </summary>
	private void SelectCurrentShape()
	{
		int num = 0;
		if (this.sectionFormat.ShapeType > 0)
		{
			string fileName = Path.GetFileName(this.sectionFormat.ShapeSource.FilePath);
			if (!string.IsNullOrEmpty(fileName))
			{
				for (int i = 1; i < this.shapesListView.Items.Count; i++)
				{
					ShapePickerForm.PageItem item = this.shapesListView.Items[i].Tag as ShapePickerForm.PageItem;
					if (item != null && string.Equals(Path.GetFileName(item.GetFilePath()), fileName, StringComparison.OrdinalIgnoreCase))
					{
						num = i;
						break;
					}
				}
			}
			if (num == 0 && this.sectionFormat.ShapeType < this.shapesListView.Items.Count)
			{
				num = this.sectionFormat.ShapeType;
			}
		}
		this.shapesListView.Items[num].Selected = true;
		this.shapesListView.Items[num].Focused = true;
		this.shapesListView.EnsureVisible(num);
	}

	private void OnListViewResize(object sender, EventArgs e)
	{
		this.UpdateColumnWidth();
	}

	/// <summary>
	/// Sets the width to the client width minus a scrollbar's width and one pixel, never below 0.
	/// For example, a 749-pixel client with a 17-pixel scrollbar gives 731.
	/// </summary>
	private void UpdateColumnWidth()
	{
		if (this.shapesListView.Columns.Count > 0)
		{
			this.shapesListView.Columns[0].Width = Math.Max(0, this.shapesListView.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 1);
		}
	}

	/// <summary>
	/// Releases each row's thumbnail, and the image list created in the constructor, before normal
	/// closing continues.
	/// </summary>
	protected override void OnFormClosed(FormClosedEventArgs e)
	{
		foreach (object obj in this.shapesListView.Items)
		{
			ShapePickerForm.PageItem item = ((ListViewItem)obj).Tag as ShapePickerForm.PageItem;
			if (item != null)
			{
				item.Dispose();
			}
		}
		if (this.shapesListView.SmallImageList != null)
		{
			this.shapesListView.SmallImageList.Dispose();
		}
		base.OnFormClosed(e);
	}

	private void OnFlipChanged(object sender, EventArgs e)
	{
		this.shapesListView.Invalidate();
	}

	/// <summary>
	/// Height and flip are enabled only when a real shape (index above 0) is selected. A height of
	/// 0 is raised to 60 at that point, so enabling the field never leaves a zero height.
	/// </summary>
	private void OnSelectionChanged(object sender, EventArgs e)
	{
		this.heightField.Enabled = (this.flipCheckBox.Enabled = (this.shapesListView.SelectedIndices.Count > 0 && this.shapesListView.SelectedIndices[0] > 0));
		if (this.heightField.Enabled && this.heightField.NumericValue == 0m)
		{
			this.heightField.NumericValue = 60m;
		}
	}

	/// <summary>
	/// With no selection, index 0 (None) is used. ShapeType takes the row index. The path is copied
	/// from that row only when the format does not report itself empty; otherwise it is cleared.
	/// </summary>
	private void OnOkClick(object sender, EventArgs e)
	{
		int selectedIndex = (this.shapesListView.SelectedIndices.Count > 0) ? this.shapesListView.SelectedIndices[0] : 0;
		ShapePickerForm.PageItem item = this.shapesListView.Items[selectedIndex].Tag as ShapePickerForm.PageItem;
		this.sectionFormat.ShapeType = selectedIndex;
		this.sectionFormat.ShapeHeight = (int)this.heightField.NumericValue;
		this.sectionFormat.ShapeFlip = this.flipCheckBox.Checked;
		if (!this.sectionFormat.ShapeEmpty)
		{
			this.sectionFormat.ShapeSource.FilePath = item.GetFilePath();
			return;
		}
		this.sectionFormat.ShapeSource.FilePath = string.Empty;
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
	/// Designer layout. heightField steps by 5 up to 200, and OK and Cancel carry DialogResult
	/// values, so either button ends a modal showing.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new global::System.ComponentModel.Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ShapePickerForm));
		this.framePanel = new global::System.Windows.Forms.Panel();
		this.layoutTable = new global::System.Windows.Forms.TableLayoutPanel();
		this.allShapesLabel = new UnderlineLabel(this.components);
		this.shapesListView = new FlickerFreeListView();
		this.allShapesSeparator = new SeparatorLabel();
		this.heightField = new DynamicFieldControl();
		this.flipCheckBox = new ActionLabel();
		this.okButton = new RoundedButton();
		this.cancelButton = new RoundedButton();
		this.framePanel.SuspendLayout();
		this.layoutTable.SuspendLayout();
		base.SuspendLayout();
		this.framePanel.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right);
		this.framePanel.BackColor = global::System.Drawing.Color.White;
		this.framePanel.Controls.Add(this.layoutTable);
		this.framePanel.Location = new global::System.Drawing.Point(13, 4);
		this.framePanel.Margin = new global::System.Windows.Forms.Padding(4, 4, 4, 8);
		this.framePanel.Name = "Panel1";
		this.framePanel.Size = new global::System.Drawing.Size(789, 502);
		this.framePanel.TabIndex = 4;
		this.framePanel.Paint += new global::System.Windows.Forms.PaintEventHandler(this.OnFramePanelPaint);
		this.layoutTable.ColumnCount = 1;
		this.layoutTable.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
		this.layoutTable.Controls.Add(this.allShapesLabel, 0, 0);
		this.layoutTable.Controls.Add(this.shapesListView, 0, 1);
		this.layoutTable.Controls.Add(this.allShapesSeparator, 0, 2);
		this.layoutTable.Controls.Add(this.heightField, 0, 3);
		this.layoutTable.Controls.Add(this.flipCheckBox, 0, 4);
		this.layoutTable.Location = new global::System.Drawing.Point(20, 20);
		this.layoutTable.Margin = new global::System.Windows.Forms.Padding(20);
		this.layoutTable.Name = "LayoutTable";
		this.layoutTable.RowCount = 6;
		this.layoutTable.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
		this.layoutTable.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
		this.layoutTable.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
		this.layoutTable.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
		this.layoutTable.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
		this.layoutTable.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20f));
		this.layoutTable.Size = new global::System.Drawing.Size(749, 453);
		this.layoutTable.TabIndex = 7;
		this.allShapesLabel.AutoSize = true;
		this.allShapesLabel.Dock = global::System.Windows.Forms.DockStyle.Fill;
		this.allShapesLabel.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.allShapesLabel.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
		this.allShapesLabel.Location = new global::System.Drawing.Point(0, 0);
		this.allShapesLabel.Margin = new global::System.Windows.Forms.Padding(0);
		this.allShapesLabel.Name = "AllShapesLabel";
		this.allShapesLabel.Size = new global::System.Drawing.Size(749, 20);
		this.allShapesLabel.TabIndex = 5;
		this.allShapesLabel.Text = "AllShapesLabel";
		this.shapesListView.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.shapesListView.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
		this.shapesListView.FullRowSelect = true;
		this.shapesListView.HeaderStyle = global::System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
		this.shapesListView.HideSelection = false;
		this.shapesListView.Location = new global::System.Drawing.Point(0, 26);
		this.shapesListView.Margin = new global::System.Windows.Forms.Padding(0, 16, 0, 0);
		this.shapesListView.MultiSelect = false;
		this.shapesListView.Name = "AllShapesTileListView";
		this.shapesListView.OwnerDraw = true;
		this.shapesListView.Size = new global::System.Drawing.Size(749, 310);
		this.shapesListView.TabIndex = 12;
		this.shapesListView.TileSize = new global::System.Drawing.Size(350, 70);
		this.shapesListView.UseCompatibleStateImageBehavior = false;
		this.shapesListView.SelectedIndexChanged += new global::System.EventHandler(this.OnSelectionChanged);
		this.allShapesSeparator.Dock = global::System.Windows.Forms.DockStyle.Fill;
		this.allShapesSeparator.TextColor = global::System.Drawing.Color.FromArgb(68, 68, 68);
		this.allShapesSeparator.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
		this.allShapesSeparator.Location = new global::System.Drawing.Point(0, 356);
		this.allShapesSeparator.LineMargin = new global::System.Windows.Forms.Padding(0, 20, 0, 0);
		this.allShapesSeparator.Name = "AllShapesSeparator";
		this.allShapesSeparator.Size = new global::System.Drawing.Size(749, 20);
		this.allShapesSeparator.TabIndex = 6;
		this.allShapesSeparator.Text = "AllShapesSeparator";
		this.allShapesSeparator.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
		this.heightField.Accessibility = null;
		this.heightField.AutoValidate = global::System.Windows.Forms.AutoValidate.Disable;
		this.heightField.IsHidden = true;
		this.heightField.FontLabelText = null;
		this.heightField.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.heightField.StepValue = new global::System.Decimal(new int[]
		{
			5,
			0,
			0,
			0
		});
		this.heightField.InputKind = DynamicFieldControl.EditorKind.Spinner;
		this.heightField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999434185));
		this.heightField.Location = new global::System.Drawing.Point(0, 382);
		this.heightField.Margin = new global::System.Windows.Forms.Padding(3, 6, 0, 0);
		this.heightField.MaximumValue = new global::System.Decimal(new int[]
		{
			200,
			0,
			0,
			0
		});
		this.heightField.DropDownDefaultIndex = null;
		this.heightField.Name = "HeightSpinner";
		this.heightField.Size = new global::System.Drawing.Size(190, 30);
		this.heightField.TabIndex = 43;
		this.heightField.Text = "HeightSpinner";
		this.flipCheckBox.SetScaleMode(global::System.Windows.Forms.AutoScaleMode.Inherit);
		this.flipCheckBox.AutoSize = true;
		this.flipCheckBox.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
		this.flipCheckBox.TextFont = new global::System.Drawing.Font("Microsoft Sans Serif", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.flipCheckBox.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
		this.flipCheckBox.Location = new global::System.Drawing.Point(3, 432);
		this.flipCheckBox.OuterMargin = new global::System.Windows.Forms.Padding(3, 10, 3, 3);
		this.flipCheckBox.Name = "FlipHorizontallyCheckBox";
		this.flipCheckBox.ContentPadding = new global::System.Windows.Forms.Padding(22, 1, 6, 0);
		this.flipCheckBox.Size = new global::System.Drawing.Size(83, 21);
		this.flipCheckBox.TabIndex = 44;
		this.flipCheckBox.Text = "FlipHorizontallyCheckBox";
		this.flipCheckBox.AddClickListener(new global::System.EventHandler(this.OnFlipChanged));
		this.okButton.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right);
		this.okButton.BackColor = global::System.Drawing.Color.White;
		this.okButton.DialogResult = global::System.Windows.Forms.DialogResult.OK;
		this.okButton.FlatAppearance.BorderColor = global::System.Drawing.Color.FromArgb(167, 186, 205);
		this.okButton.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.FromArgb(222, 231, 241);
		this.okButton.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
		this.okButton.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.okButton.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
		this.okButton.Location = new global::System.Drawing.Point(534, 518);
		this.okButton.Margin = new global::System.Windows.Forms.Padding(4);
		this.okButton.Name = "OKButton";
		this.okButton.Size = new global::System.Drawing.Size(130, 30);
		this.okButton.TabIndex = 9;
		this.okButton.Text = "OKButton";
		this.okButton.UseVisualStyleBackColor = false;
		this.okButton.Click += new global::System.EventHandler(this.OnOkClick);
		this.cancelButton.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right);
		this.cancelButton.BackColor = global::System.Drawing.Color.White;
		this.cancelButton.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
		this.cancelButton.FlatAppearance.BorderColor = global::System.Drawing.Color.FromArgb(167, 186, 205);
		this.cancelButton.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.FromArgb(222, 231, 241);
		this.cancelButton.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
		this.cancelButton.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.cancelButton.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
		this.cancelButton.Location = new global::System.Drawing.Point(672, 518);
		this.cancelButton.Margin = new global::System.Windows.Forms.Padding(4);
		this.cancelButton.Name = "CancelButton";
		this.cancelButton.Size = new global::System.Drawing.Size(130, 30);
		this.cancelButton.TabIndex = 10;
		this.cancelButton.Text = "CancelButton";
		this.cancelButton.UseVisualStyleBackColor = false;
		this.AcceptButton = this.okButton;
		this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = global::System.Drawing.Color.FromArgb(249, 249, 249);
		this.CancelButton = this.cancelButton;
		base.ClientSize = new global::System.Drawing.Size(815, 561);
		base.Controls.Add(this.okButton);
		base.Controls.Add(this.cancelButton);
		base.Controls.Add(this.framePanel);
		base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "SectionShapeFrame";
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "SectionShapeFrame";
		base.Load += new global::System.EventHandler(this.OnFormLoad);
		this.framePanel.ResumeLayout(false);
		this.layoutTable.ResumeLayout(false);
		this.layoutTable.PerformLayout();
		base.ResumeLayout(false);
	}

	/// <summary>
	/// Shared with the caller: GetSectionFormat returns this same instance, which OnOkClick
	/// modifies in place.
	/// </summary>
	private SectionFormat sectionFormat;

	private global::System.ComponentModel.IContainer components;

	private global::System.Windows.Forms.Panel framePanel;

	private global::System.Windows.Forms.TableLayoutPanel layoutTable;

	private UnderlineLabel allShapesLabel;

	private SeparatorLabel allShapesSeparator;

	private FlickerFreeListView shapesListView;

	private DynamicFieldControl heightField;

	private ActionLabel flipCheckBox;

	private RoundedButton okButton;

	private RoundedButton cancelButton;

	/// <summary>
	/// Owns one row's path and thumbnail; the form disposes it on close.
	/// </summary>
	private sealed class PageItem : IDisposable
	{
		/// <summary>
		/// A null or empty path skips loading. Otherwise the file is read with a transparent
		/// background and tinted fully black. Any read failure is swallowed and leaves the
		/// thumbnail null, which the draw handler then skips.
		/// </summary>
		public PageItem(string filePath)
		{
			this.SetFilePath(filePath);
			if (!string.IsNullOrEmpty(filePath))
			{
				try
				{
					MagickReadSettings readSettings = new MagickReadSettings();
					readSettings.BackgroundColor = MagickColors.Transparent;
					using (MagickImage magickImage = new MagickImage(filePath, readSettings))
					{
						magickImage.Colorize(new MagickColor("black"), new Percentage(100));
						this.SetThumbnail(ImageHelpers.ToBitmap(magickImage));
					}
				}
				catch
				{
				}
			}
		}

		public string GetFilePath()
		{
			return this.filePath;
		}

		private void SetFilePath(string value)
		{
			this.filePath = value;
		}

		public Bitmap GetThumbnail()
		{
			return this.thumbnail;
		}

		private void SetThumbnail(Bitmap value)
		{
			this.thumbnail = value;
		}

		public void Dispose()
		{
			if (this.GetThumbnail() != null)
			{
				this.GetThumbnail().Dispose();
			}
		}

		private string filePath;

		private Bitmap thumbnail;
	}
}
