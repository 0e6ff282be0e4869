/*
 * Settings pane for a project's control panel: it shows the panel URL, logo source, theme and
 * notification flag, and previews the chosen theme from an image file. MovePrevious fills the
 * fields from the current project, MoveNext calls SetIsDraft(true) after the base step, and both
 * neighbouring panes are Settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using NorroTor.UI;

public sealed partial class ControlPanelSettingsPane : AdvControlPanelProvider
{
    public ControlPanelSettingsPane()
    {
        InitializeComponent();
        
        // Localizing runs after InitializeComponent, so the child controls already exist when the
        // collection is walked.
        ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1998687660));
    }

    public override PaneEnum GetActivePane()
    {
        return PaneEnum.AdvancedControlPanel;
    }

    public override void MoveNext()
    {
        base.MoveNext();
        SetIsDraft(true);
    }

    public override PaneEnum GetPreviousPane()
    {
        return PaneEnum.Settings;
    }

    public override PaneEnum GetNextPane()
    {
        return PaneEnum.Settings;
    }

    public override void MovePrevious()
    {
        base.MovePrevious();

        // Values come from the business manager's current project, and the logo source is looked
        // up in its source list by the stored SourceId.
        enhancedTextBoxControlPanelUrl.RawText = GetBusinessManager().CurrentProject.GetControlPanelUrl();
        enhancedBoundComboBoxLogoSource.SelectedSource = GetBusinessManager().CurrentProject.Sources.GetSourceByRef(GetValue().LogoSource.SourceId);

        // Themes map to picture list positions Light 0, Dark 1, Soft 2, Night 3; any other value
        // keeps the previous index.
        switch (GetValue().Theme)
        {
            case ThemeType.Light:
                enhancedComboBoxTheme.DropDownIndex = 0;
                break;
            case ThemeType.Dark:
                enhancedComboBoxTheme.DropDownIndex = 1;
                break;
            case ThemeType.Soft:
                enhancedComboBoxTheme.DropDownIndex = 2;
                break;
            case ThemeType.Night:
                enhancedComboBoxTheme.DropDownIndex = 3;
                break;
        }

        enhancedCheckBoxControlPanelEnableNotifications.Checked = GetBusinessManager().CurrentProject.AdvControlPanel.EnableManagerNotifications;
    }

    /// <summary>
    /// Runs on resize and, through the designer's click listener on the theme field, whenever a
    /// theme is picked.
    /// </summary>
    void picturePreview_Resize(object sender, EventArgs e)
    {
        if (picturePreview.Width == 0 || picturePreview.Height == 0 || enhancedComboBoxTheme.DropDownIndex == -1)
        {
            return;
        }

        try
        {
            // Loads Images/CP_Preview/<index>.jpg under the startup folder, so index 2 gives
            // 2.jpg; any load failure clears the image.
            picturePreview.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "Images", "CP_Preview", enhancedComboBoxTheme.DropDownIndex.ToString() + ".jpg"));
        }
        catch
        {
            picturePreview.Image = null;
        }
    }

    private void enhancedControlLabelBackupTitle_Click(object sender, EventArgs e)
    {
        UrlLauncher.OpenUrlWithUtm(StringResolver.GetString(1998687328));
    }

    private void enhancedControlLabelWordBreakTitle_Click(object sender, EventArgs e)
    {
        UrlLauncher.OpenUrlWithUtm(StringResolver.GetString(1998687256));
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
