using System.Windows.Forms;

partial class CustomCssPane
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Panel panel1;
    private BrowserPanel synEditor;
    private DynamicFieldControl fileEditSrc;

    private void SetupDesignerSupport()
    {
        components = new System.ComponentModel.Container();
        synEditor = new BrowserPanel();
        panel1 = new System.Windows.Forms.Panel();
        fileEditSrc = new DynamicFieldControl();
        panel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // synEditor
        // 
        synEditor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        synEditor.BackColor = System.Drawing.Color.White;
        synEditor.Location = new System.Drawing.Point(0, 0);
        synEditor.Name = StringResolver.GetString(1998682544);
        synEditor.Padding = new Padding(1);
        synEditor.Size = new System.Drawing.Size(912, 575);
        synEditor.TabIndex = 1;
        // 
        // panel1
        // 
        panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        panel1.Controls.Add(fileEditSrc);
        panel1.Controls.Add(synEditor);
        panel1.Location = new System.Drawing.Point(20, 10);
        panel1.Margin = new Padding(20);
        panel1.Name = StringResolver.GetString(1998709194);
        panel1.Size = new System.Drawing.Size(912, 800);
        panel1.TabIndex = 64;
        // 
        // fileEditSrc
        // 
        fileEditSrc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        fileEditSrc.AutoValidate = AutoValidate.Disable;
        fileEditSrc.IsHidden = true;
        fileEditSrc.FontLabelText = null;
        fileEditSrc.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        fileEditSrc.InputKind = DynamicFieldControl.EditorKind.Default;
        fileEditSrc.Location = new System.Drawing.Point(630, 0);
        fileEditSrc.Margin = new Padding(0, 6, 0, 0);
        fileEditSrc.Name = StringResolver.GetString(1998682177);
        fileEditSrc.IsReadOnly = true;
        fileEditSrc.Size = new System.Drawing.Size(282, 30);
        fileEditSrc.TabIndex = 13;
        fileEditSrc.Text = StringResolver.GetString(1998682177);
        fileEditSrc.BoldButton = null;
        fileEditSrc.ItalicButton = null;
        // 
        // CustomCssPane
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(panel1);
        SetStatus(string.Empty);
        this.Name = StringResolver.GetString(1998682199);
        this.Controls.SetChildIndex(panel1, 0);
        this.Controls.SetChildIndex(StatusLabel, 0);
        this.Controls.SetChildIndex(Caption, 0);
        panel1.ResumeLayout(false);
        panel1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
