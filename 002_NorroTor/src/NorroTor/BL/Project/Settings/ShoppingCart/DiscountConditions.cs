namespace NorroTor.BL.Project.Settings.ShoppingCart
{
    /// <summary>
    /// When a coupon applies: from an order total on (FinalAmount; the cart pane's summaries name it
    /// FixedDiscount and Percentage), or with its code (NetAmount).
    /// </summary>
    public enum DiscountConditions
    {
        FinalAmount,
        FixedDiscount = FinalAmount,
        NetAmount = 2,
        Percentage = FinalAmount,
    }
}
