using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart.Payments
{
    /// <summary>
    /// Maps to PaymentType.SycaPay. Unlike most providers here, it has no AutoShipment flag.
    /// </summary>
    public class SycaPayPayment : AbstractPayment
    {
        public string ApiKey { get; set; } = string.Empty;

        public int ConfirmationPage { get; set; }

        public int ErrorPage { get; set; }

        public bool IsSandboxAccount { get; set; }

        public string MerchandId { get; set; } = string.Empty;

        public string SecretKey { get; set; } = string.Empty;
    }
}
