namespace NorroTor.BL.Project.Settings.ShoppingCart.Items
{
    public enum ProductAvailabilityType
    {
        AlwaysAvailable,
        CheckStock,
        Detailed,
        Dynamic,
        Fixed,
        GeneralConfiguration,
        LimitedQuantity,
        ManualConfiguration,
        NoAvailabilityCheck,
        OnRequest,
    }
}
