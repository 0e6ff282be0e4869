namespace NorroTor.BL.Project.Settings.ShoppingCart
{
    /// <summary>How a product list picks its products: by its filters, or the ones chosen one by one.</summary>
    public enum ProductListSelectionMode
    {
        Filtered,
        Manual,
    }
}
