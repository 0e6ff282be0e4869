public partial class ConfirmDialog
{
  private System.ComponentModel.IContainer components;
  private System.Windows.Forms.Panel _framePanel;
  private RoundedButton _btnYes;
  private RoundedButton _btnNo;
  private System.Windows.Forms.TableLayoutPanel _panel;
  private UnderlineLabel _lblTitle;
  private RadioLabel _msg1;
  private RadioLabel _chck;
  private UnderlineLabel _msg2;
  private UnderlineLabel _msg3;
  private System.Windows.Forms.PictureBox _pic0;
  private System.Windows.Forms.PictureBox _pic1;
}
