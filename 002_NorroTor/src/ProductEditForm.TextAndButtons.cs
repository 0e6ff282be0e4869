/*
 * Lays out and manages the text fields of the product editor: it sizes the headline box to fit its
 * text and shows length and keyword counters. It keeps the link-type combo index and the kind
 * toggles in step with their enum values, and enables dependent controls from their check boxes.
 * It also answers AI helper queries by choosing which creation and edit requests, and which
 * product context, apply to the control that asked. A one-time info callout is tracked through the
 * global settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.SiteElements;
using NorroTor.Core.Helpers.AI.Contexts;
using NorroTor.Core.Helpers.AI.Request;

public sealed partial class ProductEditForm : Form, IGridItemOperations<VisualMedia>, IAiRequestProvider
{
    /// <summary>
    /// Sizes headlineBox so its right edge lines up with the right edge of pageTitleField, trimming
    /// the text from the front when it cannot fit. The available width is that right edge minus
    /// headlineBox's X and its left and right padding. A short text gets its measured width plus a
    /// 4 px margin. A long text loses leading characters and gains a StringResolver prefix until it
    /// fits.
    /// </summary>
    private void FitTextToWidth()
    {
        string text = headlineBox.RawText;
        Point point = pageTitleField.Location;
        int textBoxRightEdgeX = point.X + pageTitleField.Width;
        point = headlineBox.Location;
        int descriptionTextBoxLeftEdgeX = textBoxRightEdgeX - point.X - headlineBox.Padding.Left - headlineBox.Padding.Right;
        int stampWidth = 4;
        if (System.Windows.Forms.TextRenderer.MeasureText(text, headlineBox.Font).Width < descriptionTextBoxLeftEdgeX - stampWidth)
        {
            headlineBox.Width = System.Windows.Forms.TextRenderer.MeasureText(text, headlineBox.Font).Width + stampWidth;
        }
        else
        {
            // Trimming starts by cutting three characters; for a 50-character text the first tried
            // value is the prefix plus the last 47 characters. Each pass cuts one more, and the
            // loop stops once it fits or only one character is left.
            int start = 3;
            while ((start < text.Length - 1) && (System.Windows.Forms.TextRenderer.MeasureText(StringResolver.GetString(1998635010) + text.Substring(start, text.Length - start), headlineBox.Font).Width >= descriptionTextBoxLeftEdgeX))
                start++;
            headlineBox.RawText = StringResolver.GetString(1998635010) + text.Substring(start, text.Length - start);
            // In the trimmed case the box takes the full available width, not the measured width
            // of the shortened text.
            headlineBox.Width = descriptionTextBoxLeftEdgeX;
        }
        // Stretches rightAlignedBox so its right edge meets the right edge of
        // productDescriptionCounterBox.
        rightAlignedBox.Width = productDescriptionCounterBox.Location.X + productDescriptionCounterBox.Width - rightAlignedBox.Location.X;
    }
    private void UpdateTitleEnabled(object sender, EventArgs e)
    {
        pageTitleField.Enabled = tagTitleCheck.Checked;
    }
    /// <summary>
    /// One shared handler for three inputs, told apart by sender. A counter is shown only when
    /// there is text, and it turns dark red above its limit: 70 characters for the title, 160 for
    /// the description, 10 keywords.
    /// </summary>
    private void UpdateCounters(object sender, EventArgs e)
    {
        if (sender.Equals(pageTitleField))
        {
            titleCounter.Visible = pageTitleField.RawText.Length > 0;
            titleCounter.Text = StringResolver.GetString(1998628694) + pageTitleField.RawText.Length.ToString() + StringResolver.GetString(1998628702);
            titleCounter.ForeColor = pageTitleField.RawText.Length > 70 ? Color.DarkRed : Color.DarkGray;
        }
        else if (sender.Equals(productDescriptionCounterBox))
        {
            descriptionCounter.Visible = productDescriptionCounterBox.RawText.Length > 0;
            descriptionCounter.Text = StringResolver.GetString(1998628694) + productDescriptionCounterBox.RawText.Length.ToString() + StringResolver.GetString(1998628702);
            descriptionCounter.ForeColor = productDescriptionCounterBox.RawText.Length > 160 ? Color.DarkRed : Color.DarkGray;
        }
        else if (sender.Equals(seoKeywordsField))
        {
            // Split on an empty string still yields one element, so the label stays hidden for no
            // keywords and for a single one. "red,blue,green" counts 3.
            int keywordsCount = seoKeywordsField.RawText.Split(',').Length;
            seoKeywordsLabel.Visible = keywordsCount > 1;
            seoKeywordsLabel.Text = StringResolver.GetString(1998628694) + keywordsCount.ToString() + StringResolver.GetString(1998628702);
            seoKeywordsLabel.ForeColor = keywordsCount > 10 ? Color.DarkRed : Color.DarkGray;
        }
    }
    private void OnTextChanged(object sender, EventArgs e)
    {
        FitTextToWidth();
    }
    /// <summary>
    /// Maps a link type to its list index; ToLinkType below is the inverse. Any value not listed
    /// falls back to index 0, so it round-trips as None.
    /// </summary>
    private int ToLinkTypeIndex(ProductPageLinkType buttonCommand)
    {
        switch (buttonCommand)
        { 
            case (ProductPageLinkType.None):
                return 0;
            case (ProductPageLinkType.URL):
                return 1;
            case (ProductPageLinkType.Cart):
                return 2;
            default:
                return 0;  
        }
    }
    private ProductPageLinkType ToLinkType(int buttonCommand)
    {
        switch (buttonCommand)
        {
            case 0:
                return ProductPageLinkType.None;
            case 1:
                return ProductPageLinkType.URL;
            case 2:
                return ProductPageLinkType.Cart;
            default:
                return ProductPageLinkType.None;
        }
    }
    /// <summary>
    /// Checks exactly the toggle that matches the key and clears all the others.
    /// </summary>
    private void SetSelectedKind(ControlKey controlKey)
    {
        generalToggle.Checked = controlKey == ControlKey.None;
        pageToggle.Checked = controlKey == ControlKey.Left;
        linkToggle.Checked = controlKey == ControlKey.Center;
        colorToggle.Checked = controlKey == ControlKey.Right;
        panelDiscounts.Checked = controlKey == ControlKey.LeftTop;
        panelOptions.Checked = controlKey == ControlKey.CenterTop;
        panelGeneral.Checked = controlKey == ControlKey.RightTop;
        mediaToggle.Checked = controlKey == ControlKey.BelowCenter;
        otherToggle.Checked = controlKey == ControlKey.AboveCenter;
    }
    /// <summary>
    /// Reads the toggles in a fixed order, and the first checked one wins. generalToggle is never
    /// read: when no other toggle is checked the result is None, which is what SetSelectedKind
    /// gives generalToggle.
    /// </summary>
    private ControlKey GetSelectedKind()
    {
        if (pageToggle.Checked) return ControlKey.Left;
        if (linkToggle.Checked) return ControlKey.Center;
        if (colorToggle.Checked) return ControlKey.Right;
        if (panelDiscounts.Checked) return ControlKey.LeftTop;
        if (panelOptions.Checked) return ControlKey.CenterTop;
        if (panelGeneral.Checked) return ControlKey.RightTop;
        if (mediaToggle.Checked) return ControlKey.BelowCenter;
        if (otherToggle.Checked) return ControlKey.AboveCenter;

        return ControlKey.None;
    }
    private void UpdateActionButtons(object sender, EventArgs e)
    {
        // The three guarantee-related inputs follow producerGuaranteeCheck, but stay disabled
        // whenever the form is read-only.
        actionTextBox.Enabled = modelField.Enabled = guaranteeYearsBox.Enabled = producerGuaranteeCheck.Checked && !isReadOnly;
    }
    private void UpdateSaveButton(object sender, EventArgs e)
    {
        minQtyBox.Enabled = minQtyCheck.Checked;
    }
    protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
    {
        // Delete is taken over only when pageToggle is checked and none of the filter box,
        // thumbnail check or stock check has focus, so those controls still get Delete. Returning
        // true consumes the key even when no handler is attached.
        if (pageToggle.Checked && !filterBox.Focused && !showThumbsCheck.Focused && !inStockCheck.Focused && keyData == Keys.Delete)
        {
            deleteKeyHandler?.Invoke(new KeyEventArgs(keyData));
            return true;
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }
    #region IAiRequestProvider

    public Context GetContext(object sender)
    {
        // All three context values start empty and are filled only when a source is present, so
        // the context never carries null from these fields.
        ProductContext context = new ProductContext(string.Empty, string.Empty, string.Empty);

        if (ProjectProvider.Project?.SiteElements?.GetByID(InfoPage.GetCartNodeID()) is CartPage cartPage
                && !string.IsNullOrEmpty(cartPage.Title))
        {
            context.ECommerceTitle = cartPage.Title;
        }

        if (!string.IsNullOrEmpty(nameField.RawText))
        {
            context.ProductName = nameField.RawText;
        }

        // The description is added only for the description counter box, keywords field and
        // description model senders; other senders get just the shop title and product name.
        if (sender == productDescriptionCounterBox || sender == seoKeywordsField || sender == descriptionModel)
        {
            if (!string.IsNullOrEmpty(descriptionField.RawText))
            {
                context.ProductDescription = descriptionField.RawText;
            }
        }

        return context;
    }

    /// <summary>
    /// Creation requests depend on which control asked; a sender not matched here gets an empty
    /// list. descriptionModel offers four kinds, including Title.
    /// </summary>
    public List<CreationRequestType> GetCreationRequestTypes(object sender)
    {
        List<CreationRequestType> result = new List<CreationRequestType>();

        if (sender == pageTitleField)
        {
            result.Add(CreationRequestType.Title);
        }

        if (sender == descriptionField || sender == productDescriptionCounterBox)
        {
            result.Add(CreationRequestType.Description);
        }

        if (sender == seoKeywordsField)
        {
            result.Add(CreationRequestType.Keywords);
        }

        if (sender == descriptionModel)
        {
            result.Add(CreationRequestType.Paragraph);
            result.Add(CreationRequestType.List);
            result.Add(CreationRequestType.Title);
            result.Add(CreationRequestType.Summary);
        }

        return result;
    }

    /// <summary>
    /// Edit options grow with the field: keywords get only Rephrase and Translate, while
    /// descriptionModel alone adds Format.
    /// </summary>
    public List<EditRequestType> GetEditRequestTypes(object sender)
    {
        List<EditRequestType> result = new List<EditRequestType>();
        if (sender == pageTitleField)
        {
            result.Add(EditRequestType.Improve);
            result.Add(EditRequestType.Rephrase);
            result.Add(EditRequestType.Shorten);
            result.Add(EditRequestType.Translate);
        }

        if (sender == descriptionField)
        {
            result.Add(EditRequestType.Improve);
            result.Add(EditRequestType.Rephrase);
            result.Add(EditRequestType.Shorten);
            result.Add(EditRequestType.Expand);
            result.Add(EditRequestType.ChangeTone);
            result.Add(EditRequestType.Translate);
        }

        if (sender == seoKeywordsField)
        {
            result.Add(EditRequestType.Rephrase);
            result.Add(EditRequestType.Translate);
        }

        if (sender == descriptionModel)
        {
            result.Add(EditRequestType.Improve);
            result.Add(EditRequestType.Rephrase);
            result.Add(EditRequestType.Shorten);
            result.Add(EditRequestType.Expand);
            result.Add(EditRequestType.ChangeTone);
            result.Add(EditRequestType.Format);
            result.Add(EditRequestType.Translate);
        }

        return result;
    }

    public string GetProviderName()
    {
        // Returns null when no project is loaded.
        return ProjectProvider.Project?.WebsiteContentLanguage;
    }

    #endregion
    /// <summary>
    /// Shows the callout only while its key is missing from ShownInfoTip, then adds the key so
    /// later calls do nothing. The user name is formatted into the localized message.
    /// </summary>
    private void ShowInfoTipOnce(object sender, EventArgs e)
    {
        GeneralSettings settings = BLManager.GetInstance().GlobalSettings;
        if (!settings.ShownInfoTip.Contains(StringResolver.GetString(1999315562)))
        {
            string username = settings.UserData.Username;
            Point location = previewPanel.PointToScreen(descriptionField.Location);
            // Places the callout at the bottom edge of descriptionField, 18 px plus a scroll bar's
            // width in from its right edge.
            location.Offset(descriptionField.Width - 18 - SystemInformation.VerticalScrollBarWidth, descriptionField.Height);
            CalloutForm.ShowAt(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1999315582)), username), location, false, false, this, false, CalloutForm.PopupStyle.Info, null);
            settings.ShownInfoTip.Add(StringResolver.GetString(1999315562));
        }
    }
    protected override void Dispose(bool disposing)
    {
        // The designer container is disposed only during explicit disposal, before the base form
        // releases its own resources.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
