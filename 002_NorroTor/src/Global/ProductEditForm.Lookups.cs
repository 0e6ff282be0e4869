using System.Windows.Forms;
using NorroTor.BL.Project.Settings.ShoppingCart;

public sealed partial class ProductEditForm
{
    /// <summary>
    /// Tells whether a product name is already taken in the cart.
    /// </summary>
    private sealed class NameCodeLookup
    {
        public InfoAdvShoppingCart Cart;

        public bool HasProduct(string name)
        {
            return Cart.GetProductByNameCode(name) != null;
        }
    }

    /// <summary>
    /// Finds the tagged tab label of a section panel.
    /// </summary>
    private sealed class ControlFinder
    {
        public static readonly ControlFinder Instance = new ControlFinder();

        public bool IsTaggedControl(Control control)
        {
            return control is ActionLabel && control.Tag != null;
        }
    }
}
