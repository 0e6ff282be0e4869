using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart.Payments
{
    /// <summary>
    /// Maps to PaymentType.Stancer. Both keys start empty, and both pages start at 0.
    /// </summary>
    public class StancerPayment : AbstractPayment
    {
        public bool AutoShipment { get; set; }

        public int ConfirmationPage { get; set; }

        public int ErrorPage { get; set; }

        public bool IsSandboxAccount { get; set; }

        public string PrivateKey { get; set; } = string.Empty;

        public string PublicKey { get; set; } = string.Empty;
    }
}
