namespace NorroTor.BL.Project.Settings.ShoppingCart
{
    /// <summary>
    /// AddElementAscending is value 0, the value an unset order holds.
    /// </summary>
    public enum ProductListOrder
    {
        AddElementAscending,
        AddElementDescending,
        Manual,
        NameAscending,
        NameDescending,
        PriceAscending,
        PriceDescending,
        Random,
    }
}
