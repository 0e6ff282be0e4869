using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart
{
    /// <summary>A shipment the customer can follow at a tracking address.</summary>
    public class TrackingShipmentData : ShipmentData
    {
        public string TrackingUrl { get; set; } = string.Empty;
    }
}
