using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.Comments
{
    /// <summary>
    /// Comments kept by the site itself; Type reports CommentsType.Local for it.
    /// </summary>
    public class Wsx5CommentsBox : CommentsBox
    {
        /// <summary>
        /// Borders start gray and the button dim gray with white text; the strings start empty, not
        /// null.
        /// </summary>
        public global::NorroTor.BL.Core.Settings.XMLColor BorderColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Gray);

        public global::NorroTor.BL.Project.Common.QuadBorderRadius BorderRadius { get; set; } = new global::NorroTor.BL.Project.Common.QuadBorderRadius();

        public global::NorroTor.BL.Core.Settings.XMLColor ButtonBackColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.DimGray);

        public global::NorroTor.BL.Core.Settings.XMLColor ButtonForeColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.White);

        public decimal CommentsPerPage { get; set; }

        public string EmailNotificationAddress { get; set; } = string.Empty;

        public bool EnableCaptcha { get; set; }

        public string FileSubfolder { get; set; } = string.Empty;

        public CommentsFontStyle FontStyle { get; set; } = new CommentsFontStyle();

        /// <summary>
        /// Style and Mode start at their enums' zero values, and CommentsPerPage starts at 0.
        /// </summary>
        public CommentsStyle Style { get; set; }

        public CommentsMode Mode { get; set; }

        public bool SendEmailNotification { get; set; }

        public bool ShowAbuseButton { get; set; }

        public bool ShowCommentsAfterAdminApproval { get; set; }

        public bool ShowCommentsInDescendingOrder { get; set; }

        public bool ShowCommentsOnMultipleColumns { get; set; }

        public int StarsStyle { get; set; }

        public override CommentsType Type
        {
            get { return CommentsType.Local; }
        }
    }
}
