namespace NorroTor.BL.Core.FileCreation
{
    /// <summary>
    /// A project element that gives the HTML of its content for the generated pages.
    /// </summary>
    public interface IHtmlContent
    {
        string GetHtml();
    }
}
