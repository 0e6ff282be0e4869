using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart.Payments
{
    /// <summary>
    /// Maps to PaymentType.Stripe. AccountId and AccountKey start empty, and IsSandboxAccount
    /// starts false.
    /// </summary>
    public class StripePayment : AbstractPayment
    {
        public string AccountId { get; set; } = string.Empty;

        public string AccountKey { get; set; } = string.Empty;

        public bool AutoShipment { get; set; }

        /// <summary>The account is a test account (no real payments).</summary>
        public bool IsSandboxAccount { get; set; }

        public int ConfirmationPage { get; set; }

        public int ErrorPage { get; set; }
    }
}
