using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart
{
    /// <summary>
    /// A named tax value with the places it is for; Places starts as an empty list.
    /// </summary>
    public class TaxConfiguration
    {
        public string Name { get; set; } = string.Empty;

        public global::System.Collections.Generic.List<string> Places { get; set; } = new global::System.Collections.Generic.List<string>();

        public bool Predefined { get; set; }

        public decimal Value { get; set; }
    }
}
