namespace NorroTor.BL.Project.Settings.ShoppingCart.ProductDeliveryMethods
{
    /// <summary>How a product reaches the buyer; each kind names its type.</summary>
    public abstract class ProductDeliveryMethod
    {
        public abstract ProductDeliveryMethodType Type { get; }
    }
}
