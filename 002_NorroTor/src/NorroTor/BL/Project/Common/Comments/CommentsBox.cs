using System;

namespace NorroTor.BL.Project.Common.Comments
{
    /// <summary>The comments area of a page or blog post, by provider.</summary>
    public abstract class CommentsBox
    {
    }
}
