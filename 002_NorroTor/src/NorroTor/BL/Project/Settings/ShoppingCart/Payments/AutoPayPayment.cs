using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart.Payments
{
    /// <summary>
    /// Maps to PaymentType.AutoPay. ConfirmationPage and ErrorPage default to 0.
    /// </summary>
    public class AutoPayPayment : AbstractPayment
    {
        public bool AutoShipment { get; set; }

        public int ConfirmationPage { get; set; }

        public int ErrorPage { get; set; }

        public bool IsSandboxAccount { get; set; }

        public string ServiceId { get; set; } = string.Empty;

        public string SharedKey { get; set; } = string.Empty;
    }
}
