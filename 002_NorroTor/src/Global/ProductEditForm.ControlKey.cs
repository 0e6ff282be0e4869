public sealed partial class ProductEditForm
{
    /// <summary>
    /// Keys of the editor's sections (the first nine, numbered 0 to 8 as the section loop needs)
    /// and of its placement toggles.
    /// </summary>
    public enum ControlKey
    {
        Info,
        Attachments,
        Options,
        Description,
        QuantityDiscounts,
        Availability,
        DeliveryMethod,
        SEO,
        Advanced,
        None,
        General,
        Images,
        Discount,
        Delivery,
        CustomProperties,
        Link,
        Left,
        Center,
        Right,
        LeftTop,
        CenterTop,
        RightTop,
        AboveCenter,
        BelowCenter
    }
}
