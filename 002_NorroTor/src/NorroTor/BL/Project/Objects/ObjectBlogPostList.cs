using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Helpers;

namespace NorroTor.BL.Project.Objects
{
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
    }
}
