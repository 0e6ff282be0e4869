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
        /// <summary>The animation the object shows.</summary>
        public global::NorroTor.BL.Project.Objects.Animations.InfoAnimation Animation { get; set; } = new global::NorroTor.BL.Project.Objects.Animations.WebAnimatorAnimation();

        /// <summary>Shows another animation; the files of the one before are released.</summary>
        public void SetAnimation(global::NorroTor.BL.Project.Objects.Animations.InfoAnimation animation)
        {
            if (Animation != null && !ReferenceEquals(Animation, animation))
                Animation.Remove();
            Animation = animation;
        }

        public void Update(ObjectAnimation other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }
    }
}
