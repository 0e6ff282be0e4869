namespace NorroTor.BL.Project.Settings.ShoppingCart.ProductDeliveryMethods
{
    public class PhysicalDelivery : ProductDeliveryMethod
    {
        /// <summary>
        /// Always Physical. ProductData.DeliveryMethod builds one of these when nothing is stored.
        /// </summary>
        public override ProductDeliveryMethodType Type
        {
            get { return ProductDeliveryMethodType.Physical; }
        }
    }
}
