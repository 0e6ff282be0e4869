/*
 * Shows a modal prompt that asks for the password of a given path and returns what the user typed.
 * GetPassword runs showDialog through ImageHelpers.InvokeSafely on the owner form. showDialog
 * clears both fields before the dialog opens. The method returns the password only on OK and
 * throws UserCancellationException otherwise.
 */
using System;
using System.Windows.Forms;

using NorroTor.Core.Helpers.API.Exceptions;
using NorroTor.Core.Interfaces;

public sealed partial class PasswordPromptForm : Form, IUserPasswordProvider
{
	private string _password;
	private Form _owner;

	public PasswordPromptForm(Form owner)
	{
		InitializeComponent();
		ControlLocalizer.LocalizeControls(Controls, "PasswordDialog");

		_owner = owner;
		_password = String.Empty;

		_lockImage.Image = ImageResources.GetBitmap194();
		_errorProvider.Icon = ImageResources.GetIcon054();
	}

	public string GetPassword(string path)
	{
		// Starts as Cancel, so if the callback does not run, GetPassword throws.
		var result = DialogResult.Cancel;
		ImageHelpers.InvokeSafely(_owner, () => {
			result = showDialog(path);
		});
		if (result == DialogResult.OK)
			return _password;
		throw new UserCancellationException();
	}

	private DialogResult showDialog(string path)
	{
		StartPosition = FormStartPosition.CenterParent;
		_password = string.Empty;
		_txbSiteName.RawText = path;
		_txbPassword.RawText = string.Empty;
		return this.ShowDialog(_owner);
	}

	void PasswordDialog_Load(object sender, EventArgs e)
	{
		ImageHelpers.SetWindowBorderColor(Handle, 16777215);
	}

	void _formClosing(object sender, FormClosingEventArgs e)
	{
		// The OK handler sets Abort when the password is empty, and cancelling the close keeps the
		// dialog open for another try.
		if (DialogResult == DialogResult.Abort)
			e.Cancel = true;
	}

	void activated(object sender, EventArgs e)
	{
		_txbPassword.Focus();
	}

	void _txbUser_KeyDown(object sender, EventArgs e)
	{
		_btnOk.PerformClick();
	}

	private void _tableLayoutPanel_Resize(object sender, EventArgs e)
	{
		ClientSize = new System.Drawing.Size(ClientSize.Width, _tableLayoutPanel.Height + (_tableLayoutPanel.Margin.Bottom * 2) + _btnOk.Height);
	}
}
