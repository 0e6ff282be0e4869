namespace NorroTor.BL.Project.Settings.ShoppingCart
{
    /// <summary>When the available quantity of a product goes down: on order or when the order is fulfilled.</summary>
    public enum CartAvailabilityReductionType
    {
        Ordered,
        FullFilled,
    }

    /// <summary>Whether customers can or must register to order.</summary>
    public enum CustomersRegistrationMode
    {
        Disabled,
        Optional,
        Required,
    }

    /// <summary>The kind of input an order form field is.</summary>
    public enum CartFieldTypes
    {
        TextRow,
        TextArea,
        Checkbox,
    }
}
