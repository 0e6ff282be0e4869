namespace NorroTor.BL.Project.Settings.ShoppingCart
{
    /// <summary>
    /// Absolute is value 0, the default of an unset discount type.
    /// </summary>
    public enum FixedDiscountType
    {
        Absolute,
        Coupon,
        Custom,
        PercentageFixed,
        Relative,
        ValueFixed,
    }
}
