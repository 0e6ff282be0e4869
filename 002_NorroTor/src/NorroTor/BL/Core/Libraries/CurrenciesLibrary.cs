using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace NorroTor.BL.Core.Libraries
{
    /// <summary>
    /// A currency the shop of a site can use: its ISO 4217 code, symbol and name.
    /// </summary>
    public class Currency
    {
        public string Code { get; set; }

        public string Symbol { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// As the currency lists show it: "Name (Code)".
        /// </summary>
        public override string ToString()
        {
            return this.Name + " (" + this.Code + ")";
        }
    }

    /// <summary>
    /// The currencies offered to the shops, kept in a file of the application data folder; the
    /// first time they are taken from the regions the system knows.
    /// </summary>
    public class CurrenciesLibrary
    {
        private readonly string path;

        public CurrenciesLibrary(string path)
        {
            this.path = path;
            this.Currencies = path != null && File.Exists(path)
                ? JsonConvert.DeserializeObject<List<Currency>>(File.ReadAllText(path)) ?? new List<Currency>()
                : GetSystemCurrencies();
        }

        public List<Currency> Currencies { get; private set; }

        public Currency Get(string code)
        {
            return this.Currencies.FirstOrDefault(c => string.Equals(c.Code, code, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// One currency per ISO code found among the system's regions, sorted by name.
        /// </summary>
        public static List<Currency> GetSystemCurrencies()
        {
            Dictionary<string, Currency> currencies = new Dictionary<string, Currency>(StringComparer.OrdinalIgnoreCase);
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
                if (!string.IsNullOrEmpty(region.ISOCurrencySymbol) && !currencies.ContainsKey(region.ISOCurrencySymbol))
                {
                    currencies[region.ISOCurrencySymbol] = new Currency { Code = region.ISOCurrencySymbol, Symbol = region.CurrencySymbol, Name = region.CurrencyEnglishName };
                }
            }
            return currencies.Values.OrderBy(c => c.Name, StringComparer.CurrentCultureIgnoreCase).ToList();
        }

        /// <summary>
        /// Writes the currencies to their file (none for a list read from a damaged file).
        /// </summary>
        public void Save()
        {
            if (this.path == null)
            {
                return;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(this.path));
            File.WriteAllText(this.path, JsonConvert.SerializeObject(this.Currencies, Formatting.Indented));
        }
    }
}
