namespace NorroTor.BL.Project.Settings.ShoppingCart.Payments
{
    public enum PaymentPriceType
    {
        FixedAmount,
        Flat,
        Percent,
        Percentage,
        Percentual,
    }
}
