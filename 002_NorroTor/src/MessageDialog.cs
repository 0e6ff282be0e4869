/*
 * Shows a fixed modal dialog with a message, details and Retry, Abort and Cancel buttons, each
 * closing it with its own DialogResult. The constructor builds the controls, then replaces their
 * texts with localized strings. The form height follows the auto-sized layout panel.
 */
using System; 
using System.Windows.Forms;

public sealed class MessageDialog : Form {
	private System.ComponentModel.IContainer components;
	private RoundedButton abortButton;
	private RoundedButton retryButton;
	private UnderlineLabel messageLabel;
	private UnderlineLabel iconLabel;
	private TableLayoutPanel layoutPanel;
	private RoundedButton cancelButton;

	public MessageDialog(string message, string details) {
		InitializeComponent();

		// Keeps the label at least 60 pixels tall and no narrower than its width after layout.
		messageLabel.MinimumSize = new System.Drawing.Size(messageLabel.Width, 60);

		messageLabel.Text = message +
			Environment.NewLine +
			Environment.NewLine +
			ControlLocalizer.Translate(StringResolver.GetString(1998637965)) +
			Environment.NewLine +
			details +
			Environment.NewLine +
			Environment.NewLine +
			ControlLocalizer.Translate(StringResolver.GetString(1998637997));

		cancelButton.Text = ControlLocalizer.Translate(StringResolver.GetString(1998642384));
		abortButton.Text = ControlLocalizer.Translate(StringResolver.GetString(1998637652));
		retryButton.Text = ControlLocalizer.Translate(StringResolver.GetString(1998637688));
	}

	private void OnFormLoad(object sender, EventArgs e) {
		ImageHelpers.SetWindowBorderColor(Handle, 0xffffff);
	}

	/// <summary>
	/// Example: a 62-pixel panel with a 15-pixel bottom margin and 30-pixel buttons gives 62 + 30 +
	/// 30 = 122.
	/// </summary>
	private void OnLayoutPanelResize(object sender, EventArgs e) {
		ClientSize = new System.Drawing.Size(ClientSize.Width,
			layoutPanel.Height + layoutPanel.Margin.Bottom*2 + retryButton.Height);
	}

	protected override void Dispose(bool disposing) {
		if (disposing &&
		    components != null) components.Dispose();

		base.Dispose(disposing);
	}

	/// <summary>
	/// Enter triggers Retry and Escape triggers Cancel.
	/// </summary>
	private void InitializeComponent() {
		components = new System.ComponentModel.Container();
		cancelButton = new RoundedButton();
		abortButton = new RoundedButton();
		retryButton = new RoundedButton();
		layoutPanel = new TableLayoutPanel();
		iconLabel = new UnderlineLabel(components);
		messageLabel = new UnderlineLabel(components);
		layoutPanel.SuspendLayout();
		SuspendLayout();
		cancelButton.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Right)));
		cancelButton.BackColor = System.Drawing.Color.White;
		cancelButton.CausesValidation = false;
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (167)))),
			((int) (((byte) (186)))), ((int) (((byte) (205)))));
		cancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (222)))),
			((int) (((byte) (231)))), ((int) (((byte) (241)))));
		cancelButton.FlatStyle = FlatStyle.Flat;
		cancelButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F,
			System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
			((byte) (0)));
		cancelButton.ButtonImage = null;
		cancelButton.Dimmed = false;
		cancelButton.Location = new System.Drawing.Point(391, 190);
		cancelButton.Margin = new Padding(4);
		cancelButton.Name = StringResolver.GetString(1998642467);
		cancelButton.Size = new System.Drawing.Size(130, 30);
		cancelButton.TabIndex = 3;
		cancelButton.Text = StringResolver.GetString(1998642467);
		cancelButton.UseVisualStyleBackColor = false;
		abortButton
			.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Right)));
		abortButton.BackColor = System.Drawing.Color.White;
		abortButton.CausesValidation = false;
		abortButton.DialogResult = DialogResult.Abort;
		abortButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (167)))),
			((int) (((byte) (186)))), ((int) (((byte) (205)))));
		abortButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (222)))),
			((int) (((byte) (231)))), ((int) (((byte) (241)))));
		abortButton.FlatStyle = FlatStyle.Flat;
		abortButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F,
			System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
			((byte) (0)));
		abortButton.ButtonImage = null;
		abortButton.Dimmed = false;
		abortButton.Location = new System.Drawing.Point(253, 190);
		abortButton.Margin = new Padding(4);
		abortButton.Name = StringResolver.GetString(1998637593);
		abortButton.Size = new System.Drawing.Size(130, 30);
		abortButton.TabIndex = 2;
		abortButton.Text = StringResolver.GetString(1998637593);
		abortButton.UseVisualStyleBackColor = false;
		retryButton
			.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Right)));
		retryButton.BackColor = System.Drawing.Color.White;
		retryButton.CausesValidation = false;
		retryButton.DialogResult = DialogResult.Retry;
		retryButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (167)))),
			((int) (((byte) (186)))), ((int) (((byte) (205)))));
		retryButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (222)))),
			((int) (((byte) (231)))), ((int) (((byte) (241)))));
		retryButton.FlatStyle = FlatStyle.Flat;
		retryButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F,
			System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
			((byte) (0)));
		retryButton.ButtonImage = null;
		retryButton.Dimmed = false;
		retryButton.Location = new System.Drawing.Point(115, 190);
		retryButton.Margin = new Padding(4);
		retryButton.Name = StringResolver.GetString(1998637615);
		retryButton.Size = new System.Drawing.Size(130, 30);
		retryButton.TabIndex = 1;
		retryButton.Text = StringResolver.GetString(1998637615);
		retryButton.UseVisualStyleBackColor = false;
		layoutPanel.AutoSize = true;
		layoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		layoutPanel.BackColor = System.Drawing.Color.White;
		layoutPanel.ColumnCount = 2;
		layoutPanel.ColumnStyles.Add(new ColumnStyle());
		layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
		layoutPanel.Controls.Add(iconLabel, 0, 0);
		layoutPanel.Controls.Add(messageLabel, 1, 0);
		layoutPanel.Dock = DockStyle.Top;
		layoutPanel.Location = new System.Drawing.Point(0, 0);
		layoutPanel.Margin = new Padding(20, 20, 20, 15);
		layoutPanel.Name = StringResolver.GetString(1998642618);
		layoutPanel.RowCount = 2;
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		layoutPanel.Size = new System.Drawing.Size(534, 62);
		layoutPanel.TabIndex = 0;
		layoutPanel.Resize += OnLayoutPanelResize;
		iconLabel.Dock = DockStyle.Fill;
		iconLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
		iconLabel.Image = ImageResources.GetBitmap192();
		iconLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		iconLabel.Location = new System.Drawing.Point(20, 10);
		iconLabel.Margin = new Padding(20, 10, 15, 2);
		iconLabel.Name = StringResolver.GetString(1998642244);
		iconLabel.Size = new System.Drawing.Size(50, 50);
		iconLabel.TabIndex = 0;
		messageLabel.AutoSize = true;
		messageLabel.Dock = DockStyle.Fill;
		messageLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F,
			System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
			((byte) (0)));
		messageLabel.Location = new System.Drawing.Point(100, 10);
		messageLabel.Margin = new Padding(15, 10, 20, 20);
		messageLabel.Name = StringResolver.GetString(1998642033);
		messageLabel.Size = new System.Drawing.Size(414, 32);
		messageLabel.TabIndex = 1;
		messageLabel.Text = StringResolver.GetString(1998641926);
		messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		AcceptButton = retryButton;
		AutoScaleMode = AutoScaleMode.None;
		BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (249)))),
			((int) (((byte) (249)))), ((int) (((byte) (249)))));
		CancelButton = cancelButton;
		ClientSize = new System.Drawing.Size(534, 233);
		Controls.Add(layoutPanel);
		Controls.Add(cancelButton);
		Controls.Add(abortButton);
		Controls.Add(retryButton);
		Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F,
			System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
			((byte) (0)));
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = StringResolver.GetString(1998637630);
		ShowIcon = false;
		StartPosition = FormStartPosition.CenterParent;
		Load += OnFormLoad;
		layoutPanel.ResumeLayout(false);
		layoutPanel.PerformLayout();
		ResumeLayout(false);
		PerformLayout();
	}
}
