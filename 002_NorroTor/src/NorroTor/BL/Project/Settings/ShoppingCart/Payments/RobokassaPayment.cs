using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart.Payments
{
    /// <summary>
    /// Maps to PaymentType.Robokassa, and has no confirmation or error page.
    /// </summary>
    public class RobokassaPayment : AbstractPayment
    {
        public bool IsSandboxAccount { get; set; }

        public string UserLogin { get; set; } = string.Empty;

        public string UserPassword { get; set; } = string.Empty;
    }
}
