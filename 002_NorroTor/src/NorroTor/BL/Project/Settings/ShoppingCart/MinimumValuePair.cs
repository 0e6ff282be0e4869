using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart
{
    public class MinimumValuePair
    {
        public decimal Minimum { get; set; }

        public decimal Value { get; set; }
    }
}
