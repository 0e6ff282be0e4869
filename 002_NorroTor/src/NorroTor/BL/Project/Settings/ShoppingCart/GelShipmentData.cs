using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart
{
    /// <summary>A shipment through a courier service, with the merchant's account keys.</summary>
    public class GelShipmentData : ShipmentData
    {
        public bool IsSandbox { get; set; }

        public string MerchantCode { get; set; } = string.Empty;

        public string ClientKey { get; set; } = string.Empty;

        public string ServerKey { get; set; } = string.Empty;
    }
}
