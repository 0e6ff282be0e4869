/*
 * Edits a separator's menu image and how that image is laid out, as one pane whose next and
 * previous panes are both the website plan pane. MovePrevious copies the stored value into the two
 * fields, and CanClose writes the fields back before deferring to the base check. MoveNext marks
 * the work as a draft.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorroTor.BL.Project.SiteElements;
using NorroTor.UI;

public sealed class MenuImagePane : InfoSeparatorControl
{
    private IContainer components;

    private DynamicFieldControl _cbMenuImage;

    private SeparatorLabel _lblMenuImage;

    private Panel panel_MenuImagesDisposition;

    private DynamicFieldControl _cbMenuImageDisposition;

    public MenuImagePane()
    {
        InitializeComponent();
        ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1999405333));
        // The position of each added entry is the index CanClose casts to
        // SeparatorImageDisposition, so reordering these two calls changes which value is stored.
        _cbMenuImageDisposition.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999405366)));
        _cbMenuImageDisposition.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999405543)));
    }

    [System.Runtime.CompilerServices.SpecialName]
    public override PaneEnum GetActivePane()
    {
        return PaneEnum.SeparatorProperties;
    }

    public override void MoveNext()
    {
        base.MoveNext();
        // Runs after the base step, flagging the pane as a draft once it has advanced.
        SetIsDraft(true);
    }

    public override PaneEnum GetPreviousPane()
    {
        return PaneEnum.PlanWebsite;
    }

    public override PaneEnum GetNextPane()
    {
        return PaneEnum.PlanWebsite;
    }

    public override void MovePrevious()
    {
        base.MovePrevious();
        // Reloads both fields from the stored value, undoing unsaved edits made on this pane.
        _cbMenuImage.SelectedSource = GetBusinessManager().CurrentProject.Sources.GetSourceByRef(GetValue().MenuImage.SourceId);
        _cbMenuImageDisposition.DropDownIndex = (int)GetValue().MenuImageDisposition;
    }

    public override bool CanClose()
    {
        _ = GetBusinessManager().CurrentProject;
        // MenuImageFG is captured here and assigned back below, so it keeps the value it had
        // before the image and disposition are saved.
        string menuImageFG = GetValue().MenuImageFG;
        // The image is updated only when the field reports its source flag, and the field is then
        // reloaded from the stored source id.
        if (_cbMenuImage.GetSourceFlag())
        {
            GetValue().MenuImage.Update(_cbMenuImage.SelectedSource);
            _cbMenuImage.LoadSource(GetValue().MenuImage.SourceId, false);
        }
        // A selected index of 1 is stored as the enum value 1, with no range check.
        GetValue().MenuImageDisposition = (SeparatorImageDisposition)_cbMenuImageDisposition.DropDownIndex;
        GetValue().MenuImageFG = menuImageFG;
        return base.CanClose();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(MenuImagePane));
        _cbMenuImage = new DynamicFieldControl();
        _lblMenuImage = new SeparatorLabel();
        panel_MenuImagesDisposition = new System.Windows.Forms.Panel();
        _cbMenuImageDisposition = new DynamicFieldControl();
        panel_MenuImagesDisposition.SuspendLayout();
        SuspendLayout();
        Caption.Location = new System.Drawing.Point(958, 12);
        StatusLabel.Location = new System.Drawing.Point(958, 29);
        _cbMenuImage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        _cbMenuImage.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        _cbMenuImage.IconSide = DynamicFieldControl.FieldState.None;
        _cbMenuImage.FontLabelText = null;
        _cbMenuImage.FileFilter = StringResolver.GetString(1998692624);
        _cbMenuImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        _cbMenuImage.InputKind = DynamicFieldControl.EditorKind.FileListCombobox;
        _cbMenuImage.DropDownItems = (System.Collections.Generic.List<string>)componentResourceManager.GetObject("_cbMenuImage.Items");
        _cbMenuImage.Location = new System.Drawing.Point(0, 26);
        _cbMenuImage.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        _cbMenuImage.Name = "_cbMenuImage";
        _cbMenuImage.Size = new System.Drawing.Size(477, 56);
        _cbMenuImage.TabIndex = 1;
        _cbMenuImage.Text = "XmlComboBoxEx1";
        _lblMenuImage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        _lblMenuImage.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        _lblMenuImage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        _lblMenuImage.Location = new System.Drawing.Point(0, 0);
        _lblMenuImage.Name = StringResolver.GetString(1998690757);
        _lblMenuImage.Size = new System.Drawing.Size(447, 20);
        _lblMenuImage.TabIndex = 0;
        _lblMenuImage.Text = StringResolver.GetString(1998690757);
        _lblMenuImage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        panel_MenuImagesDisposition.Controls.Add(_cbMenuImageDisposition);
        panel_MenuImagesDisposition.Controls.Add(_lblMenuImage);
        panel_MenuImagesDisposition.Controls.Add(_cbMenuImage);
        panel_MenuImagesDisposition.Location = new System.Drawing.Point(20, 20);
        panel_MenuImagesDisposition.Margin = new System.Windows.Forms.Padding(20);
        panel_MenuImagesDisposition.Name = "panel_MenuImagesDisposition";
        panel_MenuImagesDisposition.Size = new System.Drawing.Size(477, 185);
        panel_MenuImagesDisposition.TabIndex = 0;
        _cbMenuImageDisposition.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        _cbMenuImageDisposition.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        _cbMenuImageDisposition.IconSide = DynamicFieldControl.FieldState.None;
        _cbMenuImageDisposition.FontLabelText = null;
        _cbMenuImageDisposition.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        _cbMenuImageDisposition.InputKind = DynamicFieldControl.EditorKind.ManualCombobox;
        _cbMenuImageDisposition.DropDownItems = (System.Collections.Generic.List<string>)componentResourceManager.GetObject("_cbMenuImageDisposition.Items");
        _cbMenuImageDisposition.Location = new System.Drawing.Point(0, 88);
        _cbMenuImageDisposition.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        _cbMenuImageDisposition.Name = "_cbMenuImageDisposition";
        _cbMenuImageDisposition.DropDownEditable = true;
        _cbMenuImageDisposition.Size = new System.Drawing.Size(477, 56);
        _cbMenuImageDisposition.TabIndex = 2;
        _cbMenuImageDisposition.Text = "comboBox1";
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.Controls.Add(panel_MenuImagesDisposition);
        Name = "SeparatorPropertyForm";
        Size = new System.Drawing.Size(1068, 597);
        base.Controls.SetChildIndex(StatusLabel, 0);
        base.Controls.SetChildIndex(Caption, 0);
        base.Controls.SetChildIndex(panel_MenuImagesDisposition, 0);
        panel_MenuImagesDisposition.ResumeLayout(performLayout: false);
        ResumeLayout(performLayout: false);
        PerformLayout();
    }
}
