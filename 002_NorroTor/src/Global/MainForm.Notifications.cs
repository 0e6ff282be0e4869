using System;
using System.Windows.Forms;

public sealed partial class MainForm
{
    /// <summary>
    /// Brings the steps' navigation bar into view.
    /// </summary>
    public void ShowNavigator()
    {
        navigationPanel.Visible = true;
        navigationPanel.BringToFront();
    }

    /// <summary>
    /// Shows a notification of the start page (<paramref name="source"/> is the page part that
    /// sent it) as a message with its title and content.
    /// </summary>
    public void ShowNotification(string source, string title, string content)
    {
        ImageHelpers.InvokeSafely(this, () =>
        {
            ImageHelpers.ShowMessage(title + Environment.NewLine + Environment.NewLine + content, MessageBoxButtons.OK, MessageBoxIcon.Information);
        });
    }
}
