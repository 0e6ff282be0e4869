using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Helpers;

namespace NorroTor.BL.Project.Objects
{
    /// <summary>
    /// A table object built on the rich-text base, with ObjectTableTab as its tab type.
    /// </summary>
    public class ObjectTable : global::NorroTor.BL.Project.Objects.RichText.ObjectRichText<ObjectTableTab>, global::NorroTor.Core.Interfaces.IUpdatable<ObjectTable>
    {
        public override void Accept(NorroTor.BL.Project.Interfaces.Visitor.IObjectVisitor visitor)
        {
            visitor.Visit(this);
        }

        public override PageObjectType InfoObjectType
        {
            get { return PageObjectType.Table; }
        }

        /// <summary>Takes over the values of another ObjectTable (e.g. the copy a transaction changed).</summary>
        public void Update(ObjectTable other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        public bool Pasted { get; set; }

        /// <summary>
        /// The base class asks for each tab's title, and a table tab gives its own Title as is.
        /// </summary>
        protected override string GetTabTitle(ObjectTableTab tab)
        {
            return tab.Title;
        }
    }
}
