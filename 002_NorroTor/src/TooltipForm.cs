/*
 * Shows a borderless popup of tip text over a button, with an arrow label above a blue-edged
 * content panel. ShowAt positions, fills and shows the form. Afterwards the form closes itself on
 * Escape or when it loses activation. The closeRequested flag stops Deactivate from calling Close
 * again once a close is already under way.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

public sealed class TooltipForm : System.Windows.Forms.Form
{
    #region Constructors
    public TooltipForm()
    {
        InitializeComponent();
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1998711371));
    }
    #endregion

    #region Methods
    /// <summary>
    /// The anchor's Location is read in owner.Parent's coordinates, so the anchor must sit in that
    /// parent for the screen point to be right. The owner also becomes the form's owner.
    /// </summary>
    public void ShowAt(System.Windows.Forms.Control owner, ImageButton anchor, string tipTitle, string tipText, string tipExtra)
    {
        Point s = owner.Parent.PointToScreen(anchor.Location);

        // Centres the arrow over the anchor and lifts the form by two arrow heights. With a
        // 40-wide anchor and the 24x15 arrow at Left 15, the offset is 20 - 12 - 15 = -7 across
        // and -30 down.
        s.Offset(anchor.Width / 2 - arrowLabel.Width / 2 - arrowLabel.Left, -arrowLabel.Height * 2);
        this.Location = s;

        tipsPanel.ShowTips(tipTitle, tipText, tipExtra);
        this.Show(owner);
    }
    #endregion

    #region Private
    private void OnCloseClick(System.Object sender, System.EventArgs e)
    {
        closeRequested = true;
        this.Close();
    }
    #endregion

    #region Disposers
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }
    #endregion

    /// <summary>
    /// Variable nécessaire au concepteur.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Fuchsia is both the form background and the TransparencyKey, so only the content panel and
    /// the arrow label show.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        contentPanel = new Panel();
        tipsPanel = new TipsPanel();
        arrowLabel = new UnderlineLabel(components);
        contentPanel.SuspendLayout();
        this.SuspendLayout();
        //
        //contentPanel
        //
        contentPanel.AutoSize = true;
        contentPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        contentPanel.BackColor = Color.FromArgb(8, 133, 174);
        contentPanel.Controls.Add(tipsPanel);
        contentPanel.Location = new Point(0, 15);
        contentPanel.Margin = new Padding(10);
        contentPanel.MaximumSize = new Size(502, 0);
        contentPanel.MinimumSize = new Size(450, 0);
        contentPanel.Name = StringResolver.GetString(1998711574);
        contentPanel.Padding = new Padding(1);
        contentPanel.Size = new Size(450, 212);
        contentPanel.TabIndex = 0;
        //
        //tipsPanel
        //
        tipsPanel.BackColor = Color.FromArgb(249, 249, 249);
        tipsPanel.Dock = DockStyle.Top;
        tipsPanel.Location = new Point(1, 1);
        tipsPanel.Name = StringResolver.GetString(1998711716);
        tipsPanel.Padding = new Padding(0, 10, 0, 0);
        tipsPanel.Size = new Size(448, 210);
        tipsPanel.TabIndex = 6;
        //
        //arrowLabel
        //
        arrowLabel.Font = new Font(StringResolver.GetString(1998642436), 9);
        arrowLabel.Location = new Point(15, 0);
        arrowLabel.Margin = new Padding(0);
        arrowLabel.Name = StringResolver.GetString(1998711394);
        arrowLabel.Size = new Size(24, 15);
        arrowLabel.TabIndex = 5;
        this.BackColor = Color.Fuchsia;
        //
        //TooltipForm
        //
        AutoScaleMode = AutoScaleMode.None;
        AutoSize = true;
        AutoSizeMode = AutoSizeMode.GrowAndShrink;
        ClientSize = new Size(450, 229);
        this.Controls.Add(arrowLabel);
        this.Controls.Add(contentPanel);
        FormBorderStyle = FormBorderStyle.None;
        this.Name = StringResolver.GetString(1998711413);
        this.Padding = new Padding(0, 10, 0, 0);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.Manual;
        Text = StringResolver.GetString(1998711413);
        TransparencyKey = Color.Fuchsia;
        this.Deactivate += delegate(object sender, System.EventArgs e)
        {
            if (closeRequested) return;
            this.Close();
        };
        this.KeyDown += delegate(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                closeRequested = true;
                this.Close();
            }
        };
        contentPanel.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    private Panel contentPanel { get; set; }
    private TipsPanel tipsPanel { get; set; }
    private UnderlineLabel arrowLabel { get; set; }
    private bool closeRequested = false;
}
