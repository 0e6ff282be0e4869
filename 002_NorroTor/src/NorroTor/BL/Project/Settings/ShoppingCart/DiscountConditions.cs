namespace NorroTor.BL.Project.Settings.ShoppingCart
{
    public enum DiscountConditions
    {
        FinalAmount,
        FixedDiscount,
        NetAmount,
        Percentage,
    }
}
