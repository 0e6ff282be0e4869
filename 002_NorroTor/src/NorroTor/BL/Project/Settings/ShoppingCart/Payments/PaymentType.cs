namespace NorroTor.BL.Project.Settings.ShoppingCart.Payments
{
    public enum PaymentType
    {
        AutoPay,
        Axaipay,
        Custom,
        GestPay,
        HyperPay,
        /// <summary>
        /// GetPaymentType returns this for any class missing from AbstractPayment's table.
        /// </summary>
        None,
        PayTabs,
        PayU,
        Paypal,
        PaypalCP,
        PaypalExpress,
        PaysaferOnShop,
        Robokassa,
        Stancer,
        Stripe,
        SycaPay,
    }
}
