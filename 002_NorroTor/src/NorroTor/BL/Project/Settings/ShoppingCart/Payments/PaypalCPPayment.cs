using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart.Payments
{
    /// <summary>
    /// Maps to PaymentType.PaypalCP, apart from Paypal. It does not derive from PaypalPayment, so
    /// the two share only the base settings. Every Enable flag starts off.
    /// </summary>
    public class PaypalCPPayment : AbstractPayment
    {
        public bool AutoShipment { get; set; }

        public string ClientId { get; set; } = string.Empty;

        public string ClientSecret { get; set; } = string.Empty;

        public int ConfirmationPage { get; set; }

        public bool EnableApplePay { get; set; }

        public bool EnableCreditCardsDirectPayment { get; set; }

        public bool EnableFastLane { get; set; }

        public bool EnableGooglePay { get; set; }

        public bool EnablePayLater { get; set; }

        public bool EnableVaulting { get; set; }

        public int ErrorPage { get; set; }

        public global::System.Collections.Generic.List<string> Extras { get; set; } = new global::System.Collections.Generic.List<string>();

        public string MerchantIdInPaypal { get; set; } = string.Empty;

        public string Status { get; set; } = string.Empty;
    }
}
