using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.Comments
{
    public class FacebookCommentsBox : CommentsBox
    {
        public decimal PostsNumber { get; set; }
    }
}
