using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart.Payments
{
    /// <summary>
    /// Maps to PaymentType.Paypal, and only as this exact class.
    /// </summary>
    public class PaypalPayment : AbstractPayment
    {
        public string Account { get; set; } = string.Empty;

        public bool AutoShipment { get; set; }

        public int ConfirmationPage { get; set; }

        public int ErrorPage { get; set; }

        public bool IsSandboxAccount { get; set; }
    }
}
