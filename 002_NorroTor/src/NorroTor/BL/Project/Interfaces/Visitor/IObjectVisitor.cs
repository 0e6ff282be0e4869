using NorroTor.BL.Project.Objects;

namespace NorroTor.BL.Project.Interfaces.Visitor
{
    /// <summary>Does something for each kind of page object (InfoObject.Accept calls the Visit for the object's kind).</summary>
    public interface IObjectVisitor
    {
        /// <summary>
        /// Each new Visit overload must be added to every implementer. The overload is chosen by
        /// the argument's compile-time type, so Accept has to pass the object as its own class.
        /// </summary>
        void Visit(ObjectAnimation animation);

        void Visit(ObjectBlogPostList blogPostList);

        void Visit(ObjectDynamicText dynamicText);

        void Visit(ObjectEmailForm emailForm);

        void Visit(ObjectGallery gallery);

        void Visit(ObjectGuestbook guestbook);

        void Visit(ObjectHTMLCode htmlCode);

        void Visit(ObjectImage image);

        void Visit(ObjectPluginApp pluginApp);

        void Visit(ObjectProductList productList);

        void Visit(ObjectTable table);

        void Visit(ObjectText text);

        void Visit(ObjectVideoSound videoSound);

        void Visit(ObjectMenu menu);

        void Visit(ObjectTitle title);

        void Visit(ObjectSearch search);

        void Visit(ObjectContentSlider contentSlider);

        void Visit(ObjectButton button);

        void Visit(ObjectPortfolio portfolio);
    }
}
