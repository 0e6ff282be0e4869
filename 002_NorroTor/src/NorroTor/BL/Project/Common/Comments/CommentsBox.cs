using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.Comments
{
    /// <summary>The comments area of a page or blog post, by provider.</summary>
    public abstract class CommentsBox
    {
        /// <summary>The provider.</summary>
        public abstract CommentsType Type { get; }

        /// <summary>A new comments area of the provider (the site's own for Local/None).</summary>
        public static CommentsBox Create(CommentsType type)
        {
            switch (type)
            {
                case CommentsType.Facebook: return new FacebookCommentsBox();
                case CommentsType.Disqus: return new DisqusCommentsBox();
                default: return new Wsx5CommentsBox();
            }
        }
    }

    /// <summary>The look of the site's own comments (the settings list three).</summary>
    public enum CommentsStyle
    {
        Style1,
        Style2,
        Style3
    }

    /// <summary>Where the site's own comments are kept.</summary>
    public enum CommentsMode
    {
        File,
        Database
    }

    /// <summary>The colour scheme of the social network's comments.</summary>
    public enum FacebookColorScheme
    {
        Light,
        Dark
    }

    /// <summary>The text of the comments: colour and font.</summary>
    public class CommentsFontStyle
    {
        public global::NorroTor.BL.Core.Settings.XMLColor TextColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Black);

        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer TextFont { get; set; } = new global::NorroTor.BL.Project.Helpers.Fonts.FontContainer(10f);
    }
}
