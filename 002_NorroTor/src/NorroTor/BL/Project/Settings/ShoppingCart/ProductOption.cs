using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart
{
    /// <summary>
    /// PriceVariation and WeightVariation default to 0, and ID and Name start empty. Clone goes
    /// through ProjectCloner.DeepClone.
    /// </summary>
    public class ProductOption : ICloneable
    {
        public string ID { get; set; } = string.Empty;

        public string Name { get; set; } = string.Empty;

        public decimal PriceVariation { get; set; }

        public decimal WeightVariation { get; set; }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        /// <summary>The suboptions (e.g. the sizes) this option offers.</summary>
        public List<string> SubOptions { get; set; } = new List<string>();
    }
}
