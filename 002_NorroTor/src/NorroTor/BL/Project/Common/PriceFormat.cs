using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;

namespace NorroTor.BL.Project.Common
{
    /// <summary>How the shop writes a price: separators, decimal digits, where the currency goes and how zero shows.</summary>
    public class PriceFormat : ICloneable
    {
        /// <summary>
        /// Index 0 is the empty separator. With it, FormatValue switches to the F format and writes
        /// no thousands separator.
        /// </summary>
        private static readonly string[] GroupSeparators = { "", ".", ",", " ", "'" };
        private static readonly string[] DecimalSeparators = { ".", "," };
        /// <summary>
        /// Index 0 writes zero as a number; FormatValue replaces zero only for index 1 (dash) and
        /// index 2 (nothing).
        /// </summary>
        private static readonly string[] ZeroFormats = { "0", "-", "" };

        public bool AddSpace { get; set; }

        /// <summary>The separators the thousands can take.</summary>
        [JsonIgnore]
        public List<string> AvailableGroupSeparators
        {
            get { return GroupSeparators.ToList(); }
        }

        /// <summary>The decimal separators that differ from the chosen group separator.</summary>
        [JsonIgnore]
        public List<string> AvailableDecimalSeparators
        {
            // Drops the entry equal to the group separator. With group ',' (index 2), '.' is the
            // only choice, so DecimalSeparatorIndex shifts meaning with the group separator.
            get { return DecimalSeparators.Where(s => s != GroupSeparator).ToList(); }
        }

        /// <summary>How a price of zero can be shown: as a number, a dash or nothing.</summary>
        [JsonIgnore]
        public List<string> AvailableZeroFormats
        {
            get { return ZeroFormats.ToList(); }
        }

        public bool CurrencyToRight { get; set; }

        public decimal DecimalDigits { get; set; } = 2;

        public int DecimalSeparatorIndex { get; set; }

        public int GroupSeparatorIndex { get; set; }

        public int ShowZeroAsIndex { get; set; }

        private string GroupSeparator
        {
            // An out-of-range index falls back to no group separator.
            get { return GroupSeparatorIndex >= 0 && GroupSeparatorIndex < GroupSeparators.Length ? GroupSeparators[GroupSeparatorIndex] : ""; }
        }

        private string DecimalSeparator
        {
            get
            {
                List<string> available = AvailableDecimalSeparators;
                // An out-of-range index falls back to the first entry. The list is never empty:
                // the two decimal separators differ, so the group separator can remove at most
                // one.
                return DecimalSeparatorIndex >= 0 && DecimalSeparatorIndex < available.Count ? available[DecimalSeparatorIndex] : available[0];
            }
        }

        /// <summary>The price written in this format, with the currency symbol on its side.</summary>
        public string FormatValue(decimal value, string symbol)
        {
            string number;
            // For index 2 the replacement is empty and the method returns an empty string, so no
            // currency symbol is written either.
            if (value == 0 && ShowZeroAsIndex > 0 && ShowZeroAsIndex < ZeroFormats.Length)
            {
                number = ZeroFormats[ShowZeroAsIndex];
                if (number.Length == 0)
                    return string.Empty;
            }
            else
            {
                // Clamped to 0..10, then truncated by the cast: 2.7 gives 2 and -1 gives 0.
                int digits = (int)Math.Max(0, Math.Min(10, DecimalDigits));
                var culture = new NumberFormatInfo
                {
                    NumberGroupSeparator = GroupSeparator,
                    NumberDecimalSeparator = DecimalSeparator,
                    NegativeSign = "-"
                };
                // Rounds half away from zero, then formats. Example: 1234.565 with 2 digits, group
                // '.', decimal ',' gives "1.234,57".
                number = Math.Round(value, digits, MidpointRounding.AwayFromZero).ToString((GroupSeparator.Length > 0 ? "N" : "F") + digits, culture);
            }
            // A null or empty symbol returns the bare number, with no space added.
            if (string.IsNullOrEmpty(symbol))
                return number;
            string space = AddSpace ? " " : "";
            // Example: 5 with "€", AddSpace and CurrencyToRight, no group separator and decimal
            // '.' gives "5.00 €".
            return CurrencyToRight ? number + space + symbol : symbol + space + number;
        }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        public override bool Equals(object obj)
        {
            // Compares the stored settings only; the separators and lists are derived from them.
            return obj is PriceFormat other && other.AddSpace == AddSpace && other.CurrencyToRight == CurrencyToRight && other.DecimalDigits == DecimalDigits
                && other.DecimalSeparatorIndex == DecimalSeparatorIndex && other.GroupSeparatorIndex == GroupSeparatorIndex && other.ShowZeroAsIndex == ShowZeroAsIndex;
        }

        public override int GetHashCode()
        {
            // Mixes the fields Equals compares, except the two bools, so equal formats hash alike.
            return DecimalSeparatorIndex ^ (GroupSeparatorIndex << 4) ^ (ShowZeroAsIndex << 8) ^ ((int)DecimalDigits << 12);
        }
    }
}
