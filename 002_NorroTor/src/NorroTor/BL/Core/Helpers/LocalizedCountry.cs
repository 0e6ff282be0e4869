using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace NorroTor.BL.Core.Helpers
{
    /// <summary>
    /// A country: its ISO 3166 two-letter code and its name.
    /// </summary>
    public class LocalizedCountry
    {
        public LocalizedCountry(string code, string name)
        {
            this.Code = code;
            this.Name = name;
        }

        public string Code { get; }

        public string Name { get; }

        public override string ToString()
        {
            return this.Name;
        }
    }

    /// <summary>
    /// Lists built from the regions the system knows.
    /// </summary>
    public static class LocalizationArrayHelper
    {
        /// <summary>
        /// The countries, sorted by name; <paramref name="language"/> is unused when null (the
        /// names are the system's display names).
        /// </summary>
        public static List<LocalizedCountry> GetCountries(string language)
        {
            Dictionary<string, LocalizedCountry> countries = new Dictionary<string, LocalizedCountry>(StringComparer.OrdinalIgnoreCase);
            foreach (CultureInfo culture in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
            {
                RegionInfo region;
                try
                {
                    region = new RegionInfo(culture.Name);
                }
                catch (ArgumentException)
                {
                    continue;
                }
                string code = region.TwoLetterISORegionName;
                if (code.Length == 2 && char.IsLetter(code[0]) && !countries.ContainsKey(code))
                {
                    countries[code] = new LocalizedCountry(code.ToUpperInvariant(), region.DisplayName);
                }
            }
            return countries.Values.OrderBy(c => c.Name, StringComparer.CurrentCulture).ToList();
        }
    }
}
