using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Helpers;

namespace NorroTor.BL.Project.Objects
{
    /// <summary>
    /// A page object that lists posts of the open project's blog.
    /// </summary>
    public class ObjectBlogPostList : InfoObject, global::NorroTor.Core.Interfaces.IUpdatable<ObjectBlogPostList>
    {
        public override void Accept(NorroTor.BL.Project.Interfaces.Visitor.IObjectVisitor visitor)
        {
            visitor.Visit(this);
        }

        public override PageObjectType InfoObjectType
        {
            get { return PageObjectType.BlogPostList; }
        }

        /// <summary>Takes over the values of another ObjectBlogPostList (e.g. the copy a transaction changed).</summary>
        public void Update(ObjectBlogPostList other)
        {
            // Values go from other into this object; other is left as it is.
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        public global::NorroTor.BL.Project.Common.CardStyle CardStyle { get; set; } = new global::NorroTor.BL.Project.Common.CardStyle();

        public string Author { get; set; } = string.Empty;

        public decimal BlogPostsMaxNumber { get; set; }

        public bool BlogPostsMaxNumberEnabled { get; set; }

        public global::NorroTor.BL.Project.Settings.Blog.BlogPostListOrder BlogPostsOrder { get; set; }

        public string Category { get; set; } = string.Empty;

        public global::System.Collections.Generic.List<string> CustomBlogPostsOrder { get; set; } = new global::System.Collections.Generic.List<string>();

        public global::System.Collections.Generic.List<string> SelectedBlogPosts { get; set; } = new global::System.Collections.Generic.List<string>();

        public global::NorroTor.BL.Project.Settings.Blog.BlogPostListSelectionMode SelectionMode { get; set; }

        public decimal ShowOnlyLastDays { get; set; }

        public bool ShowOnlyLastDaysEnabled { get; set; }

        /// <summary>The posts the list shows, in their order (IDs).</summary>
        public global::System.Collections.Generic.List<string> FinalBlogPosts { get; set; } = new global::System.Collections.Generic.List<string>();

        private static global::NorroTor.BL.Project.Settings.Blog.InfoAdvBlog Blog
        {
            // Read each time from the open project; null when no project is open or it has no
            // blog.
            get { return global::NorroTor.BL.Core.Providers.ProjectProvider.Project?.AdvBlog; }
        }

        /// <summary>Compares two posts (IDs) of the open project's blog in the order given.</summary>
        public static int OrderBlogPosts(string a, string b, global::NorroTor.BL.Project.Settings.Blog.BlogPostListOrder order)
        {
            // Read once, so both lookups use the same blog.
            var blog = Blog;
            var first = blog?.GetPost(a);
            var second = blog?.GetPost(b);
            // A post that can't be found sorts after one that can, and two missing posts compare
            // equal. For example, a missing and b found gives 1, so a comes after b.
            if (first == null || second == null)
                return first == null ? (second == null ? 0 : 1) : -1;
            // Text is compared in the current culture, ignoring case, so the order can vary with
            // the thread's culture.
            var text = System.StringComparer.CurrentCultureIgnoreCase;
            switch (order)
            {
                case global::NorroTor.BL.Project.Settings.Blog.BlogPostListOrder.AuthorAscending: return text.Compare(first.Author, second.Author);
                // Descending orders swap the two arguments instead of negating the result.
                case global::NorroTor.BL.Project.Settings.Blog.BlogPostListOrder.AuthorDescending: return text.Compare(second.Author, first.Author);
                case global::NorroTor.BL.Project.Settings.Blog.BlogPostListOrder.CategoryAscending: return text.Compare(first.Category, second.Category);
                case global::NorroTor.BL.Project.Settings.Blog.BlogPostListOrder.CategoryDescending: return text.Compare(second.Category, first.Category);
                case global::NorroTor.BL.Project.Settings.Blog.BlogPostListOrder.DateAscending: return first.Date.CompareTo(second.Date);
                case global::NorroTor.BL.Project.Settings.Blog.BlogPostListOrder.DateDescending: return second.Date.CompareTo(first.Date);
                case global::NorroTor.BL.Project.Settings.Blog.BlogPostListOrder.TitleAscending: return text.Compare(first.Title, second.Title);
                case global::NorroTor.BL.Project.Settings.Blog.BlogPostListOrder.TitleDescending: return text.Compare(second.Title, first.Title);
                // An order not listed here leaves every pair equal.
                default: return 0;
            }
        }

        /// <summary>
        /// The posts (IDs) the list would show: the chosen ones in Custom mode, otherwise all the
        /// blog's posts; then only those of the category and author (when given) and of the last
        /// days (when above 0).
        /// </summary>
        public global::System.Collections.Generic.List<string> GetSelectedBlogPosts(global::System.Collections.Generic.List<string> selected, global::NorroTor.BL.Project.Settings.Blog.BlogPostListSelectionMode mode, string category, string author, int lastDays)
        {
            var blog = Blog;
            var result = new global::System.Collections.Generic.List<string>();
            // With no open project or no blog the list is empty, even in Custom mode.
            if (blog == null)
                return result;
            foreach (var post in blog.BlogEntries)
            {
                // Matching uses the ID's text from Convert.ToString, so selected must hold IDs in
                // that same text form.
                string id = System.Convert.ToString(post.ID);
                // In Custom mode a null selected list drops every post.
                if (mode == global::NorroTor.BL.Project.Settings.Blog.BlogPostListSelectionMode.Custom && (selected == null || !selected.Contains(id)))
                    continue;
                // Null category or author means any. The match is exact and case-sensitive, so an
                // empty string matches only posts with an empty value.
                if (category != null && post.Category != category)
                    continue;
                if (author != null && post.Author != author)
                    continue;
                // The cutoff is today's midnight minus lastDays. With today as day 10 and lastDays
                // 7, posts dated before day 3 at 00:00 are dropped and posts from day 3 on stay.
                // Zero or less means no day filter.
                if (lastDays > 0 && post.Date < System.DateTime.Today.AddDays(-lastDays))
                    continue;
                // Results keep the order of BlogEntries; sorting with OrderBlogPosts is a separate
                // step.
                result.Add(id);
            }
            return result;
        }

        /// <summary>The posts the list shows.</summary>
        public global::System.Collections.Generic.List<ObjectBlogPostListItem> BlogPosts { get; set; } = new global::System.Collections.Generic.List<ObjectBlogPostListItem>();
    }
}
