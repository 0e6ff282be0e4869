using NorroTor.BL.Project.Common;

namespace NorroTor.BL.Project.SiteElements
{
    /// <summary>The blog's page; its articles have their own page properties and transition.</summary>
    public class BlogPage : GridPage
    {
        public override InfoPageType PageType
        {
            get { return InfoPageType.BlogPage; }
            // The type is fixed, so assignments are ignored and the getter always gives BlogPage.
            set { }
        }

        public PageProperties ArticlePageProperties { get; set; } = new PageProperties();

        public PageEffect ArticlePageEffect { get; set; } = new PageEffect();

        public override object Clone()
        {
            var clone = (BlogPage)base.Clone();
            // The article settings get their own copies, so editing the clone's leaves this page's
            // untouched.
            clone.ArticlePageProperties = (PageProperties)ArticlePageProperties.Clone();
            clone.ArticlePageEffect = (PageEffect)ArticlePageEffect.Clone();
            return clone;
        }
    }
}
