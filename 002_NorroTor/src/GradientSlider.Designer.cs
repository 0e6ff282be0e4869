using System.Drawing;
using System.Windows.Forms;

partial class GradientSlider
{
    /// <summary> 
    /// Variabile di progettazione necessaria.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Pulire le risorse in uso.
    /// </summary>
    /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }


    #region Codice generato da Progettazione componenti

    /// <summary> 
    /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
    /// il contenuto del metodo con l'editor di codice.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources= new System.ComponentModel.ComponentResourceManager(typeof(GradientSlider));
        this.ctrLineaSelezione = new System.Windows.Forms.Panel();
        this.btnSlider = new System.Windows.Forms.Label();
        this.txtValue = new System.Windows.Forms.TextBox();
        this.ctrLineaSelezione.SuspendLayout();
        this.SuspendLayout();

        // 
        // ctrLineaSelezione
        // 
        this.ctrLineaSelezione.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
        this.ctrLineaSelezione.BackColor = Color.White;
        this.ctrLineaSelezione.BackgroundImage = ((Image)(resources.GetObject("ctrLineaSelezione.BackgroundImage")));
        this.ctrLineaSelezione.Controls.Add(this.btnSlider);
        this.ctrLineaSelezione.Enabled = false;
        this.ctrLineaSelezione.Location = new System.Drawing.Point(0, 0);
        this.ctrLineaSelezione.Margin = new Padding(4);
        this.ctrLineaSelezione.Name = "ctrLineaSelezione";
        this.ctrLineaSelezione.Size = new System.Drawing.Size(178, 18);
        this.ctrLineaSelezione.TabIndex = 0;
        this.ctrLineaSelezione.Paint += new PaintEventHandler(this.ctrLineaSelezione_Paint);
        this.ctrLineaSelezione.MouseDown += new MouseEventHandler(this.ctrLineaSelezione_MouseDown);
        this.ctrLineaSelezione.MouseMove += new MouseEventHandler(this.ctrLineaSelezione_MouseMove);
        this.ctrLineaSelezione.MouseUp += new MouseEventHandler(this.ctrLineaSelezione_MouseUp);
        // 
        // btnSlider
        // 
        this.btnSlider.BackColor = Color.Transparent;
        this.btnSlider.Image = ((Image)(resources.GetObject("btnSlider.Image")));
        this.btnSlider.Location = new System.Drawing.Point(0, 0);
        this.btnSlider.Margin = new Padding(4, 0, 4, 0);
        this.btnSlider.Name = "btnSlider";
        this.btnSlider.Size = new System.Drawing.Size(7, 18);
        this.btnSlider.TabIndex = 3;
        this.btnSlider.Visible = false;
        this.btnSlider.MouseDown += new MouseEventHandler(this.ctrLineaSelezione_MouseDown);
        this.btnSlider.MouseMove += new MouseEventHandler(this.ctrLineaSelezione_MouseMove);
        this.btnSlider.MouseUp += new MouseEventHandler(this.ctrLineaSelezione_MouseUp);
        // 
        // txtValue
        // 
        this.txtValue.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
        this.txtValue.BackColor = Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
        this.txtValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtValue.Enabled = false;
        this.txtValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtValue.Location = new System.Drawing.Point(183, -1);
        this.txtValue.Margin = new Padding(4);
        this.txtValue.MaxLength = 3;
        this.txtValue.Name = "txtValue";
        this.txtValue.Size = new System.Drawing.Size(24, 18);
        this.txtValue.TabIndex = 1;
        this.txtValue.TabStop = false;
        this.txtValue.Text = "0";
        this.txtValue.TextAlign = HorizontalAlignment.Right;
        this.txtValue.TextChanged += new System.EventHandler(this.txtValue_TextChanged);
        this.txtValue.KeyDown += new KeyEventHandler(this.txtValue_KeyDown);
        this.txtValue.MouseWheel += new MouseEventHandler(this.Control_MouseWheel);
        // 
        // GradientSlider
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
        this.Controls.Add(this.txtValue);
        this.Controls.Add(this.ctrLineaSelezione);
        this.DoubleBuffered = true;
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
        this.Margin = new Padding(4);
        this.Name = "CtrTrasparenza";
        this.Size = new System.Drawing.Size(210, 18);
        this.ctrLineaSelezione.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private Panel ctrLineaSelezione;
    private Label btnSlider;
    private TextBox txtValue;
    private System.Drawing.Color alphaColor = System.Drawing.Color.Transparent;
}
