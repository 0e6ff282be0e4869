using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart
{
    public class AdditionalCountryPrices : ICloneable
    {

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }
    }
}
