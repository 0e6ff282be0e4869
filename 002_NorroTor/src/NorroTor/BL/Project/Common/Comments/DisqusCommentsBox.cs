using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.Comments
{
    public class DisqusCommentsBox : CommentsBox
    {
        public string SiteShortName { get; set; } = string.Empty;

        /// <summary>
        /// Fixed by the class, so a Disqus box always reports Disqus.
        /// </summary>
        public override CommentsType Type
        {
            get { return CommentsType.Disqus; }
        }
    }
}
