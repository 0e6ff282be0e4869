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

        public PriceTypes PriceType { get; set; } = PriceTypes.Fixed;

        /// <summary>The price steps by order total (PriceType DependOnAmount).</summary>
        public List<MinimumValuePair> Amounts { get; set; } = new List<MinimumValuePair>();

        /// <summary>The price steps by order weight (PriceType DependOnWeight).</summary>
        public List<MinimumValuePair> Weights { get; set; } = new List<MinimumValuePair>();

        /// <summary>
        /// The shipment's price for an order of the given total and weight: the fixed price, or the
        /// value of the highest step whose minimum the total (or weight) reaches; 0 below the first step.
        /// </summary>
        public decimal GetPrice(decimal amount, decimal weight)
        {
            switch (PriceType)
            {
                case PriceTypes.DependOnAmount:
                    return GetStepValue(Amounts, amount);
                case PriceTypes.DependOnWeight:
                    return GetStepValue(Weights, weight);
                default:
                    return Price;
            }
        }

        private static decimal GetStepValue(List<MinimumValuePair> steps, decimal value)
        {
            MinimumValuePair best = null;
            foreach (var step in steps)
            {
                if (step.Minimum <= value && (best == null || step.Minimum > best.Minimum))
                    best = step;
            }
            return best == null ? 0m : best.Value;
        }


        public global::NorroTor.BL.Project.Settings.ShoppingCart.ShipmentTrackingType TrackingType { get; set; } = global::NorroTor.BL.Project.Settings.ShoppingCart.ShipmentTrackingType.None;

        /// <summary>The shipment's picture (e.g. the carrier's logo).</summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer Image { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        /// <summary>Releases the shipment's picture.</summary>
        public void RemoveSources()
        {
            Image.Remove();
        }

        /// <summary>Removes the files generated for the shipment.</summary>
        public void RemoveFGs(bool recursive)
        {
            NorroTor.BL.Project.Files.OutputFiles.Remove(this);
        }
    }
}
