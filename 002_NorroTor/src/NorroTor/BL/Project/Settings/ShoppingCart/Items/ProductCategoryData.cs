using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart.Items
{
    public class ProductCategoryData : ElementData
    {

        /// <summary>Whether the category is shown open in the product tree.</summary>
        public bool Expanded { get; set; }
    }
}
