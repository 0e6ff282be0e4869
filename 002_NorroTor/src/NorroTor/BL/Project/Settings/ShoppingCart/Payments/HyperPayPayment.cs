using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart.Payments
{
    /// <summary>
    /// Maps to PaymentType.HyperPay. Keeps one entity id for Mada and another for Visa and
    /// Mastercard.
    /// </summary>
    public class HyperPayPayment : AbstractPayment
    {
        public string AuthToken { get; set; } = string.Empty;

        public bool AutoShipment { get; set; }

        public int ConfirmationPage { get; set; }

        public string EntityIdMada { get; set; } = string.Empty;

        public string EntityIdVisaMastercard { get; set; } = string.Empty;

        public int ErrorPage { get; set; }

        public bool IsSandboxAccount { get; set; }
    }
}
