/*
 * Drives the shopping cart product tree, whose nodes carry a ProductData or ProductCategoryData in
 * Tag; every handler reads and writes the model through that tag and the shared shoppingCart.
 * Selected products are edited in a modal editor, either one in full or several in read-only mode,
 * and nodes are then redrawn from their products. The remaining handlers expand and collapse
 * category branches, set toolbar and context menu state from the selection, and check category
 * renames and drag-and-drop moves. A drop is checked and applied to element positions in
 * ValidateNodeDrop, which stores the moved elements in draggedElements; RestoreDroppedSelection
 * reselects them, clears the list and rebuilds the tree, so the two must run in that order. After
 * any rebuild, nodes are looked up again with FindNodeByTag rather than reused.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Windows.Forms;

using DevComponents.AdvTree;
using NorroTor.Core.Helpers;
using NorroTor.BL.Core.Resources;
using NorroTor.Core;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Components;
using NorroTor.BL.Project.Settings.ShoppingCart;
using NorroTor.BL.Project.Settings.ShoppingCart.ProductProperties;
using NorroTor.BL.Project.Settings.ShoppingCart.ProductDeliveryMethods;
using NorroTor.BL.Design.Pages.Specific;
using NorroTor.BL.Project.Settings.ShoppingCart.Items;
using NorroTor.BL.Project.Analysis;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Common.InfoLink;
using NorroTor.BL.Project.Common;


public sealed partial class ShoppingCartSettingsPanel : PaneHostControl
{
    /// <summary>
    /// With exactly one node selected, a product opens in the editor and a category enters in-place
    /// rename. With several selected, the first product opens read-only, and the editor's switches
    /// decide which field groups are copied onto every selected product. Category nodes in a
    /// multi-selection are ignored.
    /// </summary>
    private void EditSelectedItem(object sender_i, EventArgs e_i)
    {
        ProductData product;
        ProductEditForm productEditor;
        List<ProductData> selectedProducts;
        ReportField? reportField;

        if (productTree.SelectedNodes.Count == 1)
        {
            if (productTree.SelectedNode.Tag is ProductData)
            {
                ProductEditForm.ControlKey? controlKey = null;
                // A pending SelectedReportField picks the editor control that gets focus:
                // ProductImage gives Images, any other field gives Description. It is then cleared
                // on the project, so it affects this one opening only.
                if (NorroTor.BL.Core.Providers.ProjectProvider.Project.SelectedReportField.HasValue)
                {
                    reportField = NorroTor.BL.Core.Providers.ProjectProvider.Project.SelectedReportField;
                    controlKey = (ReportField)reportField == ReportField.ProductImage ? ProductEditForm.ControlKey.Images : ProductEditForm.ControlKey.Description;
                    reportField = null;
                    NorroTor.BL.Core.Providers.ProjectProvider.Project.SelectedReportField = reportField;
                }

                // The editor works on a clone of the product, so cancelling leaves the tree's
                // product unchanged; fields reach the live object only in the OK branch below.
                productEditor = ProductEditForm.OpenExisting(shoppingCart, (ProductData)((ElementData)(ProductData)productTree.SelectedNode.Tag).Clone(), controlKey);
                if (productEditor.ShowDialog(ParentForm) == DialogResult.OK)
                {
                    product = (ProductData)productTree.SelectedNode.Tag;

                    product.RemoveSources();

                    // Fields are copied one by one from the edited copy. A ProductData field that
                    // the editor can change but that is not copied here is lost on OK.
                    product.Name = productEditor.GetProduct().Name;
                    product.Description = productEditor.GetProduct().Description;
                    product.SKU = productEditor.GetProduct().SKU;
                    product.New = productEditor.GetProduct().New;
                    // Edited is set on every OK, even if no value actually differs.
                    product.Edited = true;
                    product.Link = productEditor.GetProduct().Link;
                    product.Price = productEditor.GetProduct().Price;
                    product.Weight = productEditor.GetProduct().Weight;

                    product.TaxConfigurationGroup = productEditor.GetProduct().TaxConfigurationGroup;
                    product.ProducerGuarantee = productEditor.GetProduct().ProducerGuarantee;
                    product.Brand = productEditor.GetProduct().Brand;
                    product.Model = productEditor.GetProduct().Model;
                    product.GuaranteeYears = productEditor.GetProduct().GuaranteeYears;
                    product.Images = productEditor.GetProduct().Images;
                    product.ImagesMaxHeight = productEditor.GetProduct().ImagesMaxHeight;
                    product.ImagesMaxWidth = productEditor.GetProduct().ImagesMaxWidth;
                    product.ShowThumbsInShowBox = productEditor.GetProduct().ShowThumbsInShowBox;
                    product.ProductOptions = productEditor.GetProduct().ProductOptions;
                    product.AllSubOptions = productEditor.GetProduct().AllSubOptions;

                    product.FixedDiscountType = productEditor.GetProduct().FixedDiscountType;
                    product.FixedDiscountAbsolute = productEditor.GetProduct().FixedDiscountAbsolute;
                    product.FixedDiscountRelative = productEditor.GetProduct().FixedDiscountRelative;
                    product.FixedDiscountCouponEnabled = productEditor.GetProduct().FixedDiscountCouponEnabled;
                    product.DiscountStartDateActive = productEditor.GetProduct().DiscountStartDateActive;
                    product.DiscountStartDate = productEditor.GetProduct().DiscountStartDate;
                    product.DiscountEndDateActive = productEditor.GetProduct().DiscountEndDateActive;
                    product.DiscountEndDate = productEditor.GetProduct().DiscountEndDate;
                    product.FixedDiscountCoupon = productEditor.GetProduct().FixedDiscountCoupon;
                    product.EnableQuantityDiscount = productEditor.GetProduct().EnableQuantityDiscount;
                    product.QuantityDiscounts = productEditor.GetProduct().QuantityDiscounts;
                    product.ShowLowestPrice = productEditor.GetProduct().ShowLowestPrice;
                    product.LowestPrice = productEditor.GetProduct().LowestPrice;

                    product.AvailabilityType = productEditor.GetProduct().AvailabilityType;
                    product.FixedAvailability = productEditor.GetProduct().FixedAvailability;
                    product.PendingItems = productEditor.GetProduct().PendingItems;
                    product.AvailabilityWarningItemsNumber = productEditor.GetProduct().AvailabilityWarningItemsNumber;

                    // Each delivery method instance from the copy is set on the live product
                    // before DeliveryType is assigned.
                    foreach (ProductDeliveryMethod deliveryMethod in productEditor.GetProduct().AvailableDeliveryMethods.Values)
                    {
                        product.SetDeliveryMethodInstance(deliveryMethod);
                    }
                    product.DeliveryType = productEditor.GetProduct().DeliveryType;

                    product.ProductPageLinkType = productEditor.GetProduct().ProductPageLinkType;
                    product.EnableMinQty = productEditor.GetProduct().EnableMinQty;
                    product.MinQty = productEditor.GetProduct().MinQty;
                    product.ProductPageDescription = productEditor.GetProduct().ProductPageDescription;
                    product.Slug = productEditor.GetProduct().Slug;
                    product.TagTitleEnabled = productEditor.GetProduct().TagTitleEnabled;
                    product.TagTitle = productEditor.GetProduct().TagTitle;
                    product.TagDescription = productEditor.GetProduct().TagDescription;
                    product.TagKeywords = productEditor.GetProduct().TagKeywords;

                    product.Properties = productEditor.GetProduct().Properties;

                    // A changed name, or a node that cannot be found, rebuilds the whole tree; the
                    // product's node is then looked up again, scrolled into view and reselected.
                    // Otherwise only that node's cells are redrawn in place.
                    Node node = FindNodeByTag(productTree.Nodes, product);

                    if (node == null || !product.Name.Equals(node.Text))
                    {
                        RefreshTree();

                        node = FindNodeByTag(productTree.Nodes, product);

                        if (node != null)
                        {
                            node.EnsureVisible();
                            // eTreeAction.Code marks this selection as made by code; the expand
                            // and collapse handlers in this class use the same flag to skip
                            // code-driven changes.
                            productTree.SelectNode(node, eTreeAction.Code);
                        }
                    }
                    else if (node != null)
                    {
                        RefreshNodeDisplay(product, node);
                    }
                }
                else
                {
                    // On cancel, RemoveSources is called on the discarded copy instead of on the
                    // live product.
                    productEditor.GetProduct().RemoveSources();
                }
            }
            else if (productTree.SelectedNode.Tag is ProductCategoryData)
            {
                productTree.SelectedNode.BeginEdit();
            }
        }
        else
        {
            // Only ProductData tags are gathered. If the selection holds categories only, no
            // editor opens.
            selectedProducts = new List<ProductData>();
            foreach (Node o in productTree.SelectedNodes)
            {
                if (o.Tag is ProductData)
                {
                    selectedProducts.Add((ProductData)o.Tag);
                }
            }
            if (selectedProducts.Count > 0)
            {
                productEditor = ProductEditForm.OpenExisting(shoppingCart, (ProductData)((ElementData)selectedProducts[0]).Clone(), null);
                // In read-only mode, each editor check below gates one group of fields that is
                // copied to every selected product. For example, if only IsDigital returns true,
                // the nine discount fields are copied and each product keeps its own Price, Weight
                // and availability. Edited is set on every product either way.
                productEditor.SetReadOnly(true);
                if (productEditor.ShowDialog(ParentForm) == DialogResult.OK)
                {
                    foreach (ProductData e in selectedProducts)
                    {
                        e.Edited = true;
                        if (productEditor.IsTagTitleEnabled())
                        {
                            e.Price = productEditor.GetProduct().Price;
                            e.Weight = productEditor.GetProduct().Weight;
                        }

                        if (productEditor.IsInStock())
                        {
                            e.ImagesMaxHeight = productEditor.GetProduct().ImagesMaxHeight;
                            e.ImagesMaxWidth = productEditor.GetProduct().ImagesMaxWidth;
                        }

                        if (productEditor.IsDigital())
                        {
                            e.FixedDiscountType = productEditor.GetProduct().FixedDiscountType;
                            e.FixedDiscountAbsolute = productEditor.GetProduct().FixedDiscountAbsolute;
                            e.FixedDiscountRelative = productEditor.GetProduct().FixedDiscountRelative;
                            e.FixedDiscountCouponEnabled = productEditor.GetProduct().FixedDiscountCouponEnabled;
                            e.FixedDiscountCoupon = productEditor.GetProduct().FixedDiscountCoupon;
                            e.DiscountStartDateActive = productEditor.GetProduct().DiscountStartDateActive;
                            e.DiscountStartDate = productEditor.GetProduct().DiscountStartDate;
                            e.DiscountEndDateActive = productEditor.GetProduct().DiscountEndDateActive;
                            e.DiscountEndDate = productEditor.GetProduct().DiscountEndDate;
                        }

                        if (productEditor.IsPhysical())
                        {
                            e.AvailabilityType = productEditor.GetProduct().AvailabilityType;
                            e.FixedAvailability = productEditor.GetProduct().FixedAvailability;
                            e.PendingItems = productEditor.GetProduct().PendingItems;
                        }

                        if (productEditor.IsLowestPriceShown())
                        {
                            e.Properties = productEditor.GetProduct().Properties;
                        }

                        if (productEditor.IsShowThumbs())
                        {
                            // A Link page type is applied only to products that have a link. A
                            // selected product whose Link is empty gets None instead, while
                            // products with a link get Link.
                            e.ProductPageLinkType = productEditor.GetProduct().ProductPageLinkType == ProductPageLinkType.Link && InfoLink.IsNullOrEmpty(e.Link) ? ProductPageLinkType.None : productEditor.GetProduct().ProductPageLinkType;
                        }
                    }

                    // Nodes are redrawn only after every product is updated. A product whose node
                    // is not in the current tree is skipped.
                    foreach (ProductData e in selectedProducts)
                    {
                        Node node = FindNodeByTag(productTree.Nodes, e);

                        if (node != null)
                        {
                            RefreshNodeDisplay(e, node);
                        }
                    }
                }
                // In the multi-selection path, the copy's RemoveSources runs whether the dialog
                // ended with OK or not.
                productEditor.GetProduct().RemoveSources();
            }
        }
    }

    /// <summary>
    /// Fills the node's status image and seven cells from the product, and records per product ID
    /// whether the SKU and stock columns have content for their column filters. New products use
    /// status image 2; all others use image 1.
    /// </summary>
    private void RefreshNodeDisplay(ProductData product, Node node)
    {
        if (product.New)
        {
            node.Cells[0].Images.Image = statusImages.Images[2];
        }
        else
        {
            node.Cells[0].Images.Image = statusImages.Images[1];
        }
        node.Invalidate();
        node.Text = product.Name;
        node.Cells[1].Text = product.Description;
        node.Cells[2].Text = product.SKU;

        // The SKU column filter is marked for this product ID only when SKU is non-empty.
        SetColumnFilter(skuColumn, product.ID, !string.IsNullOrEmpty(product.SKU));

        // The image is reset first, so a delivery type that is neither Digital nor Physical leaves
        // the cell without an icon rather than a stale one.
        node.Cells[3].Images.ResetImage();
        if (product.DeliveryMethod.Type == ProductDeliveryMethodType.Digital)
        {
            node.Cells[3].Images.Image = digitalDeliveryIcon;
        }
        else if (product.DeliveryMethod.Type == ProductDeliveryMethodType.Physical)
        {
            node.Cells[3].Images.Image = physicalDeliveryIcon;
        }

        node.Cells[4].Images.ResetImage();
        node.Cells[4].Text = string.Empty;
        // NoAvailabilityCheck shows only an icon taken from RealAvailability. CheckStock shows the
        // AvailableItems count, plus a pending suffix when PendingItems is not zero, and then the
        // icon. Any other availability type leaves the cell empty.
        if (product.AvailabilityType == ProductAvailabilityType.NoAvailabilityCheck)
        {
            if (product.RealAvailability == ProductAvailability.Available)
            {
                node.Cells[4].Images.Image = inStockIcon;
            }
            else if (product.RealAvailability == ProductAvailability.PossiblyAvailable)
            {
                node.Cells[4].Images.Image = limitedStockIcon;
            }
            else if (product.RealAvailability == ProductAvailability.NotAvailable)
            {
                node.Cells[4].Images.Image = outOfStockIcon;
            }
        }
        else if (product.AvailabilityType == ProductAvailabilityType.CheckStock)
        {
            // For example, 5 available with 3 pending gives "5", then the positive-pending prefix,
            // "3" and the closing string. With -3 pending, a different prefix is used and the
            // minus sign is kept by ToString.
            node.Cells[4].Text = product.AvailableItems.ToString();

            if (product.PendingItems > 0)
            {
                node.Cells[4].Text += StringResolver.GetString(1998696973) + product.PendingItems.ToString() + StringResolver.GetString(1998697007);
            }
            else if (product.PendingItems < 0)
            {
                node.Cells[4].Text += StringResolver.GetString(1998697017) + product.PendingItems.ToString() + StringResolver.GetString(1998697007);
            }

            if (product.RealAvailability == ProductAvailability.NotAvailable)
            {
                node.Cells[4].Images.Image = outOfStockIcon;
            }
            else if (product.RealAvailability == ProductAvailability.PossiblyAvailable)
            {
                node.Cells[4].Images.Image = limitedStockIcon;
            }
            else if (product.RealAvailability == ProductAvailability.Available)
            {
                node.Cells[4].Images.Image = inStockIcon;
            }
        }
        // The stock column filter is marked when cell 4 ended up with an icon or text, so it
        // reflects the branches above rather than a product field.
        SetColumnFilter(stockColumn2, product.ID, node.Cells[4].Images.Image != null || !string.IsNullOrEmpty(node.Cells[4].Text));

        // Absolute discounts show the amount; Relative ones show the percentage value followed by
        // a suffix string. Any other type clears the cell.
        if (product.FixedDiscountType == FixedDiscountType.Absolute)
        {
            node.Cells[5].Text = StringResolver.GetString(1998650990) + product.FixedDiscountAbsolute.ToString();
        }
        else if (product.FixedDiscountType == FixedDiscountType.Relative)
        {
            node.Cells[5].Text = StringResolver.GetString(1998650990) + product.FixedDiscountRelative.ToString() + StringResolver.GetString(1998642735);
        }
        else
        {
            node.Cells[5].Text = string.Empty;
        }

        // The coupon icon is placed near the start of the discount cell and cleared again when
        // coupons are off, so a redraw never leaves an old icon.
        if (product.FixedDiscountCouponEnabled)
        {
            node.Cells[5].ImageAlignment = eCellPartAlignment.NearCenter;
            node.Cells[5].Images.Image = couponIcon;
        }
        else
        {
            node.Cells[5].Images.ResetImage();
        }

        // Price is formatted with a format string resolved at run time rather than the default
        // ToString format.
        node.Cells[6].Text = product.Price.ToString(StringResolver.GetString(1998696963));
    }

    private void HandleIgnoredEvent(object sender_i, EventArgs e_i)
    {

    }

    /// <summary>
    /// Recurses depth-first, expanding children before the node itself, and stores Expanded on each
    /// category model. Product nodes fail the tag check, so recursion stops at them and they are
    /// never expanded.
    /// </summary>
    private void ExpandCategoryBranch(Node node)
    {
        if (node.Tag is ProductCategoryData)
        {
            foreach (Node childNode in node.Nodes)
            {
                ExpandCategoryBranch(childNode);
            }
            node.Expand();
            ((ProductCategoryData)node.Tag).Expanded = true;
        }
    }

    /// <summary>
    /// Mirrors ExpandCategoryBranch: collapses child categories first, then the node, and clears
    /// Expanded on each category model.
    /// </summary>
    private void CollapseCategoryBranch(Node node)
    {
        if (node.Tag is ProductCategoryData)
        {
            foreach (Node childNode in node.Nodes)
            {
                CollapseCategoryBranch(childNode);
            }
            node.Collapse();
            ((ProductCategoryData)node.Tag).Expanded = false;
        }
    }

    /// <summary>
    /// With a selected node, only that branch is expanded; if the selected node is a product,
    /// nothing changes. With no selection, every root branch is expanded.
    /// </summary>
    private void ExpandSelectedOrAll(object sender_i, EventArgs e_i)
    {
        if (productTree.SelectedNode != null)
        {
            ExpandCategoryBranch(productTree.SelectedNode);
        }
        else
        {
            foreach (Node node in productTree.Nodes)
            {
                ExpandCategoryBranch(node);
            }
        }
    }

    private void CollapseSelectedOrAll(object sender_i, EventArgs e_i)
    {
        if (productTree.SelectedNode != null)
        {
            CollapseCategoryBranch(productTree.SelectedNode);
        }
        else
        {
            foreach (Node node in productTree.Nodes)
            {
                CollapseCategoryBranch(node);
            }
        }
    }

    /// <summary>
    /// A non-empty search text puts the panel in a read-only mode that blocks adding, duplicating
    /// and reordering. The buttons are then set from three cases: one, none or several selected
    /// nodes.
    /// </summary>
    private void UpdateToolbarState()
    {
        bool readOnly = !string.IsNullOrEmpty(SearchTextBox.RawText);

        // Any exception from the Exists check disables deleteButton2 instead of propagating out of
        // the selection handler.
        try
        {
            deleteButton2.Enabled = !readOnly && elementDataSource.Exists(StringResolver.GetString(1998697178));
        }
        catch
        {
            deleteButton2.Enabled = false;
        }

        ElementData element;
        if (productTree.SelectedNodes.Count == 1)
        {
            addCategoryButton.Enabled = true;
            addButton.Enabled = !readOnly;
            duplicateButton.Enabled = !readOnly;
            deleteButton.Enabled = true;
            copyMenuButton.Enabled = productTree.SelectedNode.Tag is ProductData;
            copyToolButton.Enabled = copyMenuButton.Enabled;
            ProductData product = productTree.SelectedNode.Tag as ProductData;
            if (product != null)
            {
                hiddenToolButton.Enabled = true;
                hiddenToolButton.Checked = product.Hidden;
            }
            else
            {
                hiddenToolButton.Checked = hiddenToolButton.Enabled = false;
            }

            // In read-only mode, the method returns before the position checks, so both position
            // buttons stay disabled.
            if (readOnly)
            {
                editTaxGroupButton.Enabled = moveDownButton.Enabled = false;
                return;
            }
            if (shoppingCart != null)
            {
                // The cast expects every node tag to be an ElementData. Each button below is
                // enabled only when the neighbouring position differs from the element's own
                // category or position. If GetPreviousElementPosition returns the element's own
                // category and position, editTaxGroupButton is disabled.
                element = (ElementData)productTree.SelectedNode.Tag;

                InfoAdvShoppingCart.ElementPosition prevPosition = shoppingCart.GetPreviousElementPosition(element);
                editTaxGroupButton.Enabled = !element.Category.Equals(prevPosition.Category) || element.Position != prevPosition.Position;

                InfoAdvShoppingCart.ElementPosition nextPosition = shoppingCart.GetNextElementPosition(element);
                moveDownButton.Enabled = !element.Category.Equals(nextPosition.Category) || element.Position != nextPosition.Position;
            }
        }
        else if (productTree.SelectedNodes.Count == 0)
        {
            addCategoryButton.Enabled = false;
            addButton.Enabled = !readOnly;
            duplicateButton.Enabled = false;
            deleteButton.Enabled = false;
            copyMenuButton.Enabled = copyToolButton.Enabled = false;
            editTaxGroupButton.Enabled = moveDownButton.Enabled = false;
            hiddenToolButton.Checked = hiddenToolButton.Enabled = false;
        }
        else
        {
            addCategoryButton.Enabled = true;
            addButton.Enabled = false;
            duplicateButton.Enabled = false;
            deleteButton.Enabled = !readOnly;
            // Copying and the hidden toggle are allowed only when every selected node is a
            // product; one category in the selection turns them off.
            bool onlyProductsSelected = true;
            foreach (Node node in productTree.SelectedNodes)
            {
                if (node.Tag is ProductCategoryData)
                {
                    onlyProductsSelected = false;
                }
            }
            copyMenuButton.Enabled = onlyProductsSelected;
            copyToolButton.Enabled = onlyProductsSelected;
            editTaxGroupButton.Enabled = moveDownButton.Enabled = false;
            hiddenToolButton.Enabled = onlyProductsSelected;
            // The checked state follows the first selected node alone, so a mixed hidden and
            // visible selection shows the first product's state.
            hiddenToolButton.Checked = onlyProductsSelected && productTree.SelectedNodes[0].Tag is ProductData && ((ProductData)productTree.SelectedNodes[0].Tag).Hidden;
        }
    }

    /// <summary>
    /// Only user-driven collapses update the model. Changes made by code with eTreeAction.Code are
    /// skipped, because CollapseCategoryBranch sets the flag itself.
    /// </summary>
    private void OnCategoryCollapsed(object sender_i, AdvTreeNodeEventArgs e_i)
    {
        if (e_i.Action != eTreeAction.Code)
        {
            if (e_i.Node.Tag is ProductCategoryData)
            {
                ((ProductCategoryData)e_i.Node.Tag).Expanded = false;
            }
        }
    }

    /// <summary>
    /// Same rule as OnCategoryCollapsed: the Expanded flag follows only expansions the user makes.
    /// </summary>
    private void OnCategoryExpanded(object sender_i, AdvTreeNodeEventArgs e_i)
    {
        if (e_i.Action != eTreeAction.Code)
        {
            if (e_i.Node.Tag is ProductCategoryData)
            {
                ((ProductCategoryData)e_i.Node.Tag).Expanded = true;
            }
        }
    }

    /// <summary>
    /// An empty name or a missing cart cancels the edit. A category name must be unique among the
    /// categories under the same parent, and root categories use an empty parent ID. Keeping the
    /// current text passes even though that name exists.
    /// </summary>
    private void ValidateCategoryRename(object sender_i, CellEditEventArgs e_i)
    {
        if (string.IsNullOrEmpty(e_i.NewText) || shoppingCart == null)
        {
            e_i.Cancel = true;
            return;
        }

        if (e_i.Cell.Parent.Tag is ProductCategoryData)
        {
            string parentID = string.Empty;
            if (e_i.Cell.Parent.Parent != null)
            {
                // The parent node's tag is cast to ProductCategoryData, since categories are only
                // nested under categories.
                parentID = ((ProductCategoryData)e_i.Cell.Parent.Parent.Tag).ID;
            }
            if (shoppingCart.GetCategoryByName(e_i.NewText, parentID) != null && !e_i.Cell.Text.Equals(e_i.NewText))
            {
                ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998696899)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e_i.Cancel = true;
                return;
            }

            Node node = e_i.Cell.Parent;
            ProductCategoryData category = (ProductCategoryData)node.Tag;
            category.Name = e_i.NewText;

            // A root category rebuilds the whole tree; a nested one reloads only its parent's
            // child nodes. Either way the node is looked up again by its category before it is
            // selected.
            if (node.Parent == null)
            {
                RefreshTree();
            }
            else
            {
                LoadCategoryNodes(node.Parent);
            }
            // If the renamed node cannot be found or selected, the exception is logged and the
            // rename still stands.
            try
            {
                Node newNode = FindNodeByTag(productTree.Nodes, category);
                newNode.EnsureVisible();
                productTree.SelectNode(newNode, eTreeAction.Code);
            }
            catch (Exception exception)
            {
                Log.Add(exception, Log.LogLevel.Error);
            }
        }
    }

    /// <summary>
    /// Runs three checks and then applies the move to the model. Two dragged categories sharing a
    /// name cancel the drop, and so does a dragged category whose name already exists under a new
    /// parent; both show the same message. A non-category target, or products dropped at root,
    /// cancel without a message.
    /// </summary>
    private void ValidateNodeDrop(object sender_i, TreeDragDropEventArgs e_i)
    {
        foreach (Node dropNode in e_i.Nodes)
        {
            foreach (Node nodeIterator in e_i.Nodes)
            {
                if (dropNode.Tag is ProductCategoryData && nodeIterator.Tag is ProductCategoryData && dropNode != nodeIterator && ((ProductCategoryData)dropNode.Tag).Name.Equals(((ProductCategoryData)nodeIterator.Tag).Name))
                {
                    e_i.Cancel = true;
                }
            }
        }

        string beforeCategoryID = string.Empty;
        // The name clash under the target parent is checked only when the parent changes;
        // reordering within the same parent cannot create a duplicate.
        if (!e_i.Cancel && e_i.NewParentNode != e_i.OldParentNode)
        {
            if (e_i.NewParentNode != null)
            {
                beforeCategoryID = ((ProductCategoryData)e_i.NewParentNode.Tag).ID;
            }

            foreach (Node dropNode in e_i.Nodes)
            {
                if (dropNode.Tag is ProductCategoryData && shoppingCart.GetCategoryByName(((ProductCategoryData)dropNode.Tag).Name, beforeCategoryID) != null)
                {
                    e_i.Cancel = true;
                }
            }
        }

        if (e_i.Cancel)
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998696899)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        int beforePosition = e_i.InsertPosition + 2;

        beforeCategoryID = string.Empty;
        if (e_i.NewParentNode != null)
        {
            if (e_i.NewParentNode.Tag is ProductCategoryData)
            {
                beforeCategoryID = ((ProductCategoryData)e_i.NewParentNode.Tag).ID;
            }
            else
            {
                e_i.Cancel = true;
            }
        }
        else
        {
            bool onlyCategorySelected = true;
            foreach (Node dropNode in e_i.Nodes)
            {
                if (!(dropNode.Tag is ProductCategoryData))
                {
                    onlyCategorySelected = false;
                }
            }
            if (!onlyCategorySelected)
            {
                e_i.Cancel = true;
            }
        }

        if (!e_i.Cancel)
        {
            List<NorroTor.BL.Project.Settings.ShoppingCart.Items.ElementData> changed = new List<NorroTor.BL.Project.Settings.ShoppingCart.Items.ElementData>();
            foreach (Node node in e_i.Nodes)
            {
                NorroTor.BL.Project.Settings.ShoppingCart.Items.ElementData element = (NorroTor.BL.Project.Settings.ShoppingCart.Items.ElementData)node.Tag;
                changed.Add(element);
            }

            // Elements are moved in position order. Each element already in the target category
            // and ahead of the insertion point lowers that point by one. For example, with
            // beforePosition 5, an element at position 1 in the same category moves it to 4. Each
            // UpdateElementPosition call returns the insertion point for the next element.
            changed.Sort(CompareByPosition);

            foreach (NorroTor.BL.Project.Settings.ShoppingCart.Items.ElementData element in changed)
            {
                if (element.Category.Equals(beforeCategoryID) && element.Position < beforePosition)
                {
                    beforePosition--;
                }

                beforePosition = shoppingCart.UpdateElementPosition(element, beforeCategoryID, beforePosition);
            }
            // ResetElementsPositions runs with an empty category ID once, after all elements are
            // moved.
            shoppingCart.ResetElementsPositions(string.Empty);

            // The moved elements are kept so that RestoreDroppedSelection can select them again
            // after the tree rebuild.
            foreach (Node node in e_i.Nodes)
            {
                draggedElements.Add((NorroTor.BL.Project.Settings.ShoppingCart.Items.ElementData)node.Tag);
            }
        }
    }

    /// <summary>
    /// Selects the moved elements' nodes in the current tree, skipping any that are not found, then
    /// clears the list so a later drop starts empty, and rebuilds the tree.
    /// </summary>
    private void RestoreDroppedSelection(object sender_i, TreeDragDropEventArgs e_i)
    {
        foreach (NorroTor.BL.Project.Settings.ShoppingCart.Items.ElementData element in draggedElements)
        {
            Node node = FindNodeByTag(productTree.Nodes, element);
            if (node != null)
            {
                productTree.SelectedNodes.Add(node);
            }
        }
        draggedElements.Clear();

        RefreshTree();
    }

    /// <summary>
    /// Gives live drag feedback using the same rules as ValidateNodeDrop: root accepts only
    /// categories, other targets must be categories, and a category moving to another parent is
    /// refused if that parent already holds its name.
    /// </summary>
    private void ValidateDragFeedback(object sender_i, TreeDragFeedbackEventArgs e_i)
    {
        if (e_i.ParentNode == null)
        {
            if (!(e_i.DragNode.Tag is ProductCategoryData))
            {
                e_i.AllowDrop = false;
            }
        }
        else
        {
            if (!(e_i.ParentNode.Tag is ProductCategoryData))
            {
                e_i.AllowDrop = false;
            }
        }

        if (e_i.AllowDrop && e_i.ParentNode != e_i.DragNode.Parent && e_i.DragNode.Tag is ProductCategoryData)
        {
            string parentID = string.Empty;
            if (e_i.ParentNode != null)
            {
                parentID = ((ProductCategoryData)e_i.ParentNode.Tag).ID;
            }
            if (shoppingCart.GetCategoryByName(((ProductCategoryData)e_i.DragNode.Tag).Name, parentID) != null)
            {
                e_i.AllowDrop = false;
            }
        }
    }

    private void HandleSelectionChanged(object sender_i, EventArgs e_i)
    {
        UpdateToolbarState();
    }

    /// <summary>
    /// A click that hits no node clears the whole selection.
    /// </summary>
    private void ClearSelectionOnBlankClick(object sender_i, MouseEventArgs e_i)
    {
        Node node = productTree.GetNodeAt(e_i.Location);
        if (node == null)
        {
            productTree.SelectedNodes.Clear();
        }
    }

    /// <summary>
    /// The menu items take their enabled state from toolbar buttons that UpdateToolbarState has
    /// already set, so the menu holds no selection logic of its own.
    /// </summary>
    private void ShowContextMenuOnRightClick(object sender_i, MouseEventArgs e_i)
    {
        if (e_i.Button == MouseButtons.Right)
        {
            contextCopyItem.Enabled = copyToolButton.Enabled;
            collapseMenuItem.Enabled = copyMenuButton.Enabled;
            addProductMenuItem.Enabled = deleteButton2.Enabled;
            contextNewItem.Enabled = addCategoryButton.Enabled;
            contextDeleteItem.Enabled = deleteButton.Enabled;
            contextMenu.Show(productTree, e_i.Location);
        }
    }

    /// <summary>
    /// Stopping and starting the timer again restarts its interval from zero on every tick.
    /// </summary>
    private void OnRefreshTimerTick(object sender_i, EventArgs e_i)
    {
        refreshTimer.Stop();
        refreshTimer.Start();
    }
}
