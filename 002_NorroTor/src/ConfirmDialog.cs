/*
 * Shows a localized confirmation form that refuses to close while DialogResult is Abort, which the
 * Yes handler sets when neither radio option is checked.
 */
#region

using System;
using System.Windows.Forms;

#endregion

public sealed partial class ConfirmDialog: Form
{
  public ConfirmDialog()
  {
    InitializeComponent();
    ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1998638313));
    // Set after LocalizeControls so these translated captions replace the designer's placeholder
    // button text.
    _btnYes.Text = ControlLocalizer.Translate(StringResolver.GetString(1998642230));
    _btnNo.Text = ControlLocalizer.Translate(StringResolver.GetString(1998642384));
  }

  private void Loaded(object S, EventArgs E)
  {
    ImageHelpers.SetWindowBorderColor(Handle, 16382457);
  }

  private void Closing(object S, FormClosingEventArgs E)
  {
    if (DialogResult == DialogResult.Abort) E.Cancel = true;
  }

  private void OnNoClick(object S, EventArgs E)
  {
    // Cancel always lets the form close, since Closing vetoes only Abort.
    DialogResult = DialogResult.Cancel;
    Close();
  }

  protected override void Dispose(bool A)
  {
    if (A && components != null) components.Dispose();
    base.Dispose(A);
  }
}
