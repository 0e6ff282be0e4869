using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Helpers;

namespace NorroTor.BL.Project.Objects
{
    public class ObjectText : global::NorroTor.BL.Project.Objects.RichText.ObjectRichText<ObjectTextTab>, global::NorroTor.Core.Interfaces.IUpdatable<ObjectText>
    {
        public override void Accept(NorroTor.BL.Project.Interfaces.Visitor.IObjectVisitor visitor)
        {
            visitor.Visit(this);
        }

        public override PageObjectType InfoObjectType
        {
            get { return PageObjectType.Text; }
        }

        /// <summary>Takes over the values of another ObjectText (e.g. the copy a transaction changed).</summary>
        public void Update(ObjectText other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        public bool Pasted { get; set; }

        /// <summary>Whether the text editor showed the text on a grey background.</summary>
        public bool UIGreyMode { get; set; }

        protected override string GetTabTitle(ObjectTextTab tab)
        {
            return tab.Title;
        }
    }
}
