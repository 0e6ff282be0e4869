namespace NorroTor.BL.Project.Settings.ShoppingCart.Items
{
    /// <summary>
    /// Category is value 0, the default; ProductData sets Product in its constructor.
    /// </summary>
    public enum ShoppingCartElementType
    {
        Category,
        Product,
    }
}
