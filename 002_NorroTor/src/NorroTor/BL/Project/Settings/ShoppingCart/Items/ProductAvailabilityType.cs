namespace NorroTor.BL.Project.Settings.ShoppingCart.Items
{
    /// <summary>
    /// How a product's availability is kept: set by hand (a new product's), from the shop's
    /// general settings, or counted from its stock. The product form and the products list of
    /// each version name the three kinds differently; the other names point at these.
    /// </summary>
    public enum ProductAvailabilityType
    {
        ManualConfiguration,
        GeneralConfiguration,
        Dynamic,
        Fixed = ManualConfiguration,
        NoAvailabilityCheck = ManualConfiguration,
        LimitedQuantity = ManualConfiguration,
        OnRequest = GeneralConfiguration,
        AlwaysAvailable = Dynamic,
        Detailed = Dynamic,
        CheckStock = Dynamic,
    }
}
