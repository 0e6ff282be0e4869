using System;
using System.Collections.Generic;
using System.Linq;

namespace NorroTor.BL.Project.Settings.ShoppingCart
{
    /// <summary>The prices a shipment takes in given countries instead of its own, by country code.</summary>
    public class AdditionalCountryPrices : ICloneable
    {
        public Dictionary<string, decimal> Prices { get; set; } = new Dictionary<string, decimal>();

        public void Set(decimal price, string countryCode)
        {
            // Null or empty codes are ignored; a code already present gets its price overwritten.
            if (!string.IsNullOrEmpty(countryCode))
                Prices[countryCode] = price;
        }

        public void Unset(string countryCode)
        {
            // A null key would make Dictionary.Remove throw; an unknown code removes nothing.
            if (countryCode != null)
                Prices.Remove(countryCode);
        }

        public void Unset(string[] countryCodes)
        {
            // A null array counts as empty.
            foreach (string countryCode in countryCodes ?? new string[0])
                Unset(countryCode);
        }

        /// <summary>The countries that have no price of their own.</summary>
        public List<global::NorroTor.BL.Core.Helpers.LocalizedCountry> GetUnmanagedCountries()
        {
            // Codes match with Prices' comparer, the default case-sensitive one for the
            // dictionaries this class creates.
            return global::NorroTor.BL.Core.Helpers.LocalizationArrayHelper.GetCountries(null).Where(c => !Prices.ContainsKey(c.Code)).ToList();
        }

        /// <summary>The prices from the lowest, each with its countries.</summary>
        public List<KeyValuePair<decimal, List<global::NorroTor.BL.Core.Helpers.LocalizedCountry>>> GetOrderedPrices()
        {
            // ToDictionary throws if two countries share a code.
            var countries = global::NorroTor.BL.Core.Helpers.LocalizationArrayHelper.GetCountries(null).ToDictionary(c => c.Code, c => c);
            // Countries with equal prices share one entry, e.g. {IT: 5, FR: 5, DE: 7} gives 5 with
            // IT and FR, then 7 with DE.
            return Prices.GroupBy(p => p.Value).OrderBy(g => g.Key)
                .Select(g => new KeyValuePair<decimal, List<global::NorroTor.BL.Core.Helpers.LocalizedCountry>>(g.Key,
                    g.Select(p => countries.TryGetValue(p.Key, out var c) ? c : new global::NorroTor.BL.Core.Helpers.LocalizedCountry(p.Key, p.Key)).ToList()))
                .ToList();
        }

        public void Update(AdditionalCountryPrices other)
        {
            // A fresh copy, so later changes to either object stay apart; a null other throws.
            Prices = new Dictionary<string, decimal>(other.Prices);
        }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }
    }
}
