namespace NorroTor.BL.Project.Settings.ShoppingCart.Items
{
    /// <summary>
    /// Available is value 0, so an unset availability reads as Available.
    /// </summary>
    public enum ProductAvailability
    {
        Available,
        CallOnRequest,
        Coming,
        Limited,
        NotAvailable,
        OutOfStock,
        PossiblyAvailable,
        ProductOnDemand,
        ProductWithAvailability,
        ProductWithoutAvailability,
        Unavailable,
    }
}
