namespace NorroTor.BL.Project.Settings.ShoppingCart.Payments
{
    /// <summary>A payment's price: a fixed amount (also named Flat) or a percent of the order (also Percentage, Percentual).</summary>
    public enum PaymentPriceType
    {
        FixedAmount,
        Flat = FixedAmount,
        Percent = 2,
        Percentage = Percent,
        Percentual = Percent,
    }
}
