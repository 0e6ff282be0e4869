using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Helpers;

namespace NorroTor.BL.Project.Objects
{
    public class ObjectAnimation : InfoObject, global::NorroTor.Core.Interfaces.IUpdatable<ObjectAnimation>
    {
        public override void Accept(NorroTor.BL.Project.Interfaces.Visitor.IObjectVisitor visitor)
        {
            visitor.Visit(this);
        }

        public override PageObjectType InfoObjectType
        {
            get { return PageObjectType.Animation; }
        }

        /// <summary>Takes over the values of another ObjectAnimation (e.g. the copy a transaction changed).</summary>
        public void Update(ObjectAnimation other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }
    }
}
