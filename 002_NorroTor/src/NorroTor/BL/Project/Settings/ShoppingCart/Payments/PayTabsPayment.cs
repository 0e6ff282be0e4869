using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart.Payments
{
    /// <summary>
    /// Maps to PaymentType.PayTabs. ConfirmationPage and ErrorPage default to 0.
    /// </summary>
    public class PayTabsPayment : AbstractPayment
    {
        public bool AutoShipment { get; set; }

        public int ConfirmationPage { get; set; }

        public int ErrorPage { get; set; }

        public bool IsSandboxAccount { get; set; }

        public string ProfileId { get; set; } = string.Empty;

        public string ServerKey { get; set; } = string.Empty;
    }
}
