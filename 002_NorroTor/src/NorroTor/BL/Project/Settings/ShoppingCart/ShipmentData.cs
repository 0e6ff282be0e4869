using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart
{
    public class ShipmentData : ICloneable
    {
        public global::System.Collections.Generic.List<string> AvailableCountries { get; set; } = new global::System.Collections.Generic.List<string>();

        public string Description { get; set; } = string.Empty;

        public string EmailMessage { get; set; } = string.Empty;

        public bool EnableAdditionalCountryPrices { get; set; }

        public bool EnableAvailableCountries { get; set; }

        public string ID { get; set; } = string.Empty;

        public string Name { get; set; } = string.Empty;

        public decimal Price { get; set; }

        public string TaxConfigurationGroup { get; set; } = string.Empty;

        public global::NorroTor.BL.Project.Settings.ShoppingCart.AdditionalCountryPrices AdditionalCountryPrices { get; set; } = new global::NorroTor.BL.Project.Settings.ShoppingCart.AdditionalCountryPrices();

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }
    }
}
