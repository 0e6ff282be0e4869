namespace NorroTor.BL.Project.Common
{
    public enum ProductPageLinkType
    {
        Cart,
        DetailPage,
        ExternalLink,
        Link,
        None,
        URL,
    }
}
