namespace NorroTor.BL.Project.Settings.ShoppingCart
{
    /// <summary>How a shipment can be tracked.</summary>
    public enum ShipmentTrackingType
    {
        Gel,
        None,
    }
}
