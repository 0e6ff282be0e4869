/*
 * Backs the shopping-cart settings panel's handlers for shipments, payments, customer form fields,
 * the data send mode, notification emails, coupons and tax groups. Each list keeps its domain
 * object in the ListViewItem Tag, and editing dialogs work on clones that are swapped in on OK.
 * New shipments and payments get random IDs checked against the list and both cart objects.
 * Selection-changed handlers enable the buttons that the click handlers rely on. The email
 * selectors, the editors and notificationEmailType are linked, so the email text must be saved
 * before the selected email type changes.
 */
using System.Collections.Generic;
using NorroTor.BL;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project;
using NorroTor.BL.Project.Objects.RichText;
using NorroTor.BL.Project.Settings.ShoppingCart;
using NorroTor.BL.Project.Settings.ShoppingCart.Payments;
using NorroTor.Browser;
using NorroTor.Core.Helpers;

/// <summary>
/// Componente de configuraci贸n de carrito con pedido (con PayPal).
/// </summary>
public sealed partial class ShoppingCartSettingsPanel : PaneHostControl
{
    /// <summary>
    /// A帽ade a la lista (de env铆o) un elemento creado a partir del elemento indicado.
    /// </summary>
    /// <param name="shipment">Elemento a partir del cual crear el elemento a a帽adir a la lista.</param>
    private void InsertShipmentItem(ShipmentData shipment)
    {
        // Draws random 8-character IDs until one matches no ShipmentData in shipmentList, in
        // shoppingCart.ShipmentList or in the project's AdvShoppingCart.ShipmentList. Any ID the
        // incoming shipment already had, including a copied one, is always overwritten.
        bool exists;
        System.Windows.Forms.ListViewItem item;
        int i;
        string id;
        do
        {
            id = Helper.RandomString(8);
            exists = false;
            // Each scan stops as soon as exists turns true, and the later scans are skipped for
            // that attempt.
            for (i = 0; i < shipmentList.Items.Count && !exists; i++)
            {
                // Items whose Tag is not a ShipmentData are ignored rather than cast.
                if (shipmentList.Items[i].Tag is ShipmentData && ((ShipmentData)shipmentList.Items[i].Tag).ID.Equals(id)) { exists = true; }
            }
            for (int j = 0; j < shoppingCart.ShipmentList.Count && !exists; j++)
            {
                if (shoppingCart.ShipmentList[j].ID.Equals(id)) { exists = true; }
            }
            for (int k = 0; k < ProjectProvider.Project.AdvShoppingCart.ShipmentList.Count && !exists; k++)
            {
                if (ProjectProvider.Project.AdvShoppingCart.ShipmentList[k].ID.Equals(id)) { exists = true; }
            }
        } while (exists);
        shipment.ID = id;
        item = new System.Windows.Forms.ListViewItem(shipment.Name, 0);
        item.SubItems.Add(shipment.Description);
        // For tiered price types the column shows the first tier's value, so Amounts or Weights
        // must hold at least one entry for those types. Otherwise the flat Price is shown.
        if (shipment.PriceType == PriceTypes.PriceDependsOnTotalAmount) { item.SubItems.Add(shipment.Amounts[0].Value.ToString(StringResolver.GetString(1998696963))); }
        else if (shipment.PriceType == PriceTypes.PriceDependsOnTotalWeight) { item.SubItems.Add(shipment.Weights[0].Value.ToString(StringResolver.GetString(1998696963))); }
        else { item.SubItems.Add(shipment.Price.ToString(StringResolver.GetString(1998696963))); }
        item.Tag = shipment;
        {
            // Inserts right after the first selected item, or appends when nothing is selected.
            // For example, with index 2 selected the new item goes to index 3.
            int index = shipmentList.SelectedItems.Count > 0 ? shipmentList.SelectedItems[0].Index + 1 : shipmentList.Items.Count;
            // Selecting the new item lets UpdateShipmentButtons enable the edit, remove and move
            // buttons for it.
            shipmentList.Items.Insert(index, item).Selected = true;
        }
    }

    /// <summary>
    /// Trata el evento para mostrar nuevo tipo de env铆o en la lista (de env铆o).
    /// </summary>
    private void OnAddShipmentClick(object sender, System.EventArgs e)
    {
        // The dialog edits a fresh ShipmentData, and only on OK does the result go through
        // InsertShipmentItem, which assigns its ID. The form is disposed whatever the dialog
        // result.
        ShipmentSettingsForm form = new ShipmentSettingsForm(shoppingCart);
        form.SetShipmentData(new ShipmentData());
        if (form.ShowDialog(this.ParentForm) == System.Windows.Forms.DialogResult.OK) { InsertShipmentItem(form.GetShipmentData()); }
        shipmentList.Select();
        form.Dispose();
    }

    /// <summary>
    /// Trata el evento para hacer copia del tipo de env铆o seleccionado en la lista (de env铆o).
    /// </summary>
    private void OnCopyShipmentClick(object sender, System.EventArgs e)
    {
        if (shipmentList.SelectedItems.Count == 0) { return; }
        // Works on the object returned by Clone, so the source item's Tag stays in the list
        // unchanged.
        ShipmentData copy = ((ShipmentData)(shipmentList.SelectedItems[0].Tag as ShipmentData).Clone());
        // RemoveFGs(true) runs on the copy before it is inserted, and InsertShipmentItem then
        // gives it a fresh ID.
        copy.RemoveFGs(true);
        InsertShipmentItem(copy);
    }

    /// <summary>
    /// Trata el evento para eliminar el tipo de env铆o seleccionado de la lista (de env铆o).
    /// </summary>
    private void OnRemoveShipmentClick(object sender, System.EventArgs e)
    {
        if (shipmentList.SelectedItems.Count == 0) { return; }
        // Only the list item is removed here. The cart's ShipmentList is not touched in this
        // method.
        shipmentList.Items.RemoveAt(shipmentList.SelectedItems[0].Index);
        shipmentList.Focus();
    }

    /// <summary>
    /// Trata el evento para modificar el tipo de env铆o seleccionado de la lista (de env铆o).
    /// </summary>
    private void OnEditShipmentClick(object sender, System.EventArgs e)
    {
        if (shipmentList.SelectedItems.Count == 0) { return; }
        ShipmentSettingsForm form = new ShipmentSettingsForm(shoppingCart);
        // The dialog receives a clone, so a cancelled edit leaves the item's Tag as it was.
        form.SetShipmentData(((ShipmentData)(shipmentList.SelectedItems[0].Tag as ShipmentData).Clone()));
        if (form.ShowDialog(this.ParentForm) == System.Windows.Forms.DialogResult.OK)
        {
            shipmentList.SelectedItems[0].Text = form.GetShipmentData().Name;
            shipmentList.SelectedItems[0].SubItems[1].Text = form.GetShipmentData().Description;
            // The price column is refreshed from GetPrice with zero total and zero weight, rather
            // than by the PriceType branch used in InsertShipmentItem.
            shipmentList.SelectedItems[0].SubItems[2].Text = (form.GetShipmentData().GetPrice(decimal.Zero, decimal.Zero)).ToString(StringResolver.GetString(1998696963));
            // The old Tag is replaced by the edited object and then has RemoveSources called. On
            // cancel the rejected clone gets RemoveSources instead, so exactly one of the two
            // objects is released.
            ShipmentData previous = (shipmentList.SelectedItems[0].Tag as ShipmentData);
            shipmentList.SelectedItems[0].Tag = (form.GetShipmentData());
            previous.RemoveSources();
        }
        else
        {
            form.GetShipmentData().RemoveSources();
        }
        shipmentList.Select();
        form.Dispose();
    }

    /// <summary>
    /// Trata el evento para desplazar el elemento seleccionado de la lista (de env铆o) hacia abajo o hacia arriba.
    /// </summary>
    private void OnMoveShipmentClick(object sender, System.EventArgs e)
    {
        if (shipmentList.SelectedItems.Count == 0) { return; }
        // Moves by inserting a clone of the selected item and then removing the original at its
        // shifted index. Up from index 3: the clone goes to 2 and the original, now at 4
        // (index+1), is removed. Down from 3: the clone goes to 5 and the original at 3 is
        // removed, leaving the clone at 4.
        int index = shipmentList.SelectedItems[0].Index;
        // This placeholder remains only when the sender is neither move button.
        System.Windows.Forms.ListViewItem moved = new System.Windows.Forms.ListViewItem();
        // Relies on UpdateShipmentButtons having disabled editProductButton on the first item and
        // addProductButton on the last, since index-1 or index+2 would otherwise fall outside the
        // list.
        if (sender.Equals(editProductButton)) { moved = shipmentList.Items.Insert(index - 1, ((System.Windows.Forms.ListViewItem)shipmentList.SelectedItems[0].Clone())); shipmentList.Items.RemoveAt(index + 1); }
        else if (sender.Equals(addProductButton)) { moved = shipmentList.Items.Insert(index + 2, ((System.Windows.Forms.ListViewItem)shipmentList.SelectedItems[0].Clone())); shipmentList.Items.RemoveAt(index); }
        moved.Selected = true;
        moved.EnsureVisible();
    }

    /// <summary>
    /// Trata el evento que notifica que ha habido un cambio en la selecci贸n de la lista que contiene los tipos de env铆o de pedidos del carrito activados.
    /// </summary>
    private void UpdateShipmentButtons(object sender, System.EventArgs e)
    {
        // Only the first selected item decides the state. Both of these buttons require a
        // selection.
        editShipmentButton.Enabled = shipmentList.SelectedItems.Count > 0;
        addShipmentButton.Enabled = shipmentList.SelectedItems.Count > 0;
        if (shipmentList.SelectedItems.Count > 0)
        {
            // Move buttons also depend on position. With 5 items and index 4 selected,
            // addProductButton is disabled and editProductButton is enabled.
            editProductButton.Enabled = shipmentList.SelectedItems[0].Index > 0;
            addProductButton.Enabled = shipmentList.SelectedItems[0].Index < (shipmentList.Items.Count - 1);
        }
        else
        {
            editProductButton.Enabled = false;
            addProductButton.Enabled = false;
        }
    }

    /// <summary>
    /// Obtiene un valor que representa el icono a utilizar en la lista con los tipos de pago, para el pago indicado.
    /// </summary>
    /// <param name="payment">Pago para el que obtener el valor que representa el icono a utilizar.</param>
    /// <returns>Valor que representa el icono a utilizar en la lista con los tipos de pago,
    /// para el pago indicado.</returns>
    private int GetPaymentImageIndex(AbstractPayment payment)
    {
        // Non-direct payments get image 1 even when they are PaypalPayment instances. Direct
        // PayPal payments get 2 and other direct payments get 3. Image 0 is the one used for
        // shipment items.
        if (!payment.IsDirectPayment) { return 1; }
        if (payment is PaypalPayment) { return 2; }
        return 3;
    }

    /// <summary>
    /// A帽ade a la lista (de pago) un elemento creado a partir del elemento indicado.
    /// </summary>
    /// <param name="payment">Elemento a partir del cual crear el elemento a a帽adir a la lista.</param>
    private void InsertPaymentItem(AbstractPayment payment)
    {
        bool exists;
        System.Windows.Forms.ListViewItem item;
        int i;
        string id;
        int j, k;
        do
        {
            // Same unique-ID search as InsertShipmentItem, but over paymentList and the payment
            // lists of both cart objects.
            id = Helper.RandomString(8);
            exists = false;
            for (i = 0; i < paymentList.Items.Count && !exists; i++)
            {
                if (paymentList.Items[i].Tag is AbstractPayment && ((AbstractPayment)paymentList.Items[i].Tag).ID.Equals(id)) { exists = true; }
            }
            for (j = 0; j < shoppingCart.PaymentList.Count && !exists; j++)
            {
                if (shoppingCart.PaymentList[j].ID.Equals(id)) { exists = true; }
            }
            for (k = 0; k < ProjectProvider.Project.AdvShoppingCart.PaymentList.Count && !exists; k++)
            {
                if (ProjectProvider.Project.AdvShoppingCart.PaymentList[k].ID.Equals(id)) { exists = true; }
            }
        } while (exists);
        payment.ID = id;
        item = new System.Windows.Forms.ListViewItem(payment.Name, GetPaymentImageIndex(payment));
        item.SubItems.Add(payment.Description);
        // FixedAmount shows Price and Percent shows PercentualPrice plus a resolved suffix. Any
        // other PriceType adds no third sub-item, which OnEditPaymentClick pads for.
        if (payment.PriceType == PaymentPriceType.FixedAmount) { item.SubItems.Add(payment.Price.ToString(StringResolver.GetString(1998696963))); }
        else if (payment.PriceType == PaymentPriceType.Percent) { item.SubItems.Add(payment.PercentualPrice.ToString(StringResolver.GetString(1998696963)) + StringResolver.GetString(1998642735)); }
        item.Tag = payment;
        // Inserts after the first selected item or appends, then selects the new item.
        int index = paymentList.SelectedItems.Count > 0 ? paymentList.SelectedItems[0].Index + 1 : paymentList.Items.Count;
        paymentList.Items.Insert(index, item).Selected = true;
    }

    /// <summary>
    /// Trata el evento para mostrar un nuevo tipo de pago en la lista (de pago).
    /// </summary>
    private void OnAddPaymentClick(object sender, System.EventArgs e)
    {
        PaymentSettingsForm form = new PaymentSettingsForm(shoppingCart);
        // The dialog starts from a new PaypalCPPayment, and whatever GetPayment returns on OK is
        // inserted with a fresh ID.
        form.SetPayment(new PaypalCPPayment());
        if (form.ShowDialog(this.ParentForm) == System.Windows.Forms.DialogResult.OK) { InsertPaymentItem(form.GetPayment()); }
        paymentList.Select();
        form.Dispose();
    }

    /// <summary>
    /// Trata el evento para eliminar el tipo de pago seleccionado de la lista (de pago).
    /// </summary>
    private void OnRemovePaymentClick(object sender, System.EventArgs e)
    {
        if (paymentList.SelectedItems.Count == 0) { return; }
        (paymentList.Items[paymentList.SelectedItems[0].Index].Tag as AbstractPayment).RemoveSources();
        paymentList.Items.RemoveAt(paymentList.SelectedItems[0].Index);
        paymentList.Focus();
    }

    /// <summary>
    /// Trata el evento para modificar un tipo de pago seleccionado en la lista (de pago).
    /// </summary>
    private void OnEditPaymentClick(object sender, System.EventArgs e)
    {
        if (paymentList.SelectedItems.Count == 0) { return; }
        PaymentSettingsForm form = new PaymentSettingsForm(shoppingCart);
        // The dialog edits a clone, so cancelling leaves the stored payment untouched.
        form.SetPayment((AbstractPayment)((paymentList.SelectedItems[0].Tag as AbstractPayment).Clone()));
        if (form.ShowDialog(this.ParentForm) == System.Windows.Forms.DialogResult.OK)
        {
            paymentList.SelectedItems[0].Text = form.GetPayment().Name;
            paymentList.SelectedItems[0].SubItems[1].Text = form.GetPayment().Description;
            // Items whose PriceType matched neither case at insert have only two sub-items, so an
            // empty third one is added before SubItems[2] is written.
            if (paymentList.SelectedItems[0].SubItems.Count < 3) { paymentList.SelectedItems[0].SubItems.Add(string.Empty); }
            if (form.GetPayment().PriceType == PaymentPriceType.FixedAmount) { paymentList.SelectedItems[0].SubItems[2].Text = form.GetPayment().Price.ToString(StringResolver.GetString(1998696963)); }
            else if (form.GetPayment().PriceType == PaymentPriceType.Percent) { paymentList.SelectedItems[0].SubItems[2].Text = form.GetPayment().PercentualPrice.ToString(StringResolver.GetString(1998696963)) + StringResolver.GetString(1998642735); }
            // The icon is derived again because the edit can change IsDirectPayment or the
            // payment's type.
            paymentList.SelectedItems[0].ImageIndex = GetPaymentImageIndex(form.GetPayment());
            // Swaps in the edited payment and then calls RemoveSources on the replaced one. On
            // cancel the rejected clone is released instead.
            AbstractPayment previous = (paymentList.SelectedItems[0].Tag as AbstractPayment);
            paymentList.SelectedItems[0].Tag = (form.GetPayment());
            previous.RemoveSources();
        }
        else { form.GetPayment().RemoveSources(); }
        paymentList.Select();
        form.Dispose();
    }

    /// <summary>
    /// Trata el evento para desplazar el elemento seleccionado de la lista (de pago) hacia abajo o hacia arriba.
    /// </summary>
    private void OnMovePaymentClick(object sender, System.EventArgs e)
    {
        if (paymentList.SelectedItems.Count == 0) { return; }
        // Same clone-insert-then-remove move as for shipments. It relies on UpdatePaymentButtons
        // having disabled movePaymentUpButton at index 0 and movePaymentDownButton2 on the last
        // item.
        int index = paymentList.SelectedItems[0].Index;
        System.Windows.Forms.ListViewItem moved = new System.Windows.Forms.ListViewItem();
        if (sender.Equals(movePaymentUpButton)) { moved = paymentList.Items.Insert(index - 1, ((System.Windows.Forms.ListViewItem)paymentList.SelectedItems[0].Clone())); paymentList.Items.RemoveAt(index + 1); }
        else if (sender.Equals(movePaymentDownButton2)) { moved = paymentList.Items.Insert(index + 2, ((System.Windows.Forms.ListViewItem)paymentList.SelectedItems[0].Clone())); paymentList.Items.RemoveAt(index); }
        moved.Selected = true;
        moved.EnsureVisible();
    }

    /// <summary>
    /// Trata el evento que notifica que ha habido un cambio en la selecci贸n de la lista que contiene los tipos
    /// de pago del carrito activados.
    /// </summary>
    private void UpdatePaymentButtons(object sender, System.EventArgs e)
    {
        // Edit and remove need a selection. The move buttons additionally need the first selected
        // item to have a neighbour in that direction.
        editPaymentButton2.Enabled = paymentList.SelectedItems.Count > 0;
        removePaymentButton.Enabled = paymentList.SelectedItems.Count > 0;
        if (paymentList.SelectedItems.Count > 0)
        {
            movePaymentUpButton.Enabled = paymentList.SelectedItems[0].Index > 0;
            movePaymentDownButton2.Enabled = paymentList.SelectedItems[0].Index < (paymentList.Items.Count - 1);
        }
        else
        {
            movePaymentUpButton.Enabled = false;
            movePaymentDownButton2.Enabled = false;
        }
    }

    /// <summary>
    /// Da formato a la lista (categoryList) que contiene los campos a mostrar en el formulario del carrito, para mostrarlos y editarlos.
    /// </summary>
    private void LoadCustomerFields()
    {
        // Appends items without clearing, so callers that rebuild the list must clear categoryList
        // first, as the move branch of OnCustomerFieldActionClick does.
        categoryList.SuspendLayout();
        for (int i = 0; i < shoppingCart.CustomerFieldsList.Count; i++)
        {
            System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
            // Built-in fields go to the first group and custom ones to the second, so categoryList
            // needs at least two groups.
            if (!shoppingCart.CustomerFieldsList[i].Custom) { item.Group = categoryList.Groups[0]; }
            else { item.Group = categoryList.Groups[1]; }
            item.Text = shoppingCart.CustomerFieldsList[i].GetName();
            // Turning off the item style lets each sub-item keep its own Font.
            item.UseItemStyleForSubItems = false;
            // A flag that is true shows character code 252 in a font whose name is resolved from
            // StringResolver, and a false flag shows an empty cell. The Visible column comes
            // first, then the Mandatory column.
            item.SubItems.Add(shoppingCart.CustomerFieldsList[i].Visible ? System.Convert.ToChar(252).ToString() : string.Empty).Font = new System.Drawing.Font(StringResolver.GetString(1998696933), 10f);
            item.SubItems.Add(shoppingCart.CustomerFieldsList[i].Mandatory ? System.Convert.ToChar(252).ToString() : string.Empty).Font = new System.Drawing.Font(StringResolver.GetString(1998696933), 10f);
            // The Tag holds the cart's CartFormItem itself, which SaveCustomerFields and the field
            // buttons read back.
            item.Tag = shoppingCart.CustomerFieldsList[i];
            categoryList.Items.Add(item);
        }
        categoryList.ResumeLayout();
    }

    /// <summary>
    /// Actualiza la informaci贸n de los campos del pedido del carrito activado, en base a los elementos con la informaci贸n de campos almacenados en la lista que se muestra en el formulario.
    /// </summary>
    private void SaveCustomerFields()
    {
        // Pushes each listed field to the cart in list order. The move branch calls this before
        // rebuilding the list from shoppingCart.CustomerFieldsList.
        for (int i = 0; i < categoryList.Items.Count; i++)
        {
            // A Tag that is not a CartFormItem reaches UpdateCustomerField as null.
            CartFormItem field = categoryList.Items[i].Tag as CartFormItem;
            shoppingCart.UpdateCustomerField(field);
        }
    }

    /// <summary>
    /// Comprueba si se pueden realizar muchas acciones sobre el campo seleccionado y se ajustan.
    /// </summary>
    private void UpdateCustomerFieldButtons(object sender, System.EventArgs e)
    {
        // With no selection all six field buttons are disabled and nothing else is evaluated.
        if (categoryList.SelectedItems.Count == 0)
        {
            openButton.Enabled = false;
            renameFieldButton.Enabled = false;
            cutButton.Enabled = false;
            copyButton.Enabled = false;
            pasteButton.Enabled = false;
            deleteToolButton.Enabled = false;
            return;
        }
        int i;
        CartFormItem field = (categoryList.SelectedItems[0].Tag as CartFormItem);
        // Only custom fields can be removed through openButton or renamed.
        openButton.Enabled = field.Custom;
        renameFieldButton.Enabled = field.Custom;
        bool hasPrevious = false;
        bool hasNext = false;
        bool isCustom = ((CartFormItem)categoryList.SelectedItems[0].Tag).Custom;
        int selectedIndex = categoryList.SelectedItems[0].Index;
        i = 0;
        // A move is possible only past an item of the same kind. In [std, std, custom, custom]
        // with index 2 selected, nothing custom lies before it, so cutButton (up) is disabled,
        // while index 3 enables copyButton (down).
        for (; i < selectedIndex && !hasPrevious; i++) { if (((CartFormItem)categoryList.Items[i].Tag).Custom == isCustom) { hasPrevious = true; } }
        i = selectedIndex + 1;
        for (; i < categoryList.Items.Count && !hasNext; i++) { if (((CartFormItem)categoryList.Items[i].Tag).Custom == isCustom) { hasNext = true; } }
        cutButton.Enabled = hasPrevious;
        copyButton.Enabled = hasNext;
        // The Visible and Mandatory toggles are disabled for the one field whose ID equals this
        // resolved string. Their checked state mirrors the selected field's flags.
        pasteButton.Enabled = field.ID != StringResolver.GetString(1998696949);
        deleteToolButton.Enabled = field.ID != StringResolver.GetString(1998696949);
        pasteButton.Checked = field.Visible;
        deleteToolButton.Checked = field.Mandatory;
    }

    /// <summary>
    /// Ejecuta la acci贸n indicada sobre los campos de la lista (categoryList).
    /// </summary>
    private void OnCustomerFieldActionClick(object sender, System.EventArgs e)
    {
        CartFormItem newField, field;
        int i, j, previous, next;
        System.Windows.Forms.ListViewItem movedItem;
        // A non-empty name creates a custom, visible, optional TextRow field in the second group
        // and selects it. The field is added only to the list in this method, and because no later
        // branch matches addFieldButton, nothing more runs for that sender.
        if (sender.Equals(addFieldButton))
        {
            string name = ImageHelpers.ShowInputBox(ControlLocalizer.Translate(StringResolver.GetString(1998696833)), ControlLocalizer.Translate(StringResolver.GetString(1998696866)));
            if (!string.IsNullOrEmpty(name))
            {
                newField = new CartFormItem();
                newField.CustomName = name;
                newField.Custom = true;
                newField.Mandatory = false;
                newField.Visible = true;
                newField.Type = CartFieldTypes.TextRow;
                System.Windows.Forms.ListViewItem newItem = categoryList.Items.Add(newField.GetName());
                newItem.UseItemStyleForSubItems = false;
                newItem.SubItems.Add(!newField.Visible ? string.Empty : System.Convert.ToChar(252).ToString()).Font = new System.Drawing.Font(StringResolver.GetString(1998696933), 10f);
                newItem.SubItems.Add(!newField.Mandatory ? string.Empty : System.Convert.ToChar(252).ToString()).Font = new System.Drawing.Font(StringResolver.GetString(1998696933), 10f);
                newItem.Group = categoryList.Groups[1];
                newItem.Tag = newField;
                newItem.EnsureVisible();
                newItem.Selected = true;
            }
        }
        // Every remaining action works on the first selected item.
        if (categoryList.SelectedItems.Count == 0) { return; }
        field = categoryList.SelectedItems[0].Tag as CartFormItem;
        if (sender.Equals(openButton))
        {
            // openButton removes the field from the cart and then from the list.
            shoppingCart.RemoveCustomerField((categoryList.SelectedItems[0].Tag as CartFormItem));
            categoryList.Items.Remove(categoryList.SelectedItems[0]);
        }
        else if (sender.Equals(renameFieldButton))
        {
            // The prompt is prefilled with the current name. A null or empty answer leaves the
            // field unchanged.
            string newName = ImageHelpers.ShowInputBox(ControlLocalizer.Translate(StringResolver.GetString(1998696888)), field.GetName());
            if (!string.IsNullOrEmpty(newName))
            {
                field.CustomName = newName;
                categoryList.SelectedItems[0].Text = field.GetName();
            }
        }
        else if (sender.Equals(cutButton) || sender.Equals(copyButton))
        {
            // Up and down skip items of the other kind and land next to the nearest item with the
            // same Custom flag. Up from 4 with a custom item at 2 inserts the clone at 2 and
            // removes the original from 5. Down from 1 with a match at 3 inserts at 4 and removes
            // 1, leaving the clone at 3.
            categoryList.SuspendLayout();
            movedItem = new System.Windows.Forms.ListViewItem();
            if (sender.Equals(cutButton))
            {
                previous = -1;
                for (i = categoryList.SelectedIndices[0] - 1; i >= 0 && previous == -1; i--)
                {
                    if (((CartFormItem)categoryList.Items[i].Tag).Custom == ((CartFormItem)categoryList.SelectedItems[0].Tag).Custom) { previous = i; }
                }
                if (previous != -1)
                {
                    movedItem = categoryList.Items.Insert(previous, ((System.Windows.Forms.ListViewItem)categoryList.SelectedItems[0].Clone()));
                    categoryList.Items.Remove(categoryList.SelectedItems[0]);
                }
            }
            else if (sender.Equals(copyButton))
            {
                next = -1;
                for (j = categoryList.SelectedIndices[0] + 1; j < categoryList.Items.Count && next == -1; j++)
                {
                    if (((CartFormItem)categoryList.Items[j].Tag).Custom == ((CartFormItem)categoryList.SelectedItems[0].Tag).Custom) { next = j; }
                }
                if (next != -1)
                {
                    movedItem = categoryList.Items.Insert(next + 1, ((System.Windows.Forms.ListViewItem)categoryList.SelectedItems[0].Clone()));
                    categoryList.Items.Remove(categoryList.SelectedItems[0]);
                }
            }
            // Cart fields are updated from the list, then the list is cleared and refilled from
            // the cart.
            SaveCustomerFields();
            categoryList.Items.Clear();
            LoadCustomerFields();
            // The first rebuilt item whose Tag Equals the moved item's Tag is scrolled into view
            // and selected, and the method returns. If no move happened, the placeholder's Tag
            // matches nothing.
            foreach (System.Windows.Forms.ListViewItem item in categoryList.Items)
            {
                if (item.Tag.Equals(movedItem.Tag))
                {
                    item.EnsureVisible();
                    item.Selected = true;
                    return;
                }
            }
        }
        else if (sender.Equals(pasteButton) || sender.Equals(deleteToolButton))
        {
            // Copies both toggle states onto the field and redraws its two marker cells. The cart
            // receives them on the next SaveCustomerFields call.
            field.Visible = pasteButton.Checked;
            field.Mandatory = deleteToolButton.Checked;
            categoryList.SelectedItems[0].SubItems[1].Text = field.Visible ? System.Convert.ToChar(252).ToString() : string.Empty;
            categoryList.SelectedItems[0].SubItems[2].Text = field.Mandatory ? System.Convert.ToChar(252).ToString() : string.Empty;
        }
    }

    /// <summary>
    /// Trata el evento que notifica que ha cambiado la selecci贸n del m茅todo para enviar
    /// los datos del carrito.
    /// </summary>
    private void OnSendModeChanged(object sender, System.EventArgs e)
    {
        // Index 1 is the notification-email mode and index 0 the query-string mode, as the
        // SendMode mapping below shows. Each group of controls is shown only for its own mode.
        dynamicSendNote.Visible = sendModeSelector.DropDownIndex == 1;
        dynamicSendPanel.Visible = dynamicSendSelector.Visible = (sendModeSelector.DropDownIndex == 1);
        directSendOption.Visible = attachOrderCsvCheckBox.Visible = (sendModeSelector.DropDownIndex == 0);
        addTaxGroupButton.Enabled = availabilityCheckBox.Enabled = (sendModeSelector.DropDownIndex == 1);
        // The try/finally makes sure ResumeLayout(true) runs even if a visibility change throws.
        layoutPanel.SuspendLayout();
        try { emailTimingSelector.Visible = dynamicShippingOptions.Visible = customerRegistrationBox.Visible = (sendModeSelector.DropDownIndex == 1); }
        finally { layoutPanel.ResumeLayout(true); }
        // While isInitializing is set, only visibility is updated, and SendMode and the email
        // selectors are left as loaded.
        if (!isInitializing)
        {
            bool confirmed = false;
            // Leaving NotificationEmail while products use dynamic availability or digital
            // products requires confirmation. On cancel the selector is set back to 1 and the
            // method returns without changing SendMode.
            if (shoppingCart.SendMode == InfoAdvShoppingCart.CartDataSendMode.NotificationEmail && sendModeSelector.DropDownIndex != 1)
            {
                string message = string.Empty;
                if (shoppingCart.ProductsAreUsingDynamicAvailability)
                {
                    message = message + (ControlLocalizer.Translate(StringResolver.GetString(1998696594))) + System.Environment.NewLine;
                }
                if (shoppingCart.ContainsDigitalProducts)
                {
                    message += ControlLocalizer.Translate(StringResolver.GetString(1998696633));
                }
                if (!string.IsNullOrEmpty(message))
                {
                    // Trimming with an empty char array removes trailing white space. When only
                    // the availability warning is present, its trailing newline is dropped.
                    if (ImageHelpers.ShowMessage(message.TrimEnd(System.Array.Empty<char>()), System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.OK)
                    {
                        confirmed = true;
                    }
                    else
                    {
                        sendModeSelector.DropDownIndex = 1;
                        return;
                    }
                }
            }
            // Indices other than 0 and 1 leave SendMode unchanged.
            if (sendModeSelector.DropDownIndex == 0) { shoppingCart.SendMode = InfoAdvShoppingCart.CartDataSendMode.ContainsQueryString; }
            else if (sendModeSelector.DropDownIndex == 1) { shoppingCart.SendMode = InfoAdvShoppingCart.CartDataSendMode.NotificationEmail; }
            // The tree is refreshed only after the user has confirmed a warning.
            if (confirmed) { RefreshTree(); }
            customerRegistrationBox.DropDownIndex = 0;
            // With no timing chosen, timing 0 is selected and the registration box passes through
            // -1, so the last assignment changes the value from -1 to 0 rather than setting 0
            // again.
            if (emailTimingSelector.DropDownIndex == -1) { emailTimingSelector.DropDownIndex = 0; customerRegistrationBox.DropDownIndex = -1; customerRegistrationBox.DropDownIndex = 0; }
        }
    }

    /// <summary>
    /// Obtiene el email seleccionado.
    /// </summary>
    /// <returns>Email seleccionado.</returns>
    private InfoAdvShoppingCart.CartNotificationEmailType GetSelectedEmailType()
    {
        // Index 0 always means EmailToManager. Otherwise the timing index is subtracted: with
        // timing 0, entries 1 and 2 give VisitorReceipt and Paypal; with timing 1, entries 1, 2
        // and 3 give ManagerReceipt, VisitorReceipt and Paypal.
        if (customerRegistrationBox.DropDownIndex != 0)
        {
            switch (customerRegistrationBox.DropDownIndex - emailTimingSelector.DropDownIndex)
            {
                case 0: return InfoAdvShoppingCart.CartNotificationEmailType.ManagerReceipt;
                case 1: return InfoAdvShoppingCart.CartNotificationEmailType.VisitorReceipt;
                case 2: return InfoAdvShoppingCart.CartNotificationEmailType.Paypal;
            }
        }
        // Any difference outside 0 to 2 also falls back to EmailToManager.
        return InfoAdvShoppingCart.CartNotificationEmailType.EmailToManager;
    }

    /// <summary>
    /// Trata el evento que notifica que ha cambiado el email seleccionado.
    /// </summary>
    private void OnEmailTypeChanged(object sender, System.EventArgs e)
    {
        // Rebuilds the entries and their images for the chosen timing. Timing 0 has three entries
        // with three images and timing 1 has four with four images.
        customerRegistrationBox.DropDownItems.Clear();
        emailTypeImages.Images.Clear();
        if (emailTimingSelector.DropDownIndex == 0)
        {
            emailTypeImages.Images.Add(ImageResources.GetBitmap098());
            emailTypeImages.Images.Add(ImageResources.GetBitmap099());
            emailTypeImages.Images.Add(ImageResources.GetBitmap096());
            customerRegistrationBox.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998696296), StringResolver.GetString(1998696205), false));
            customerRegistrationBox.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998696255), StringResolver.GetString(1998696419), false));
            customerRegistrationBox.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998696341), StringResolver.GetString(1998696376), false));
            // Timing 0 lacks timing 1's second entry, so a non-zero index is moved down by one to
            // keep the same email type. For example, Paypal at 3 becomes 2, and
            // GetSelectedEmailType gives 2 - 0 = 2.
            if (customerRegistrationBox.DropDownIndex > 0) { customerRegistrationBox.DropDownIndex--; }
        }
        else if (emailTimingSelector.DropDownIndex == 1)
        {
            emailTypeImages.Images.Add(ImageResources.GetBitmap098());
            emailTypeImages.Images.Add(ImageResources.GetBitmap097());
            emailTypeImages.Images.Add(ImageResources.GetBitmap099());
            emailTypeImages.Images.Add(ImageResources.GetBitmap096());
            customerRegistrationBox.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998696296), StringResolver.GetString(1998696205), false));
            customerRegistrationBox.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998696045), StringResolver.GetString(1998695966), false));
            customerRegistrationBox.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998696255), StringResolver.GetString(1998696419), false));
            customerRegistrationBox.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998696341), StringResolver.GetString(1998696376), false));
            // The opposite shift: VisitorReceipt at 1 under timing 0 becomes 2, and 2 - 1 still
            // gives VisitorReceipt.
            if (customerRegistrationBox.DropDownIndex > 0) { customerRegistrationBox.DropDownIndex++; }
        }
    }

    /// <summary>
    /// Inicializa los editores para el email actual.
    /// </summary>
    private void ApplyEmailTextToEditors(bool reload)
    {
        // Loads the pair stored for the current notificationEmailType, with the Header going to
        // customerEmailEditor and the Footer to deliveryEmailEditor. HTML mode is switched on
        // before the content is set, and reload is passed straight to SetContent.
        NorroTor.BL.Project.Helpers.HeaderFooterPair pair = shoppingCart.EmailText[notificationEmailType];
        customerEmailEditor.Editor.SetHtmlMode(true);
        deliveryEmailEditor.Editor.SetHtmlMode(true);
        customerEmailEditor.Editor.SetContent(new RichTextDocument(pair.Header.RawHTML, pair.Header.RawCSS, pair.Header.Links, pair.Header.Images, pair.Header.Headings, pair.Header.Attachments), reload);
        deliveryEmailEditor.Editor.SetContent(new RichTextDocument(pair.Footer.RawHTML, pair.Footer.RawCSS, pair.Footer.Links, pair.Footer.Images, pair.Footer.Headings, pair.Footer.Attachments), reload);
    }

    /// <summary>
    /// Guarda los textos personalizados para el email actual.
    /// </summary>
    private void SaveEmailText()
    {
        // Nothing is written until the editors have been loaded, so stored text is not replaced by
        // empty editors.
        if (!emailTextLoaded) { return; }
        // Writes into the pair for the current notificationEmailType, so it has to run before that
        // field changes for the text to land under the email it was loaded from.
        NorroTor.BL.Project.Helpers.HeaderFooterPair pair = shoppingCart.EmailText[notificationEmailType];
        CopyEditorContent(customerEmailEditor, pair.Header);
        CopyEditorContent(deliveryEmailEditor, pair.Footer);
    }

    /// <summary>
    /// Guarda el texto personalizado indicado.
    /// </summary>
    private static void CopyEditorContent(RichTextEditor editor, InfoRichText text)
    {
        // Copies markup, CSS, fonts, links, images, attachments, headings and the HTML and empty
        // states from the editor into text.
        RichTextDocument document = editor.Editor.GetContent();
        text.RawHTML = (document.GetContent());
        text.RawCSS = (document.GetCss());
        text.Fonts = (document.GetFonts());
        text.UpdateLinks(document.GetLinks());
        text.UpdateImages(document.GetImages());
        text.UpdateAttachments(document.GetAttachments());
        text.UpdateHeadings(document.GetHeadings());
        text.IsHtml = editor.Editor.IsHtmlMode();
        text.Empty = editor.Editor.IsEmpty();
        // Clears the document only after every value has been read from it.
        document.RemoveContents();
    }

    /// <summary>
    /// Habilita el importe m铆nimo seg煤n la opci贸n seleccionada.
    /// </summary>
    private void OnOptionsSwitchChanged(object sender, System.EventArgs e)
    {
        // The minimum total box is editable only while its checkbox is checked.
        minimumTotalBox.Enabled = enableMinimumTotalCheckBox.Checked;
    }

    /// <summary>
    /// Abre la ventana que muestra los cupones definidos.
    /// </summary>
    private void OnEditCouponsClick(object sender, System.EventArgs e)
    {
        CouponEditorForm form = new CouponEditorForm();
        // The cart's CouponList is handed over as is, without cloning in this method.
        form.SetCoupons(shoppingCart.CouponList);
        if (form.ShowDialog(this.ParentForm) == System.Windows.Forms.DialogResult.OK)
        {
            string summary = string.Empty;
            // The list returned by GetCoupons is sorted in place before the summary is built from
            // it.
            form.GetCoupons().Sort(new CouponDataComparer());
            foreach (CouponData coupon in form.GetCoupons())
            {
                // A resolved separator goes between entries but not before the first one.
                if (!string.IsNullOrEmpty(summary)) { summary += StringResolver.GetString(1998642160); }
                // Fixed-discount coupons appear as a resolved prefix plus the formatted amount,
                // and all other coupons by their code.
                summary += coupon.DiscountCondition == DiscountConditions.FixedDiscount ? StringResolver.GetString(1998697403) + coupon.Amount.ToString(StringResolver.GetString(1998696139)) : coupon.Code;
            }
            couponsSummary.CustomDialogText = summary;
        }
        form.Dispose();
    }

    /// <summary>
    /// Trata el evento para abrir la ventana que muestra los grupos de configuraci贸n fiscal definidos.
    /// </summary>
    private void OnEditTaxGroupsClick(object sender, System.EventArgs e)
    {
        System.Collections.Generic.List<TaxConfigurationGroup> groups = new System.Collections.Generic.List<TaxConfigurationGroup>();
        // The dialog gets clones, so cancelling leaves the cart's groups untouched. On OK the
        // cart's list is replaced with clones of the edited groups.
        foreach (TaxConfigurationGroup group in shoppingCart.TaxConfigurationGroups) { groups.Add(group.Clone() as TaxConfigurationGroup); }
        TaxConfigurationForm form = new TaxConfigurationForm();
        form.SetGroups(groups);
        if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            shoppingCart.TaxConfigurationGroups = new System.Collections.Generic.List<TaxConfigurationGroup>();
            foreach (TaxConfigurationGroup edited in form.GetGroups()) { shoppingCart.TaxConfigurationGroups.Add(edited.Clone() as TaxConfigurationGroup); }
        }
        form.Dispose();
        // The summary is rebuilt even after a cancel. It starts with one translated label and adds
        // a numbered entry for each group from index 1 on, so 3 groups yield the label plus
        // entries formatted with 1 and 2.
        string summary = ControlLocalizer.Translate(StringResolver.GetString(1998632453));
        for (int i = 1; i < shoppingCart.TaxConfigurationGroups.Count; i++)
        { summary = summary + StringResolver.GetString(1998642160) + (string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998697363), StringResolver.GetString(1998697387), false), i)); }
        taxGroupsSummary.CustomDialogText = summary;
    }

    /// <summary>
    /// Trata el evento que notifica que se ha desplegado o plegado una secci贸n del componente.
    /// </summary>
    private void OnLayoutToggled(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // The minimum scroll height is 482 while removeCouponButton is checked and 0 otherwise.
        if (removeCouponButton.Checked) { this.AutoScrollMinSize = new System.Drawing.Size(0, 482); }
        else { this.AutoScrollMinSize = new System.Drawing.Size(0, 0); }
        // While editCouponButton is checked, emailTypeColumn is shown only in NotificationEmail
        // send mode.
        if (editCouponButton.Checked) { SetColumnVisible(emailTypeColumn, shoppingCart.SendMode == InfoAdvShoppingCart.CartDataSendMode.NotificationEmail); }
    }

    /// <summary>
    ///     Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // The designer's components container is disposed only on an explicit dispose and only
        // when it exists.
        if (disposing && components != null) { components.Dispose(); }
        base.Dispose(disposing);
    }
}
