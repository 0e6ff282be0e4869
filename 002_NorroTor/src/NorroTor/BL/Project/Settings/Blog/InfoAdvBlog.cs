using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.Blog
{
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

        public bool ActivateRSSFeed { get; set; }

        public bool AllowComments { get; set; }

        public bool ArticleCoverAdapted { get; set; }

        public decimal ArticleCoverHeight { get; set; }

        public global::NorroTor.BL.Project.Helpers.HVAlignment BackgroundAlignment { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor BackgroundColor { get; set; }

        public global::NorroTor.BL.Project.Common.AccessibilityProperties BackgroundImageAccessibilityProps { get; set; }

        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Settings.Blog.BlogEntryData> BlogEntries { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Settings.Blog.BlogEntryData>();

        public global::NorroTor.BL.Core.Settings.XMLColor BulletColor { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor BulletLineColor { get; set; }

        public static global::System.Collections.Generic.List<string> ExcludeFlipWhenRTL { get; set; } = new global::System.Collections.Generic.List<string>();

        public static string LibraryPath { get; set; } = string.Empty;

        public global::NorroTor.Core.DataTypes.Padding Margin { get; set; }

        public global::NorroTor.BL.Project.Common.ShadowFormat Shadow { get; set; }

        public bool ShowHomeSideBlocks { get; set; }

        public bool ShowPostsSideBlocks { get; set; }

        public int SideBarWidth { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor TextColor { get; set; }

        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer TextFont { get; set; }

        public global::NorroTor.Core.DataTypes.Padding TextMargin { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor TitleColor { get; set; }

        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer TitleFont { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor TitleLineColor { get; set; }

        public global::NorroTor.Core.DataTypes.Padding TitleMargin { get; set; }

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

        public global::NorroTor.BL.Project.Common.Comments.Wsx5CommentsBox Comments { get; set; }
    }
}
