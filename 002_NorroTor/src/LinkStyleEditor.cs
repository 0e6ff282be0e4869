/*
 * Edits a LinkStyle object through three views picked in the combo box: index 0 for the active
 * link, 1 for hover and 2 for visited. The caller must call SetLinkStyle and SetCustomStyleEnabled
 * before showing the dialog. The Load handler fills the two color pickers from the active link.
 * Picker and checkbox changes are written into the LinkStyle as they happen, while the
 * custom-style flag is stored only when OK is clicked. The skipSetChecked flag keeps the
 * write-back handlers quiet while the combo handler refills the pickers.
 */
using System;
using System.Windows.Forms;
using NorroTor.BL.Project.Templates.Properties;

public sealed partial class LinkStyleEditor : Form
{
    #region Constructor
    public LinkStyleEditor()
    {
        InitializeComponent();

        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1999334786));

        // The handlers treat drop-down index 0 as the active link, 1 as hover and 2 as visited.
        ImageList.Images.Add(ImageResources.GetBitmap465());
        ImageList.Images.Add(ImageResources.GetBitmap466());
        ImageList.Images.Add(ImageResources.GetBitmap467());

        SelectedViewComboBox.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999212432)));
        SelectedViewComboBox.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999212468)));
        SelectedViewComboBox.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999212127)));
    }
    #endregion

    #region Members
    /// <summary>
    /// While true, ControlLinkColorChanged and EnableActiveLinkCheckBox_CheckedChanged return at
    /// once, so values set by code are not written back into the LinkStyle.
    /// </summary>
    private bool skipSetChecked = false;

    /// <summary>
    /// Holds the custom-style flag. It is read into linkStyleCheckBox on Load and written back only
    /// by OkButton_Click.
    /// </summary>
    private bool inherit;
    public bool IsCustomStyleEnabled()
    {
        return this.inherit;
    }

    public void SetCustomStyleEnabled(bool enabled)
    {
        this.inherit = enabled;
    }

    /// <summary>
    /// Stays null until SetLinkStyle is called. Load and every handler dereference GetLinkStyle()
    /// without a check, so it must be set before the form loads.
    /// </summary>
    private LinkStyle linkStyle = null;
    public LinkStyle GetLinkStyle()
    {
        return this.linkStyle;
    }

    public void SetLinkStyle(LinkStyle style)
    {
        this.linkStyle = style;
    }
    #endregion

    #region Events
    private void LinkStyleForm_Load(object sender, EventArgs e)
    {
        // 0xF9F9F9 matches the form's BackColor of 249, 249, 249.
        ImageHelpers.SetWindowBorderColor(this.Handle, 0xF9F9F9);

        this.linkStyleCheckBox.Checked = this.IsCustomStyleEnabled();
        // Starts on the active-link view, which matches the picker colors set just below.
        this.SelectedViewComboBox.DropDownIndex = 0;
        this.LinkForegroundColorSelector.FillColor = this.GetLinkStyle().ActiveLink.BackgroundColor;
        this.LinkTextColorSelector.FillColor = this.GetLinkStyle().ActiveLink.TextColor;
    }

    // Accept
    private void OkButton_Click(object sender, EventArgs e)
    {
        // Only the flag is committed here. The designer gives this button DialogResult.OK, which
        // closes the dialog.
        this.SetCustomStyleEnabled(this.linkStyleCheckBox.Checked);
    }

    // Events
    private void LinkStyleCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        // The combo box and the reuse checkbox follow the master checkbox. The pickers are handled
        // separately because their state also depends on the current view.
        this.enableActiveLinkCheckBox.Enabled = this.SelectedViewComboBox.Enabled = this.linkStyleCheckBox.Checked;
        if (!this.linkStyleCheckBox.Checked)
        {
            this.LinkForegroundColorSelector.Enabled = this.LinkTextColorSelector.Enabled = false;
            return;
        }

        // For hover and visited, the pickers are disabled when that state reuses the active-link
        // settings. For example, view 1 with HoverUseActiveLinkSettings true leaves both pickers
        // off.
        if (this.SelectedViewComboBox.DropDownIndex == 0)
        {
            this.LinkForegroundColorSelector.Enabled = this.LinkTextColorSelector.Enabled = true;
        }
        else if (this.SelectedViewComboBox.DropDownIndex == 1)
        {
            this.LinkForegroundColorSelector.Enabled = this.LinkTextColorSelector.Enabled = !this.GetLinkStyle().HoverUseActiveLinkSettings;
        }
        else if (this.SelectedViewComboBox.DropDownIndex == 2)
        {
            this.LinkForegroundColorSelector.Enabled = this.LinkTextColorSelector.Enabled = !this.GetLinkStyle().VisitedUseActiveLinkSettings;

            // The visited background picker is also locked whenever the active link's background
            // is transparent.
            if (this.GetLinkStyle().ActiveLink.BackgroundColor.Transparent)
                this.LinkForegroundColorSelector.Enabled = false;
        }
    }

    private void SelectedViewComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The previous value is saved and restored at the end rather than reset to false, so an
        // outer suppression survives a nested call.
        bool oldSkipSetChecked = this.skipSetChecked;
        this.skipSetChecked = true;
        // The reuse-active checkbox applies only to hover and visited, so it is hidden on view 0.
        this.enableActiveLinkCheckBox.Visible = (this.SelectedViewComboBox.DropDownIndex != 0);
        if (this.SelectedViewComboBox.DropDownIndex == 0)
        {
            this.LinkForegroundColorSelector.Enabled = this.LinkTextColorSelector.Enabled = this.linkStyleCheckBox.Checked;
            this.LinkForegroundColorSelector.FillColor = this.GetLinkStyle().ActiveLink.BackgroundColor;
            this.LinkTextColorSelector.FillColor = this.GetLinkStyle().ActiveLink.TextColor;
        }
        else if (this.SelectedViewComboBox.DropDownIndex == 1)
        {
            this.enableActiveLinkCheckBox.Checked = this.GetLinkStyle().HoverUseActiveLinkSettings;
            this.LinkForegroundColorSelector.Enabled = this.LinkTextColorSelector.Enabled = this.linkStyleCheckBox.Checked && (!this.GetLinkStyle().HoverUseActiveLinkSettings);
            this.LinkForegroundColorSelector.FillColor = this.GetLinkStyle().HoverLink.BackgroundColor;
            this.LinkTextColorSelector.FillColor = this.GetLinkStyle().HoverLink.TextColor;
        }
        else if (this.SelectedViewComboBox.DropDownIndex == 2)
        {
            this.enableActiveLinkCheckBox.Checked = this.GetLinkStyle().VisitedUseActiveLinkSettings;
            this.LinkForegroundColorSelector.Enabled = this.LinkTextColorSelector.Enabled = this.linkStyleCheckBox.Checked && (!this.GetLinkStyle().VisitedUseActiveLinkSettings);

            if (this.GetLinkStyle().ActiveLink.BackgroundColor.Transparent)
                this.LinkForegroundColorSelector.Enabled = false;

            this.LinkForegroundColorSelector.FillColor = this.GetLinkStyle().VisitedLink.BackgroundColor;
            this.LinkTextColorSelector.FillColor = this.GetLinkStyle().VisitedLink.TextColor;
        }

        this.skipSetChecked = oldSkipSetChecked;
    }

    /// <summary>
    /// Handles changes from both color pickers. Both current picker colors are written into the
    /// entry of the selected view, even when only one of them changed.
    /// </summary>
    private void ControlLinkColorChanged(object sender, EventArgs e)
    {
        if (this.skipSetChecked)
            return;

        // The branch runs only when the sender is an ActionLabel. In that case, the pickers are
        // disabled while that label is checked.
        if (sender is ActionLabel)
        {
            this.LinkForegroundColorSelector.Enabled = this.LinkTextColorSelector.Enabled = this.linkStyleCheckBox.Checked && (!(sender as ActionLabel).Checked);
            if (SelectedViewComboBox.DropDownIndex == 2 && this.GetLinkStyle().ActiveLink.BackgroundColor.Transparent)
                this.LinkForegroundColorSelector.Enabled = false;
        }

        if (this.SelectedViewComboBox.DropDownIndex == 0)
        {
            this.GetLinkStyle().ActiveLink.BackgroundColor = this.LinkForegroundColorSelector.FillColor;
            this.GetLinkStyle().ActiveLink.TextColor = this.LinkTextColorSelector.FillColor;
        }
        else if (this.SelectedViewComboBox.DropDownIndex == 1)
        {
            this.GetLinkStyle().HoverUseActiveLinkSettings = this.enableActiveLinkCheckBox.Checked;
            this.GetLinkStyle().HoverLink.BackgroundColor = this.LinkForegroundColorSelector.FillColor;
            this.GetLinkStyle().HoverLink.TextColor = this.LinkTextColorSelector.FillColor;
        }
        else if (this.SelectedViewComboBox.DropDownIndex == 2)
        {
            this.GetLinkStyle().VisitedUseActiveLinkSettings = this.enableActiveLinkCheckBox.Checked;
            this.GetLinkStyle().VisitedLink.BackgroundColor = this.LinkForegroundColorSelector.FillColor;
            this.GetLinkStyle().VisitedLink.TextColor = this.LinkTextColorSelector.FillColor;
        }
    }

    /// <summary>
    /// Re-applies the enable rule from the new checkbox state. For example, with the master checked
    /// and this box unchecked, both pickers become enabled.
    /// </summary>
    private void EnableActiveLinkCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        if (this.skipSetChecked)
            return;

        this.LinkForegroundColorSelector.Enabled = this.LinkTextColorSelector.Enabled = this.linkStyleCheckBox.Checked && (!this.enableActiveLinkCheckBox.Checked);

        if (SelectedViewComboBox.DropDownIndex == 2 && this.GetLinkStyle().ActiveLink.BackgroundColor.Transparent)
            this.LinkForegroundColorSelector.Enabled = false;

        // View 0 has no reuse flag; the checkbox is hidden there.
        if (this.SelectedViewComboBox.DropDownIndex == 1)
            this.GetLinkStyle().HoverUseActiveLinkSettings = this.enableActiveLinkCheckBox.Checked;
        else if (this.SelectedViewComboBox.DropDownIndex == 2)
            this.GetLinkStyle().VisitedUseActiveLinkSettings = this.enableActiveLinkCheckBox.Checked;
    }
    #endregion
}
