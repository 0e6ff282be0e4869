namespace NorroTor.BL.Project.Settings.ShoppingCart
{
    /// <summary>What the coupon list is sorted by.</summary>
    public enum CouponListOrder
    {
        Caption,
        Discount,
        EffectiveFromDate,
        EffectiveUntilDate,
    }
}
