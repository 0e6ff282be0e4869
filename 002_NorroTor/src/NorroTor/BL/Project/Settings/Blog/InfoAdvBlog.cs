using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.Blog
{
    /// <summary>
    /// The blog's settings and posts. Clone makes a deep copy, and Update copies another instance's
    /// values into this one, so references to it stay valid.
    /// </summary>
    public class InfoAdvBlog : global::NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable, global::NorroTor.Core.Interfaces.IUpdatable<InfoAdvBlog>
    {
        public enum ReadSpeed
        {
            Fast100,
            Fast130,
            Fast155,
            Fast180,
            Fast205,
            Fast230,
            Fast250,
        }

        public enum ArticleType
        {
            Classic,
            OneColumn,
            TwoColumns,
        }

        /// <summary>The blocks of the blog's side bar, in order.</summary>
        public global::System.Collections.Generic.List<SideBlock> SideBar { get; set; } = new global::System.Collections.Generic.List<SideBlock>();

        /// <summary>Puts the block at the position (at the end when past it).</summary>
        public void AddSideBlock(SideBlock block, int index)
        {
            // The index is clamped to 0..Count, so it never throws. With 2 blocks, -3 inserts
            // first and 99 inserts last.
            SideBar.Insert(System.Math.Max(0, System.Math.Min(index, SideBar.Count)), block);
        }

        /// <summary>
        /// An index out of range is ignored; nothing is removed and nothing throws.
        /// </summary>
        public void RemoveSideBlockAt(int index)
        {
            if (index >= 0 && index < SideBar.Count)
                SideBar.RemoveAt(index);
        }

        /// <summary>The post with the ID, or null.</summary>
        public global::NorroTor.BL.Project.Settings.Blog.BlogEntryData GetPost(string id)
        {
            // IDs are compared in their string form, so an ID stored as 5 matches "5". Returns the
            // first match.
            return global::System.Linq.Enumerable.FirstOrDefault(BlogEntries, e => System.Convert.ToString(e.ID) == id);
        }

        /// <summary>The posts' categories, each once, in alphabetical order.</summary>
        public global::System.Collections.Generic.List<string> GetCategories()
        {
            // Null and empty categories are dropped. Distinct compares exactly, so "News" and
            // "news" both stay; only the sort ignores case.
            return global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.OrderBy(global::System.Linq.Enumerable.Distinct(global::System.Linq.Enumerable.Where(global::System.Linq.Enumerable.Select(BlogEntries, e => e.Category), c => !string.IsNullOrEmpty(c))), c => c, System.StringComparer.CurrentCultureIgnoreCase));
        }

        /// <summary>The posts' authors, each once, in alphabetical order.</summary>
        public global::System.Collections.Generic.List<string> GetAuthors()
        {
            // Same rules as GetCategories: duplicates differing only in case both remain.
            return global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.OrderBy(global::System.Linq.Enumerable.Distinct(global::System.Linq.Enumerable.Where(global::System.Linq.Enumerable.Select(BlogEntries, e => e.Author), a => !string.IsNullOrEmpty(a))), a => a, System.StringComparer.CurrentCultureIgnoreCase));
        }

        /// <summary>The blog's files: its index and one per post, made again by GenerateBlogFGs.</summary>
        [global::Newtonsoft.Json.JsonIgnore]
        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Files.FileGenerator> BlogFGs { get; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Files.FileGenerator>();

        /// <summary>Makes the blog's files again (all to be written): the index and one per post.</summary>
        public void GenerateBlogFGs()
        {
            // Built from scratch each time, so posts removed since the last call drop out. The
            // index is always first, then the posts in BlogEntries order.
            BlogFGs.Clear();
            BlogFGs.Add(new global::NorroTor.BL.Project.Files.FileGenerator("blog/index.html", true));
            foreach (var entry in BlogEntries)
                BlogFGs.Add(new global::NorroTor.BL.Project.Files.FileGenerator("blog" + entry.RelativeUrl + "/index.html", true));
        }

        public bool ActivateRSSFeed { get; set; }

        public bool AllowComments { get; set; }

        /// <summary>
        /// Sets the provider of the posts' comments (a new comments area when it changes);
        /// None turns the comments off.
        /// </summary>
        public void SetCommentsType(global::NorroTor.BL.Project.Common.Comments.CommentsType type)
        {
            // With None, the existing Comments object is kept and only AllowComments turns off.
            AllowComments = type != global::NorroTor.BL.Project.Common.Comments.CommentsType.None;
            // The same type keeps the current box and its settings; only a new type replaces it.
            if (AllowComments && (Comments == null || Comments.Type != type))
                Comments = global::NorroTor.BL.Project.Common.Comments.CommentsBox.Create(type);
        }

        public bool ArticleCoverAdapted { get; set; }

        public decimal ArticleCoverHeight { get; set; }

        public global::NorroTor.BL.Project.Helpers.HVAlignment BackgroundAlignment { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor BackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);

        public global::NorroTor.BL.Project.Common.AccessibilityProperties BackgroundImageAccessibilityProps { get; set; }

        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Settings.Blog.BlogEntryData> BlogEntries { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Settings.Blog.BlogEntryData>();

        public global::NorroTor.BL.Core.Settings.XMLColor BulletColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);

        public global::NorroTor.BL.Core.Settings.XMLColor BulletLineColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);

        /// <summary>
        /// Static: shared by every instance and not part of what Update copies into one.
        /// </summary>
        public static global::System.Collections.Generic.List<string> ExcludeFlipWhenRTL { get; set; } = new global::System.Collections.Generic.List<string>();

        public static string LibraryPath { get; set; } = string.Empty;

        public global::NorroTor.Core.DataTypes.Padding Margin { get; set; } = new global::NorroTor.Core.DataTypes.Padding();

        public global::NorroTor.BL.Project.Common.ShadowFormat Shadow { get; set; } = new global::NorroTor.BL.Project.Common.ShadowFormat();

        public bool ShowHomeSideBlocks { get; set; }

        public bool ShowPostsSideBlocks { get; set; }

        /// <summary>
        /// Pixels taken from the text width by GetStaticContentInnerWidth.
        /// </summary>
        public int SideBarWidth { get; set; } = 210;

        public global::NorroTor.BL.Core.Settings.XMLColor TextColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Black);

        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer TextFont { get; set; } = new global::NorroTor.BL.Project.Helpers.Fonts.FontContainer();

        public global::NorroTor.Core.DataTypes.Padding TextMargin { get; set; } = new global::NorroTor.Core.DataTypes.Padding();

        public global::NorroTor.BL.Core.Settings.XMLColor TitleColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Black);

        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer TitleFont { get; set; } = new global::NorroTor.BL.Project.Helpers.Fonts.FontContainer();

        public global::NorroTor.BL.Core.Settings.XMLColor TitleLineColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);

        public global::NorroTor.Core.DataTypes.Padding TitleMargin { get; set; } = new global::NorroTor.Core.DataTypes.Padding();

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        /// <summary>Takes over the values of another InfoAdvBlog (e.g. the copy a transaction changed).</summary>
        public void Update(InfoAdvBlog other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        public global::NorroTor.BL.Project.Common.CardStyle HomePostsCardStyle { get; set; } = new global::NorroTor.BL.Project.Common.CardStyle();

        public global::NorroTor.BL.Project.Settings.Blog.InfoAdvBlog.ArticleType ArticlePageType { get; set; }

        public global::NorroTor.BL.Project.Settings.Blog.InfoAdvBlog.ReadSpeed ArticleReadSpeed { get; set; }

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer BackgroundImage { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public global::NorroTor.BL.Project.Common.BorderStyle BorderStyle { get; set; } = new global::NorroTor.BL.Project.Common.BorderStyle();

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer BulletImage { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public global::NorroTor.BL.Project.Common.Comments.CommentsBox Comments { get; set; } = new global::NorroTor.BL.Project.Common.Comments.Wsx5CommentsBox();

        public global::NorroTor.BL.Project.Helpers.Repeat BackgroundRepeat { get; set; }

        /// <summary>The width the posts' text has at the break point: its width less the side bar's when 'withSideBar' and it shows.</summary>
        public int GetStaticContentInnerWidth(global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint, bool withSideBar)
        {
            // Example: a 960 break point with the 210 side bar shown gives 750. The side bar
            // counts only if posts show side blocks and there is at least one block.
            int width = breakPoint.Width;
            if (withSideBar && ShowPostsSideBlocks && SideBar.Count > 0)
                width -= SideBarWidth;
            // Never negative, even when the side bar is wider than the break point.
            return System.Math.Max(0, width);
        }

        public void AddPost(global::NorroTor.BL.Project.Settings.Blog.BlogEntryData post)
        {
            BlogEntries.Add(post);
        }

        /// <summary>Takes the post away and releases its files.</summary>
        public void RemovePost(object id)
        {
            // An unknown ID does nothing. The post leaves the list first, then releases its own
            // data and its files.
            var post = GetPost(System.Convert.ToString(id));
            if (post == null)
                return;
            BlogEntries.Remove(post);
            post.Remove();
            post.RemovePostFGs(true);
        }

        /// <summary>A new post with a new ID, not yet in the blog.</summary>
        public global::NorroTor.BL.Project.Settings.Blog.BlogEntryData CreateEmptyPost()
        {
            // The ID is one past the posts already in the list. Until this post is added, a second
            // call gives the same ID.
            var post = new global::NorroTor.BL.Project.Settings.Blog.BlogEntryData { Date = System.DateTime.Now };
            SetPostNextUID(post);
            return post;
        }

        /// <summary>Gives the post the next free ID (one past the highest numeric ID).</summary>
        public void SetPostNextUID(global::NorroTor.BL.Project.Settings.Blog.BlogEntryData post)
        {
            // Non-numeric IDs are skipped. With IDs "3", "7" and "abc" the new ID is "8"; with no
            // posts it is "1".
            int max = 0;
            foreach (var entry in BlogEntries)
            {
                int id;
                if (int.TryParse(System.Convert.ToString(entry.ID), out id) && id > max)
                    max = id;
            }
            post.ID = (max + 1).ToString();
        }

        public void SetPostSlug(global::NorroTor.BL.Project.Settings.Blog.BlogEntryData post, string slug)
        {
            // Sets the slug as given, with no uniqueness check; GetUniqueSlugFromString gives a
            // free one.
            post.Slug = slug;
        }

        /// <summary>Whether a post other than 'exceptID' has the slug.</summary>
        public bool SlugExists(string slug, object exceptID)
        {
            // The slug comparison is exact and case-sensitive, and IDs are compared in their
            // string form.
            return global::System.Linq.Enumerable.Any(BlogEntries, e => e.Slug == slug && System.Convert.ToString(e.ID) != System.Convert.ToString(exceptID));
        }

        /// <summary>A slug made of the text (lower case letters and digits joined by '-'), with -2, -3 ... when taken.</summary>
        public string GetUniqueSlugFromString(string text)
        {
            // Example: "Hello, World!" gives "hello-world". Letters outside a-z drop out, so "Été"
            // gives "t".
            string slug = global::System.Text.RegularExpressions.Regex.Replace((text ?? string.Empty).ToLowerInvariant(), "[^a-z0-9]+", "-").Trim('-');
            // Text with no a-z or 0-9 falls back to "post".
            if (slug.Length == 0)
                slug = "post";
            string unique = slug;
            // Checks against every post, the one being named included. When "post" is taken the
            // result is "post-2", then "post-3".
            for (int i = 2; SlugExists(unique, null); i++)
                unique = slug + "-" + i;
            return unique;
        }

        /// <summary>A copy of the block with an ID of its own.</summary>
        public SideBlock GetSideblockCopy(SideBlock block)
        {
            // Clone copies the ID too, so the copy gets a new one to keep IDs unique in the side
            // bar.
            var copy = (SideBlock)block.Clone();
            copy.ID = System.Guid.NewGuid().ToString("N");
            return copy;
        }

        public SideBlock CreateNewSideblock()
        {
            return new SideBlock();
        }
    }
}
