using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Helpers;

namespace NorroTor.BL.Project.Objects
{
    public class ObjectGuestbook : InfoObject, global::NorroTor.Core.Interfaces.IUpdatable<ObjectGuestbook>
    {
        public override void Accept(NorroTor.BL.Project.Interfaces.Visitor.IObjectVisitor visitor)
        {
            visitor.Visit(this);
        }

        public override PageObjectType InfoObjectType
        {
            get { return PageObjectType.Guestbook; }
        }

        /// <summary>Takes over the values of another ObjectGuestbook (e.g. the copy a transaction changed).</summary>
        public void Update(ObjectGuestbook other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        /// <summary>
        /// Typed as the CommentsBox base, so other box kinds can be assigned. A new guestbook gets
        /// a Wsx5CommentsBox.
        /// </summary>
        public global::NorroTor.BL.Project.Common.Comments.CommentsBox Comments { get; set; } = new global::NorroTor.BL.Project.Common.Comments.Wsx5CommentsBox();

        /// <summary>
        /// Starts false.
        /// </summary>
        public bool RequiresSpecialPageExtension { get; set; }
    }
}
