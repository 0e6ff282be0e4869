using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    public class PriceFormat : ICloneable
    {
        public bool AddSpace { get; set; }

        public global::System.Collections.Generic.IEnumerable<string> AvailableDecimalSeparators { get; set; }

        public global::System.Collections.Generic.IEnumerable<string> AvailableZeroFormats { get; set; }

        public bool CurrencyToRight { get; set; }

        public decimal DecimalDigits { get; set; }

        public int DecimalSeparatorIndex { get; set; }

        public int GroupSeparatorIndex { get; set; }

        public int ShowZeroAsIndex { get; set; }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }
    }
}
