using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.Comments
{
    public class FacebookCommentsBox : CommentsBox
    {
        public decimal PostsNumber { get; set; }

        public FacebookColorScheme Color { get; set; }

        /// <summary>
        /// Fixed by the class, so a Facebook box always reports Facebook.
        /// </summary>
        public override CommentsType Type
        {
            get { return CommentsType.Facebook; }
        }
    }
}
