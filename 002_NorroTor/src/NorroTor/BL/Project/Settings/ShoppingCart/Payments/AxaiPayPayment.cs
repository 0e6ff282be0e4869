using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart.Payments
{
    /// <summary>
    /// Maps to PaymentType.Axaipay. ApiKey, MerchantID and SigningKey start empty, not null.
    /// </summary>
    public class AxaiPayPayment : AbstractPayment
    {
        public string ApiKey { get; set; } = string.Empty;

        public bool AutoShipment { get; set; }

        public int ConfirmationPage { get; set; }

        public int ErrorPage { get; set; }

        public bool IsSandboxAccount { get; set; }

        public string MerchantID { get; set; } = string.Empty;

        public string SigningKey { get; set; } = string.Empty;
    }
}
