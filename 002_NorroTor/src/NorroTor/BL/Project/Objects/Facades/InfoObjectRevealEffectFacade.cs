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

        /// <summary>
        /// The object the facade was taken from (not saved nor copied): an update of the facade is
        /// handed on to it.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public global::NorroTor.BL.Project.Objects.InfoObject Object { get; set; }

        /// <summary>
        /// Takes over the values of another InfoObjectRevealEffectFacade (e.g. the copy a transaction
        /// changed) and gives them to the object the facade belongs to.
        /// </summary>
        public void Update(InfoObjectRevealEffectFacade other)
        {
            var infoObject = Object;
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
            Object = infoObject;
            if (infoObject != null)
            {
                global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyMatchingProperties(this, infoObject);
                infoObject.StickyTop = (int)StickyTop;
            }
        }

        public global::NorroTor.BL.Project.Helpers.Animations.ObjectRevealEffect RevealEffect { get; set; }

        public global::NorroTor.BL.Project.Helpers.Animations.ObjectScrollEffect ScrollEffect { get; set; }

    }
}
