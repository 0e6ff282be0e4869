using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Helpers;

namespace NorroTor.BL.Project.Objects
{
    /// <summary>
    /// Carries no settings of its own. Its InfoObjectType is DynamicContent, so code that switches
    /// on the type value must use that member.
    /// </summary>
    public class ObjectDynamicText : InfoObject, global::NorroTor.Core.Interfaces.IUpdatable<ObjectDynamicText>
    {
        public override void Accept(NorroTor.BL.Project.Interfaces.Visitor.IObjectVisitor visitor)
        {
            visitor.Visit(this);
        }

        public override PageObjectType InfoObjectType
        {
            get { return PageObjectType.DynamicContent; }
        }

        /// <summary>Takes over the values of another ObjectDynamicText (e.g. the copy a transaction changed).</summary>
        public void Update(ObjectDynamicText other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }
    }
}
