using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.Facades
{
    public class InfoObjectRevealEffectFacade : global::NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable, global::NorroTor.Core.Interfaces.IUpdatable<InfoObjectRevealEffectFacade>
    {
        public global::NorroTor.BL.Project.Helpers.EffectType EffectType { get; set; }

        public bool LazyLoad { get; set; }

        public bool LazyLoadCapable { get; set; }

        public bool StickyCapable { get; set; }

        public bool StickyEnabled { get; set; }

        public decimal StickyTop { get; set; }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        /// <summary>Takes over the values of another InfoObjectRevealEffectFacade (e.g. the copy a transaction changed).</summary>
        public void Update(InfoObjectRevealEffectFacade other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        public global::NorroTor.BL.Project.Helpers.Animations.ObjectRevealEffect RevealEffect { get; set; }

        public global::NorroTor.BL.Project.Helpers.Animations.ObjectScrollEffect ScrollEffect { get; set; }

    }
}
