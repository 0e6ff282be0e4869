using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart.Payments
{
    public class CustomPayment : AbstractPayment
    {
    }
}
