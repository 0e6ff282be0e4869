using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart.ProductDeliveryMethods
{
    public class PhysicalDelivery
    {
    }
}
