/*
 * Shopping-cart property changes that each carry the names they need and are applied to an
 * InfoAdvShoppingCart, plus a helper that clears and redisplays a product's slug.
 */
using System;
using System.Windows.Forms;

using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Settings.ShoppingCart;

public sealed partial class ProductEditForm : Form, IGridItemOperations<VisualMedia>, IAiRequestProvider
{
    /// <summary>
    /// The box is read back from Slug after Name is assigned, so it shows the product's value at
    /// that point rather than a fixed empty string.
    /// </summary>
    private void ResetSlug()
    {
        GetProduct().Slug = String.Empty;
        GetProduct().Name = nameField.RawText;
        rightAlignedBox.RawText = GetProduct().Slug;
    }

    /// <summary>
    /// Implementations store their names when built and change the cart only when Apply is called.
    /// </summary>
    private interface IPropertyAction
    {
        void Apply(InfoAdvShoppingCart cart);
    }

    private sealed class DeletePropertyAction : IPropertyAction
    {
        private string propertyName;

        public DeletePropertyAction(string propertyName)
        {
            this.propertyName = propertyName;
        }

        public void Apply(InfoAdvShoppingCart cart)
        {
            cart.DeleteProperty(propertyName);
        }
    }

    private sealed class OptionRenamedChange : IPropertyAction
    {
        private string oldName;
        private string newName;

        public OptionRenamedChange(string oldName, string newName)
        {
            this.oldName = oldName;
            this.newName = newName;
        }

        public void Apply(InfoAdvShoppingCart cart)
        {
            cart.RenameProperty(oldName, newName);
        }
    }
}
