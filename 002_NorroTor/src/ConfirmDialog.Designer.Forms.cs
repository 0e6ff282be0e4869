/*
 * Lays out the dialog; Yes returns No for _msg1, Yes for _chck, otherwise Abort.
 */
#region

using System.Drawing;
using System.Windows.Forms;

#endregion

public partial class ConfirmDialog
{
  private void InitializeComponent()
  {
    components = new System.ComponentModel.Container();
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfirmDialog));
    _framePanel = new System.Windows.Forms.Panel();
    _btnYes = new RoundedButton();
    _btnNo = new RoundedButton();
    _panel = new System.Windows.Forms.TableLayoutPanel();
    _lblTitle = new UnderlineLabel(components);
    _msg1 = new RadioLabel();
    _chck = new RadioLabel();
    _msg2 = new UnderlineLabel(components);
    _msg3 = new UnderlineLabel(components);
    _pic0 = new System.Windows.Forms.PictureBox();
    _pic1 = new System.Windows.Forms.PictureBox();
    _framePanel.SuspendLayout();
    _panel.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)_pic0).BeginInit();
    ((System.ComponentModel.ISupportInitialize)_pic1).BeginInit();
    SuspendLayout();
    _framePanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    _framePanel.BackColor = System.Drawing.Color.White;
    _framePanel.Controls.Add(_panel);
    _framePanel.Location = new System.Drawing.Point(13, 4);
    _framePanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 8);
    _framePanel.Name = StringResolver.GetString(1998638208);
    _framePanel.Size = new System.Drawing.Size(528, 496);
    _framePanel.TabIndex = 0;
    _framePanel.Paint += (S, E) => { ImageHelpers.DrawBorder(E.Graphics, _framePanel); };
    _btnYes.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
    _btnYes.BackColor = System.Drawing.Color.White;
    _btnYes.DialogResult = System.Windows.Forms.DialogResult.OK;
    _btnYes.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
    _btnYes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
    _btnYes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    _btnYes.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
    _btnYes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
    _btnYes.Location = new System.Drawing.Point(273, 512);
    _btnYes.Margin = new System.Windows.Forms.Padding(4);
    _btnYes.Name = "_btnYes";
    _btnYes.Size = new System.Drawing.Size(130, 30);
    _btnYes.TabIndex = 5;
    _btnYes.Text = "_btnYes";
    _btnYes.UseVisualStyleBackColor = false;
    _btnYes.Click += (S, E) =>
    {
      if (_msg1.Checked)
        DialogResult = DialogResult.No;
      else if (_chck.Checked)
        DialogResult = DialogResult.Yes;
      else
        DialogResult = DialogResult.Abort;
      Close();
    };
    _btnNo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
    _btnNo.BackColor = System.Drawing.Color.White;
    _btnNo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    _btnNo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
    _btnNo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
    _btnNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    _btnNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
    _btnNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
    _btnNo.Location = new System.Drawing.Point(411, 512);
    _btnNo.Margin = new System.Windows.Forms.Padding(4);
    _btnNo.Name = "_btnNo";
    _btnNo.Size = new System.Drawing.Size(130, 30);
    _btnNo.TabIndex = 6;
    _btnNo.Text = "_btnNo";
    _btnNo.UseVisualStyleBackColor = false;
    _btnNo.Click += OnNoClick;
    _panel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    _panel.ColumnCount = 1;
    _panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
    _panel.Controls.Add(_pic1, 0, 3);
    _panel.Controls.Add(_pic0, 0, 6);
    _panel.Controls.Add(_msg2, 0, 2);
    _panel.Controls.Add(_lblTitle, 0, 0);
    _panel.Controls.Add(_msg1, 0, 1);
    _panel.Controls.Add(_chck, 0, 4);
    _panel.Controls.Add(_msg3, 0, 5);
    _panel.Location = new System.Drawing.Point(16, 20);
    _panel.Margin = new System.Windows.Forms.Padding(20);
    _panel.Name = "_panel";
    _panel.RowCount = 7;
    _panel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    _panel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    _panel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    _panel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    _panel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    _panel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    _panel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    _panel.Size = new System.Drawing.Size(496, 456);
    _panel.TabIndex = 0;
    _lblTitle.AutoSize = true;
    _lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
    _lblTitle.Location = new System.Drawing.Point(0, 0);
    _lblTitle.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
    _lblTitle.Name = "_lblTitle";
    _lblTitle.Size = new System.Drawing.Size(63, 20);
    _lblTitle.TabIndex = 0;
    _lblTitle.Text = "_lblTitle";
    _msg1.SetAutoScaleMode(System.Windows.Forms.AutoScaleMode.None);
    _msg1.AutoSize = true;
    _msg1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
    _msg1.Location = new System.Drawing.Point(0, 30);
    _msg1.OuterMargin = new System.Windows.Forms.Padding(0, 0, 0, 6);
    _msg1.Name = "_msg1";
    _msg1.Size = new System.Drawing.Size(134, 20);
    _msg1.TabIndex = 1;
    _msg1.Text = StringResolver.GetString(1998638257);
    _chck.SetAutoScaleMode(System.Windows.Forms.AutoScaleMode.None);
    _chck.AutoSize = true;
    _chck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
    _chck.Location = new System.Drawing.Point(0, 202);
    _chck.OuterMargin = new System.Windows.Forms.Padding(0, 0, 0, 6);
    _chck.Name = "_chck";
    _chck.Size = new System.Drawing.Size(144, 20);
    _chck.TabIndex = 2;
    _chck.Text = StringResolver.GetString(1998637917);
    _msg2.AutoSize = true;
    _msg2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
    _msg2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
    _msg2.Location = new System.Drawing.Point(21, 56);
    _msg2.Margin = new System.Windows.Forms.Padding(21, 0, 0, 8);
    _msg2.Name = "_msg2";
    _msg2.Size = new System.Drawing.Size(87, 15);
    _msg2.TabIndex = 3;
    _msg2.Text = "_msg2";
    _msg3.AutoSize = true;
    _msg3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
    _msg3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
    _msg3.Location = new System.Drawing.Point(21, 228);
    _msg3.Margin = new System.Windows.Forms.Padding(21, 0, 0, 8);
    _msg3.Name = "_msg3";
    _msg3.Size = new System.Drawing.Size(94, 15);
    _msg3.TabIndex = 4;
    _msg3.Text = "_msg3";
    _pic0.Dock = System.Windows.Forms.DockStyle.Top;
    _pic0.Image = ((System.Drawing.Image)(resources.GetObject("_pic0.Image")));
    _pic0.Location = new System.Drawing.Point(23, 254);
    _pic0.Margin = new System.Windows.Forms.Padding(23, 3, 3, 3);
    _pic0.Name = "_pic0";
    _pic0.Size = new System.Drawing.Size(470, 108);
    _pic0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
    _pic0.TabIndex = 7;
    _pic0.TabStop = false;
    _pic1.Image = ((System.Drawing.Image)(resources.GetObject("_pic1.Image")));
    _pic1.Location = new System.Drawing.Point(23, 82);
    _pic1.Margin = new System.Windows.Forms.Padding(23, 3, 3, 12);
    _pic1.Name = "_pic1";
    _pic1.Size = new System.Drawing.Size(407, 108);
    _pic1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
    _pic1.TabIndex = 8;
    _pic1.TabStop = false;
    AcceptButton = _btnYes;
    AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
    BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
    CancelButton = _btnNo;
    ClientSize = new System.Drawing.Size(554, 555);
    Controls.Add(_btnYes);
    Controls.Add(_btnNo);
    Controls.Add(_framePanel);
    Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
    FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
    MaximizeBox = false;
    MinimizeBox = false;
    Name = "ConfirmDialog";
    StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
    Text = StringResolver.GetString(1998643055);
    FormClosing += Closing;
    Load += Loaded;
    _framePanel.ResumeLayout(false);
    _panel.ResumeLayout(false);
    _panel.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)_pic0).EndInit();
    ((System.ComponentModel.ISupportInitialize)_pic1).EndInit();
    ResumeLayout(false);
  }
}
