using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart.Payments
{
    /// <summary>
    /// Maps to PaymentType.PaysaferOnShop; no PaymentType value is named OnShop.
    /// </summary>
    public class OnShopPayment : AbstractPayment
    {
        public bool AutoShipment { get; set; }

        public int ConfirmationPage { get; set; }

        public int ErrorPage { get; set; }

        public string SecretKey { get; set; } = string.Empty;

        public string SkinCode { get; set; } = string.Empty;
    }
}
