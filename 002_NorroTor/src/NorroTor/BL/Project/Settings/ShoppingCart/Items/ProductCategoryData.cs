using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart.Items
{
    public class ProductCategoryData : ElementData
    {
    }
}
