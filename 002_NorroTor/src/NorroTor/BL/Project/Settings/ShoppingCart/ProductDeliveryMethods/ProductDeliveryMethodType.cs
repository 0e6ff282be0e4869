namespace NorroTor.BL.Project.Settings.ShoppingCart.ProductDeliveryMethods
{
    /// <summary>
    /// Digital is value 0, so an unset ProductData.DeliveryType means Digital.
    /// </summary>
    public enum ProductDeliveryMethodType
    {
        Digital,
        Download,
        Physical,
        Remote,
        Tangible,
    }
}
