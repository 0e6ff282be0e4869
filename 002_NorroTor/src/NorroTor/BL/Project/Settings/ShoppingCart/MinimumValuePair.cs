using System;

namespace NorroTor.BL.Project.Settings.ShoppingCart
{
    /// <summary>A price step: 'Value' applies from 'Minimum' (order total or weight) up.</summary>
    public class MinimumValuePair
    {
        public MinimumValuePair()
        {
        }

        public MinimumValuePair(decimal minimum, decimal value)
        {
            Minimum = minimum;
            Value = value;
        }

        public decimal Minimum { get; set; }

        public decimal Value { get; set; }
    }
}
