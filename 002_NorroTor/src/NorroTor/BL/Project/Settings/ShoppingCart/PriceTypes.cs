namespace NorroTor.BL.Project.Settings.ShoppingCart
{
    /// <summary>How the price of a shipment or payment is worked out.</summary>
    public enum PriceTypes
    {
        Fixed,
        DependOnAmount,
        DependOnWeight,
        PriceDependsOnTotalAmount = DependOnAmount,
        PriceDependsOnTotalWeight = DependOnWeight,
    }
}
