/*
 * Shows one of two groups of option panels according to which dropdown entry is selected, enables
 * the gate button for one state, and places a preview image in one of two picture boxes. Saving
 * runs the base save first and then the style-change handler.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading.Tasks;

public sealed partial class MenuStyleEditor : MenuObjectView
{
    private void RefreshLayout()
    {
        RenderPreview();
    }
    private void UpdateLogPanels()
    {
        // For indices 0 to 5 exactly one panel is visible; any other index hides all six.
        hoverPanel.Visible = menuLayoutEditor.DropDownIndex == 0;
        currentPanel.Visible = menuLayoutEditor.DropDownIndex == 1;
        defaultPanel.Visible = menuLayoutEditor.DropDownIndex == 2;
        hoverButtonPanel.Visible = menuLayoutEditor.DropDownIndex == 3;
        logPanel4.Visible = menuLayoutEditor.DropDownIndex == 4;
        hamburgerTogglePanel.Visible = menuLayoutEditor.DropDownIndex == 5;
    }
    private void UpdateKeyPanels()
    {
        hamburgerDetailsPanel.Visible = buttonTypeBox.DropDownIndex == 0;
        keyPanel1.Visible = buttonTypeBox.DropDownIndex == 1;
        hamburgerPanel.Visible = buttonTypeBox.DropDownIndex == 2;
        hamburgerAlignmentPanel.Visible = buttonTypeBox.DropDownIndex == 3;
        keyPanel4.Visible = buttonTypeBox.DropDownIndex == 4;
        keyPanel5.Visible = buttonTypeBox.DropDownIndex == 5;
    }
    private void UpdateGateButton()
    {
        gateButton.Enabled = gateState.DropDownIndex == 1;
    }
    private sealed class PreviewImageHelper
    {
        public MenuStyleEditor Page;
        public System.Drawing.Image Image;
        public PreviewImageHelper()
        {
        }
        internal void DisplayPreview()
        {
            // The checkbox picks the picture box and host panel together, so they always match.
            System.Windows.Forms.PictureBox pictureBox = Page.mainMenuChanged.Checked ? Page.logoPictureBox : Page.previewPictureBox;
            System.Windows.Forms.Panel hostPanel = Page.mainMenuChanged.Checked ? Page.mainMenuPanel : Page.layoutHostPanel;
            // An image 90 tall with a bottom margin of 10 gives a height of 130; smaller results
            // are raised to 120.
            hostPanel.Height = Math.Max(Image.Height + 30 + hostPanel.Margin.Bottom, 120);
            pictureBox.Visible = false;
            // A 300-wide image in a 400-wide host gets Left 50; wider images start at 0.
            if (Image.Width <= hostPanel.Width)
            {
                pictureBox.Left = (hostPanel.Width - Image.Width) / 2;
            }
            else
            {
                pictureBox.Left = 0;
            }
            pictureBox.Image = Image;
            pictureBox.Visible = true;
        }
    }
    public override async Task SaveAsync()
    {
        await base.SaveAsync();
        HandleStyleChanged(this, EventArgs.Empty);
    }
}
