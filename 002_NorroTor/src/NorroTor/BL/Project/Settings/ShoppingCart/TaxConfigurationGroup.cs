using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart
{
    public class TaxConfigurationGroup : ICloneable
    {
        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Settings.ShoppingCart.TaxConfiguration> Configurations { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Settings.ShoppingCart.TaxConfiguration>();

        public string ID { get; set; } = string.Empty;

        /// <summary>
        /// The copy comes from ProjectCloner.DeepClone. A MemberwiseClone would share the
        /// Configurations list with this group.
        /// </summary>
        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }
    }
}
