/*
 * Lets the product editor manage its description tabs, check and save the form, and refresh the
 * image preview. The description tab strip keeps one editor, and each tab's ObjectTextTab stores
 * its own content. When the selected tab changes, ApplyDescriptionToTab stores the editor's
 * document in the old tab and LoadTabContent fills the editor from the new one. The isUpdating
 * flag and a detached SelectedTabChanged handler stop that store-and-load pair while tabs are
 * removed or reordered. OnSaveClick runs an ordered chain of checks; any failure sets DialogResult
 * to Abort, and OnFormClosing reads Abort as "keep the form open".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NorroTor.BL.Core;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Settings.ShoppingCart;
using NorroTor.BL.Project.Settings.ShoppingCart.Items;
using NorroTor.BL.Project.Settings.ShoppingCart.ProductDeliveryMethods;
using DevComponents.DotNetBar;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Core.Settings;
using NorroTor.Core.Helpers;

public sealed partial class ProductEditForm : Form, IGridItemOperations<VisualMedia>, IAiRequestProvider
{
    /// <summary>
    /// Copies the editor's document into the tab object: HTML, CSS, fonts, images, links, headings,
    /// rollover data and the preview flag. It then clears the editor's document, so a
    /// LoadTabContent call is needed before the editor shows content again. A null tab is ignored.
    /// </summary>
    private void ApplyDescriptionToTab(ObjectTextTab tab)
    {
        if (tab == null)
        {
            return;
        }

        var document = descriptionModel.Editor.GetDocument();
        tab.RawHTML = document.GetContent();
        tab.RawCSS = document.GetCss();
        tab.Empty = descriptionModel.Editor.IsEmpty();
        tab.Fonts = document.GetFonts();
        tab.RolloverProperties = descriptionModel.Editor.GetRolloverProperties();
        tab.IsHtml = descriptionModel.Editor.IsHtml();
        tab.UpdateImages(document.GetImages());
        tab.UpdateLinks(document.GetLinks());
        tab.UpdateHeadings(document.GetHeadings());
        tab.EnableHeightsDebug = descriptionModel.IsPreviewChecked();
        // Runs last, so every value above has already been read from the document before its
        // contents are removed.
        document.RemoveContents();
    }

    /// <summary>
    /// Handles every tab toolbar command in one place, choosing the action by comparing sender with
    /// each menu item. The strip always ends with one extra tab that holds no content. Because of
    /// that tab, "last content tab" appears throughout as Tabs.Count - 2.
    /// </summary>
    private void OnToolbarItemClick(object sender, EventArgs e)
    {
        if (sender.Equals(addTabMenu))
        {
            var text = ImageHelpers.ShowInputBox(ControlLocalizer.Translate(StringResolver.GetString(1998976144)), ControlLocalizer.Translate(StringResolver.GetString(1998976241)));
            // A cancelled or empty input box adds no tab.
            if (!string.IsNullOrEmpty(text))
            {
                AddTextTab(text);
            }
        }
        else if (sender.Equals(addTabItem))
        {
            if ((descriptionTabs.SelectedTab != null))
            {
                // The rename box starts with the current title. The new title is written both to
                // the ObjectTextTab model and to the visible tab text, so the two stay equal.
                var text = ImageHelpers.ShowInputBox(ControlLocalizer.Translate(StringResolver.GetString(1998976144)), descriptionTabs.SelectedTab.Text);

                if (!string.IsNullOrEmpty(text))
                {
                    (descriptionTabs.SelectedTab.ItemData as ObjectTextTab).Title = text;
                    descriptionTabs.SelectedTab.Text = text;
                }
            }
        }
        else if (sender.Equals(deleteTabItem))
        {
            if (descriptionTabs.SelectedTab != null && ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998976182)), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Set before removing the tab, so that OnSelectedTabChanged returns early during
                // the removal. Without it, the handler would store editor content into the tab
                // being deleted.
                isUpdating = true;

                // The tab is removed from the product's model first and then from the strip. Both
                // removals read SelectedTab, so this order keeps them referring to the same tab.
                GetProduct().ProductPageDescription.Tabs.Remove(descriptionTabs.SelectedTab.ItemData as ObjectTextTab);
                descriptionTabs.Tabs.Remove(descriptionTabs.SelectedTab);

                // If any tab is left, the last content tab (Count - 2) is selected and loaded
                // explicitly, because the suppressed handler will not load it. For example, with 4
                // tabs before the delete, 3 remain and index 1 is selected.
                if (descriptionTabs.Tabs.Count > 1)
                {
                    descriptionTabs.SelectedTabIndex = descriptionTabs.Tabs.Count - 2;

                    LoadTabContent(descriptionTabs.SelectedTab.ItemData as ObjectTextTab, true);
                }

                isUpdating = false;

                // A count of 2 means one content tab plus the trailing tab, so deleting is turned
                // off and the last description tab cannot be removed.
                if (descriptionTabs.Tabs.Count == 2)
                {
                    deleteTabItem.Enabled = false;
                }
            }
        }
        else if (sender.Equals(moveLeftMenu))
        {
            if (descriptionTabs.SelectedTab != null)
            {
                if (descriptionTabs.SelectedTabIndex > 0)
                {
                    // The handler is detached so that the insert, remove and reselect steps below
                    // do not store or reload editor content. The moved tab keeps the same ItemData
                    // object, so the editor still matches it.
                    descriptionTabs.SelectedTabChanged -= OnSelectedTabChanged;
                    var index = descriptionTabs.SelectedTabIndex - 1;
                    // The tab is moved by inserting a copy one slot earlier and then removing the
                    // original. For example, with index 2 selected, the copy goes in at 1, the
                    // original shifts to 3 and is removed, and index 1 is selected.
                    var tab2 = new TabItem();
                    tab2.Text = descriptionTabs.SelectedTab.Text;
                    tab2.ItemData = descriptionTabs.SelectedTab.ItemData;
                    descriptionTabs.Tabs.Insert(index, tab2);
                    descriptionTabs.Tabs.Remove(descriptionTabs.SelectedTab);
                    descriptionTabs.SelectedTabIndex = index;
                    descriptionTabs.SelectedTabChanged += OnSelectedTabChanged;

                    // Moving left is allowed above index 0. Moving right is allowed only while a
                    // content tab follows, so nothing moves into or past the trailing tab.
                    moveLeftMenu.Enabled = descriptionTabs.SelectedTabIndex > 0;
                    moveRightMenu.Enabled = descriptionTabs.SelectedTabIndex < descriptionTabs.Tabs.Count - 2;
                }
            }
        }
        else if (sender.Equals(moveRightMenu))
        {
            if (descriptionTabs.SelectedTab != null)
            {
                // Runs only when the selected tab is before the last content tab. The trailing tab
                // at Count - 1 can never be swapped with.
                if (descriptionTabs.SelectedTabIndex < descriptionTabs.Tabs.Count - 2)
                {
                    descriptionTabs.SelectedTabChanged -= OnSelectedTabChanged;
                    // Inserting at index + 2 puts the copy after the right neighbour. Removing the
                    // original then shifts the copy back by one. For example, with index 1
                    // selected, the copy goes in at 3 and ends at 2, which is index - 1.
                    var index = descriptionTabs.SelectedTabIndex + 2;
                    var tab2 = new TabItem();
                    tab2.Text = descriptionTabs.SelectedTab.Text;
                    tab2.ItemData = descriptionTabs.SelectedTab.ItemData;
                    descriptionTabs.Tabs.Insert(index, tab2);
                    descriptionTabs.Tabs.Remove(descriptionTabs.SelectedTab);
                    descriptionTabs.SelectedTabIndex = index - 1;
                    descriptionTabs.SelectedTabChanged += OnSelectedTabChanged;

                    moveLeftMenu.Enabled = descriptionTabs.SelectedTabIndex > 0;
                    moveRightMenu.Enabled = descriptionTabs.SelectedTabIndex < descriptionTabs.Tabs.Count - 2;
                }
            }
        }
    }
    /// <summary>
    /// Keeps the move buttons in step with the selection on every change, even while isUpdating is
    /// set. Only the store-and-load of content is skipped while isUpdating is set.
    /// </summary>
    private void OnSelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
    {
        moveLeftMenu.Enabled = descriptionTabs.SelectedTabIndex > 0;
        moveRightMenu.Enabled = descriptionTabs.SelectedTabIndex < descriptionTabs.Tabs.Count - 2;

        if (isUpdating)
        {
            return;
        }

        // OldTab is null when no tab was selected before, and then there is nothing to store. The
        // new tab's content is always loaded after the old one is stored.
        if (e.OldTab != null)
        {
            ApplyDescriptionToTab((ObjectTextTab)e.OldTab.ItemData);
        }

        LoadTabContent((ObjectTextTab)e.NewTab.ItemData, true);
    }
    /// <summary>
    /// Checks drag moves in the tab strip. It cancels a move if the tab has an image or would land
    /// after the last content tab (Count - 2). The move buttons are set from NewIndex even when the
    /// move is cancelled.
    /// </summary>
    private void OnTabMoving(object sender, TabStripTabMovedEventArgs e)
    {
        if (e.Tab.Image != null || e.NewIndex > descriptionTabs.Tabs.Count - 2)
        {
            e.Cancel = true;
        }
        moveLeftMenu.Enabled = e.NewIndex > 0;
        moveRightMenu.Enabled = e.NewIndex < descriptionTabs.Tabs.Count - 2;
    }
    /// <summary>
    /// Keeps the form open when a save check failed (DialogResult is Abort) or when an inline value
    /// edit is still active. In the second case the edit is cancelled rather than committed.
    /// </summary>
    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        if (this.DialogResult == System.Windows.Forms.DialogResult.Abort)
        {
            e.Cancel = true;
        }

        if (isEditingValue)
        {
            CancelValueEdit();
            e.Cancel = true;
        }

        // The gallery size and window placement are stored on every close attempt, including
        // attempts that were cancelled above.
        lastWindowSize = mediaGallery.GetCustomSize();
        GeneralSettings generalSettings = BLManager.GetInstance().GlobalSettings;

        // In normal or minimized state, the size, position and maximized flag are all written. In
        // maximized state only the origin of the current screen and the flag are written, so the
        // last stored normal size is kept.
        if (this.WindowState != FormWindowState.Maximized)
        {
            generalSettings.ProductWindowHeight = this.Size.Height;
            generalSettings.ProductWindowWidth = this.Size.Width;
            generalSettings.ProductWindowX = this.DesktopLocation.X - 1;
            generalSettings.ProductWindowY = this.DesktopLocation.Y;
            generalSettings.ProductWindowIsMaximized = false;
        }
        else
        {
            var screen = System.Windows.Forms.Screen.FromControl(this);

            generalSettings.ProductWindowX = screen.Bounds.X;
            generalSettings.ProductWindowY = screen.Bounds.Y;
            generalSettings.ProductWindowIsMaximized = true;
        }
    }

    /// <summary>
    /// Checks the form in a fixed order, and the first failing check decides which message and page
    /// the user sees. Only after every check passes are the control values written into the product
    /// returned by GetProduct().
    /// </summary>
    private void OnSaveClick(object sender, EventArgs e)
    {
        int i;
        ProductOption customOption;
        ProductOption option;

        // Pressing save during an inline value edit only commits that edit. Abort then keeps the
        // form open so the user can save again.
        if (isEditingValue)
        {
            CommitValueEdit();
            this.DialogResult = System.Windows.Forms.DialogResult.Abort;
            return;
        }

        // Validate data
        errorProvider.Clear();

        // With producer guarantee on, brand, model and a guarantee of at least one year are all
        // required. Every missing field is collected first so that all of them are marked at once.
        if (!isReadOnly && producerGuaranteeCheck.Checked)
        {
            var controlsWithError = new List<Control>();
            if (string.IsNullOrWhiteSpace(actionTextBox.RawText))
            {
                controlsWithError.Add(actionTextBox);
            }
            if (string.IsNullOrWhiteSpace(modelField.RawText))
            {
                controlsWithError.Add(modelField);
            }
            if (guaranteeYearsBox.NumericValue <= 0)
            {
                controlsWithError.Add(guaranteeYearsBox);
            }
            if (controlsWithError.Count > 0)
            {
                ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998642847)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                SetSelectedKind(ControlKey.General);
                // A single error may blink. With several errors marked together, blinking is
                // turned off. Focus goes to the first control in the list.
                errorProvider.BlinkStyle = controlsWithError.Count == 1 ? ErrorBlinkStyle.BlinkIfDifferentError : ErrorBlinkStyle.NeverBlink;
                foreach (var cwe in controlsWithError)
                {
                    errorProvider.SetError(cwe, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));
                }

                controlsWithError[0].Focus();

                this.DialogResult = System.Windows.Forms.DialogResult.Abort;

                return;
            }
        }

        if (string.IsNullOrEmpty(nameField.RawText))
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998642847)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            SetSelectedKind(ControlKey.General);
            errorProvider.SetError(nameField, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));

            nameField.Focus();

            this.DialogResult = System.Windows.Forms.DialogResult.Abort;

            return;
        }

        // The product's own ID is passed with the SKU. Any non-null result counts as a clash. An
        // empty SKU is never checked.
        if (!string.IsNullOrEmpty(skuField.RawText) && shoppingCart.GetProductBySKU(skuField.RawText, GetProduct().ID) != null)
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999316273)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            SetSelectedKind(ControlKey.General);
            errorProvider.SetError(skuField, ControlLocalizer.Translate(StringResolver.GetString(1999316273)));

            skuField.Focus();

            this.DialogResult = System.Windows.Forms.DialogResult.Abort;

            return;
        }

        if (couponCheck.Enabled && couponCheck.Checked && String.IsNullOrEmpty(couponField.RawText))
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998642847)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            SetSelectedKind(ControlKey.Discount);
            errorProvider.SetError(couponField, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));

            couponField.Focus();

            this.DialogResult = System.Windows.Forms.DialogResult.Abort;

            return;
        }

        // Checked only when both the start and end dates are on. The end must be strictly later
        // than the start, so equal dates also fail.
        if (discountEndCheck2.Checked && discountEndCheck.Checked && discountEndBox.DateTime <= discountStartBox.DateTime)
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998691636)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            SetSelectedKind(ControlKey.Discount);
            errorProvider.SetError(discountEndBox, ControlLocalizer.Translate(StringResolver.GetString(1998691636)));

            discountEndBox.Focus();

            this.DialogResult = System.Windows.Forms.DialogResult.Abort;

            return;
        }

        // Rejects a "Link" page link type whose target has type 0 and no tip text.
        if (ToLinkType(linkTypeCombo2.DropDownIndex) == ProductPageLinkType.Link && linkField.LinkTarget.Type == 0 && string.IsNullOrEmpty(linkField.LinkTarget.TipText))
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998642847)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            SetSelectedKind(ControlKey.Link);
            errorProvider.SetError(linkField, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));

            linkField.Focus();

            this.DialogResult = System.Windows.Forms.DialogResult.Abort;
            return;
        }

        // Dropdown index 2 is saved as ProductAvailabilityType.Dynamic further down, so it is
        // refused unless the shopping cart allows dynamic availability.
        if (availabilityCombo.DropDownIndex == 2 && !shoppingCart.ProductsCanUseDynamicAvailability)
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999316434)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            SetSelectedKind(ControlKey.Availability);
            errorProvider.SetError(availabilityCombo, ControlLocalizer.Translate(StringResolver.GetString(1998691636)));

            availabilityCombo.Focus();

            this.DialogResult = System.Windows.Forms.DialogResult.Abort;
            return;
        }

        // Digital delivery depends on the same cart setting as dynamic availability.
        if (deliveryEnabledFlag.Checked && !shoppingCart.ProductsCanUseDynamicAvailability)
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999316370)), MessageBoxButtons.OK, MessageBoxIcon.Warning);

            SetSelectedKind(ControlKey.Delivery);
            errorProvider.SetError(deliveryEnabledFlag, ControlLocalizer.Translate(StringResolver.GetString(1998691636)));

            deliveryEnabledFlag.Focus();

            this.DialogResult = System.Windows.Forms.DialogResult.Abort;
            return;
        }

        // Mode 0 is saved as a local file source and mode 1 as a remote one. So a local source
        // must be selected, and a remote entry must pass the URL check.
        if (deliveryEnabledFlag.Checked && availabilityModeField.DropDownIndex == 0 && availabilityStatusField.SelectedSource == null)
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998691636)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            SetSelectedKind(ControlKey.Delivery);
            errorProvider.SetError(availabilityStatusField, ControlLocalizer.Translate(StringResolver.GetString(1998691636)));

            availabilityStatusField.Focus();

            this.DialogResult = System.Windows.Forms.DialogResult.Abort;
            return;
        }

        if (deliveryEnabledFlag.Checked && availabilityModeField.DropDownIndex == 1 && !NorroTor.BL.Project.Helpers.Helper.IsValidUrl(availabilityEntryField.RawText))
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998691636)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            SetSelectedKind(ControlKey.Delivery);
            errorProvider.SetError(availabilityEntryField, ControlLocalizer.Translate(StringResolver.GetString(1998691636)));

            availabilityEntryField.Focus();

            this.DialogResult = System.Windows.Forms.DialogResult.Abort;
            return;
        }

        // Each checked custom property must have a value in column 1. All rows are deselected
        // first so that only the offending rows stay selected. Their names are listed in the
        // message.
        var problematicCustomPropertyErrors = new List<string>();
        foreach (ListViewItem item1 in descriptionEditor.Items)
        {
            item1.Selected = false;
            if (item1.Checked && string.IsNullOrEmpty(item1.SubItems[1].Text))
            {
                item1.Selected = true;
                problematicCustomPropertyErrors.Add(item1.Text);
            }
        }

        if (problematicCustomPropertyErrors.Count > 0)
        {
            ImageHelpers.ShowMessage($"{ControlLocalizer.Translate(StringResolver.GetString(1998642847))}{Environment.NewLine}{Environment.NewLine}{ControlLocalizer.Translate(StringResolver.GetString(1999316049))}{Environment.NewLine}{string.Join(Environment.NewLine, problematicCustomPropertyErrors)}", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            errorProvider.SetError(descriptionEditor, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));
            SetSelectedKind(ControlKey.CustomProperties);

            this.DialogResult = System.Windows.Forms.DialogResult.Abort;
            return;
        }

        // The slug checks run only while the digital delivery panel is enabled. The slug is
        // trimmed and lowercased before checking, the same way it is stored at the end of this
        // method.
        if (digitalDeliveryPanel.Enabled)
        {
            if (String.IsNullOrEmpty(rightAlignedBox.RawText))
            {
                ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998642847)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                SetSelectedKind(ControlKey.SEO);
                errorProvider.SetError(rightAlignedBox, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));

                rightAlignedBox.Focus();

                this.DialogResult = System.Windows.Forms.DialogResult.Abort;

                return;
            }

            var slug = rightAlignedBox.RawText.Trim().ToLower();
            if (!SlugHelper.IsValidSlug(slug))
            {
                var friendlyUrlErrorMessage = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1999319479)), StringResolver.GetString(1999319120));
                ImageHelpers.ShowMessage($"{slug}{Environment.NewLine}{Environment.NewLine}{friendlyUrlErrorMessage}", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                SetSelectedKind(ControlKey.SEO);
                errorProvider.SetError(rightAlignedBox, friendlyUrlErrorMessage);

                rightAlignedBox.Focus();

                this.DialogResult = System.Windows.Forms.DialogResult.Abort;

                return;
            }

            // Any other element of the cart (a different ID) with the same normalized slug blocks
            // the save.
            if (shoppingCart.ExistsElement(e => e.Slug == slug && e.ID != GetProduct().ID))
            {
                ImageHelpers.ShowMessage($"{slug}{Environment.NewLine}{Environment.NewLine}{ControlLocalizer.Translate(StringResolver.GetString(1999319154))}", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                SetSelectedKind(ControlKey.SEO);
                errorProvider.SetError(rightAlignedBox, ControlLocalizer.Translate(StringResolver.GetString(1999319154)));

                rightAlignedBox.Focus();

                this.DialogResult = System.Windows.Forms.DialogResult.Abort;

                return;
            }
        }

        // Every pair of price tiers is compared by display text. The first match selects row i.
        // For example, tiers "5", "10", "5" stop at i = 0, j = 2, and row 0 is selected.
        if (enableQuantityDiscountCheck.Checked)
        {
            for (i = 0; i < priceTiersList.Items.Count; i++)
            {
                for (var j = 0; j < priceTiersList.Items.Count; j++)
                {
                    if (priceTiersList.Items[i].Text == priceTiersList.Items[j].Text && i != j)
                    {
                        ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999315969)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        SetSelectedKind(ControlKey.Discount);
                        errorProvider.SetError(quantityDiscountPanel, ControlLocalizer.Translate(StringResolver.GetString(1999315969)));
                        priceTiersList.Items[i].Selected = true;
                        priceTiersList.Select();

                        this.DialogResult = System.Windows.Forms.DialogResult.Abort;

                        return;
                    }
                }
            }
        }

        // At least one tab checkbox must be checked. If the current page has no checkbox in
        // tabKeyMap, the form first switches to currentTab, and that page's checkbox is marked.
        if (!HasAnyTabChecked())
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999316023)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            if (!tabKeyMap.ContainsKey(GetSelectedKind()))
            {
                SetSelectedKind(currentTab);
            }

            var tabCheck = tabKeyMap[GetSelectedKind()];
            tabCheck.Select();
            errorProvider.SetError(tabCheck, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));

            this.DialogResult = System.Windows.Forms.DialogResult.Abort;
            return;
        }

        // From here on, all checks have passed and values are copied into the product.
        GetProduct().Name = nameField.RawText;
        GetProduct().SKU = skuField.RawText;
        GetProduct().Description = descriptionField.RawText;
        GetProduct().New = newCheck.Checked;
        GetProduct().ProducerGuarantee = producerGuaranteeCheck.Checked;
        GetProduct().Brand = actionTextBox.RawText;
        GetProduct().Model = modelField.RawText;
        GetProduct().GuaranteeYears = (int)guaranteeYearsBox.NumericValue;
        GetProduct().Link = linkField.LinkTarget;
        GetProduct().Price = defaultPriceField.NumericValue;
        GetProduct().Weight = weightBox.NumericValue;
        // An out-of-range dropdown index gives an empty tax group. For example, with 3 names and
        // index 3, the value is string.Empty.
        GetProduct().TaxConfigurationGroup = taxGroupNames.Count > taxGroupCombo.DropDownIndex ? taxGroupNames[taxGroupCombo.DropDownIndex] : string.Empty;
        var exists = false;
        // Name and the other fields are written first because CanAddProduct receives the product
        // itself. For an existing product, a name match counts only when the name differs from
        // originalName. If this check fails, the values already written stay on the product.
        if (isNewProduct)
        {
            exists = !shoppingCart.CanAddProduct(GetProduct());
        }
        else
        {
            exists = shoppingCart.GetProductByNameCode(GetProduct().Name) != null && !GetProduct().Name.Equals(originalName);
        }

        if (exists)
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999316192)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            errorProvider.SetError(nameField, ControlLocalizer.Translate(StringResolver.GetString(1999316192)));

            nameField.Focus();

            this.DialogResult = System.Windows.Forms.DialogResult.Abort;
            return;
        }

        // The product's image list is rebuilt from the gallery selection, in selection order. Each
        // editable image is set to the filterBox size, which is also stored as the product's
        // maximum.
        GetProduct().ImagesMaxWidth = filterBox.Size.Width;
        GetProduct().ImagesMaxHeight = filterBox.Size.Height;
        GetProduct().Images.Clear();
        foreach (VisualMedia media in mediaGallery.GetSelectedItems())
        {
            // Update image size
            if (media.TryGetImage(out EditableImage editableImage))
            {
                editableImage.Width = GetProduct().ImagesMaxWidth;
                editableImage.Height = GetProduct().ImagesMaxHeight;
            }

            GetProduct().Images.Add(media);
        }

        GetProduct().ShowThumbsInShowBox = showThumbsCheck.Checked;

        // Load suboptions from collection view
        if (deliveryListView.Items.Count > 0)
        {
            GetProduct().AllSubOptions.Clear();
            foreach (ListViewItem item in deliveryListView.Items)
            {
                GetProduct().AllSubOptions.Add(item.Text);
            }
        }
        else if (existingSubOptions.Count == 0)
        {
            GetProduct().AllSubOptions.Clear();
        }

        // Each option in the list is copied into a new ProductOption. Rows whose Tag is not a
        // ProductOption are skipped.
        GetProduct().ProductOptions.Clear();
        for (i = 0; i < optionListView.Items.Count; i++)
        {
            option = optionListView.Items[i].Tag as ProductOption;
            if (option != null)
            {
                customOption = new ProductOption {ID = option.ID, Name = option.Name, PriceVariation = option.PriceVariation, WeightVariation = option.WeightVariation};

                // Including only current suboptions
                foreach (var subOption in GetProduct().AllSubOptions)
                {
                    if (option.SubOptions.Contains(subOption))
                    {
                        customOption.SubOptions.Add(subOption);
                    }
                }

                // Auto generate new ID due to conflicts
                bool exiOption;
                // After each clash the ID is regenerated and the scan starts again from the first
                // option. The loop ends only when no earlier option has the same ID.
                do
                {
                    exiOption = false;
                    for (var j = 0; j < GetProduct().ProductOptions.Count && !exiOption; j++)
                    {
                        // Don't allow to get two options with the same ID
                        if (GetProduct().ProductOptions[j].ID.Equals(customOption.ID))
                        {
                            exiOption = true;
                            customOption.ID = NorroTor.Core.Helpers.Helper.RandomString(8);
                        }
                    }
                }
                while (exiOption);

                GetProduct().ProductOptions.Add(customOption);
            }
        }

        // Discounts
        if (discountNoneRadio.Checked)
        {
            GetProduct().FixedDiscountType = FixedDiscountType.PercentageFixed;
        }
        else if (defaultCheck.Checked)
        {
            GetProduct().FixedDiscountType = FixedDiscountType.ValueFixed;
        }
        else if (discountPercentRadio.Checked) {
            GetProduct().FixedDiscountType = FixedDiscountType.Custom;
        }

        GetProduct().FixedDiscountAbsolute = absoluteDiscountBox.NumericValue;
        GetProduct().FixedDiscountRelative = discountRelativeField.NumericValue;
        // The coupon counts as enabled only when its check box is both enabled and checked,
        // matching the check on the coupon text earlier.
        GetProduct().FixedDiscountCouponEnabled = couponCheck.Enabled && couponCheck.Checked;
        GetProduct().FixedDiscountCoupon = couponField.RawText;

        GetProduct().DiscountStartDateActive = discountEndCheck2.Checked;
        GetProduct().DiscountStartDate = discountStartBox.DateTime;
        GetProduct().DiscountEndDateActive = discountEndCheck.Checked;
        GetProduct().DiscountEndDate = discountEndBox.DateTime;

        GetProduct().ShowLowestPrice = lowestPriceShowCheck.Checked;
        // The lowest price is overwritten only when it is shown or already positive. For example,
        // a stored 0 with showing off stays 0; a stored 12.5 with showing off takes the box value.
        if (GetProduct().ShowLowestPrice || GetProduct().LowestPrice > 0)
        {
            GetProduct().LowestPrice = lowestPriceBox.NumericValue;
        }

        GetProduct().EnableQuantityDiscount = enableQuantityDiscountCheck.Checked;
        // Each tier row's Tag holds a decimal array: element 0 is the minimum quantity and element
        // 1 is the value. The tiers are saved even when quantity discount is off.
        GetProduct().QuantityDiscounts.Clear();
        for (i = 0; i < priceTiersList.Items.Count; i++)
        {
            var minimumValuePair = new MinimumValuePair();
            minimumValuePair.Minimum = ((decimal[])priceTiersList.Items[i].Tag)[0];
            minimumValuePair.Value = ((decimal[])priceTiersList.Items[i].Tag)[1];
            GetProduct().QuantityDiscounts.Add(minimumValuePair);
        }
        // End discounts

        if (availabilityCombo.DropDownIndex == 0)
        {
            GetProduct().AvailabilityType = ProductAvailabilityType.ManualConfiguration;
        }
        else if (availabilityCombo.DropDownIndex == 1)
        {
            GetProduct().AvailabilityType = ProductAvailabilityType.GeneralConfiguration;
        }
        else if (availabilityCombo.DropDownIndex == 2)
        {
            GetProduct().AvailabilityType = ProductAvailabilityType.Dynamic;
        }

        if (availabilityAlwaysRadio.Checked)
        {
            GetProduct().FixedAvailability = ProductAvailability.ProductWithAvailability;
        }
        else if (availabilityLimitedRadio.Checked)
        {
            GetProduct().FixedAvailability = ProductAvailability.ProductWithoutAvailability;
        }
        else if (availabilityOutOfStockRadio.Checked)
        {
            GetProduct().FixedAvailability = ProductAvailability.ProductOnDemand;
        }

        GetProduct().PendingItems = (int)pendingField.NumericValue;
        GetProduct().AvailabilityWarningItemsNumber = (int)warningField.NumericValue;
        // End availability

        // Delivery method
        if (!isReadOnly)
        {
            var deliveryMethodDigital = new DigitalDelivery
            {
                Description = deliveryNotesField.RawText,
                RemoteURL = availabilityEntryField.RawText,
                SourceType = availabilityModeField.DropDownIndex == 0 ? DigitalDelivery.FileSourceType.Local : DigitalDelivery.FileSourceType.Remote,
                TemporaryDownloadLink = tempLinkCheck.Checked,
                TemporaryDownloadLinkDays = Convert.ToInt32(downloadDaysBox.NumericValue)
            };

            // Register local file parts
            deliveryMethodDigital.LocalFileSource.Update(availabilityStatusField.SelectedSource);

            // A digital and a physical delivery instance are both stored. DeliveryType then picks
            // which one is used, based on the delivery flag.
            GetProduct().SetDeliveryMethodInstance(deliveryMethodDigital);
            GetProduct().SetDeliveryMethodInstance(new PhysicalDelivery());
            GetProduct().DeliveryType = deliveryEnabledFlag.Checked ? ProductDeliveryMethodType.Digital : ProductDeliveryMethodType.Physical;
        }
        // End delivery method

        // Minimum quantity per purchase
        GetProduct().EnableMinQty = minQtyCheck.Checked;
        GetProduct().MinQty = (int)minQtyBox.NumericValue;
        // End minimum quantity

        foreach (var ps in pendingPropertyActions)
        {
            ps.Apply(shoppingCart);
        }

        // Only checked rows are kept, with the row text as the name and column 1 as the value.
        GetProduct().Properties.Clear();
        foreach (ListViewItem item2 in descriptionEditor.Items)
        {
            if (item2.Checked)
            {
                GetProduct().Properties.Add(item2.Text, item2.SubItems[1].Text);
            }
        }

        GetProduct().ProductPageLinkType = ToLinkType(linkTypeCombo2.DropDownIndex);

        // Other tabs were stored when the selection left them. This call stores the tab the editor
        // is showing now, and the call clears the editor afterwards.
        ApplyDescriptionToTab(descriptionTabs.SelectedTab.ItemData as ObjectTextTab);

        // The loop stops before the trailing tab. Each content tab gets its visible title and its
        // current strip index as Position, so reordering in the strip is saved.
        for (i = 0; i < descriptionTabs.Tabs.Count - 1; i++)
        {
            var texttab = descriptionTabs.Tabs[i].ItemData as ObjectTextTab;
            if (texttab != null)
            {
                texttab.Title = descriptionTabs.Tabs[i]?.Text ?? string.Empty;
                texttab.Position = i;
            }
        }

        GetProduct().ProductPageDescription.UIGreyMode = descriptionModel.Editor.GetGreyMode();
        GetProduct().ProductPageDescription.UseCustomLinkStyles = descriptionModel.GetShowCustomLinkStyle();
        GetProduct().ProductPageDescription.LinkStyles = descriptionModel.GetCustomLinkStyle();

        // The slug is normalized the same way as in the checks above, and a null text stays null.
        GetProduct().Slug = rightAlignedBox.RawText?.Trim().ToLower();
        GetProduct().TagTitleEnabled = tagTitleCheck.Checked;
        GetProduct().TagTitle = pageTitleField.RawText;
        GetProduct().TagDescription = productDescriptionCounterBox.RawText;
        GetProduct().TagKeywords = seoKeywordsField.RawText;
    }

    /// <summary>
    /// Shows the first item of the image selector in previewBox. An empty selector clears the
    /// preview.
    /// </summary>
    private void RefreshPreview()
    {
        var items = imageSelector.GetItems();

        if (items.Count > 0)
        {
            // The first item's Tag is cast to VisualMedia with as, so a different tag type passes
            // null to BuildPreviewImage.
            var image = BuildPreviewImage(items[0].Tag as VisualMedia, previewBox);
            previewBox.Image = ImageHelpers.ToBitmap(image);
        }
        else
        {
            previewBox.Image = null;
        }
    }
}
