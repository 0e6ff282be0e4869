namespace NorroTor.BL.Project.Settings.ShoppingCart
{
    /// <summary>How prices show VAT.</summary>
    public enum ShoppingCartVATStyle
    {
        None,
        StoreDefaultVAT,
    }
}
