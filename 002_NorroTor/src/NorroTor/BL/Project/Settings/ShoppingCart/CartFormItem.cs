using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart
{
    public class CartFormItem
    {
        public bool Custom { get; set; }

        public string CustomName { get; set; } = string.Empty;

        public string ID { get; set; } = string.Empty;

        public bool Mandatory { get; set; }

        public bool Visible { get; set; }

        public CartFieldTypes Type { get; set; }

        /// <summary>The name the field shows: its own name when custom, else its ID.</summary>
        public string GetName()
        {
            return Custom ? CustomName : ID;
        }
    }
}
