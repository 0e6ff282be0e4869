using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart.Payments
{
    public class AbstractPayment : ICloneable
    {
        public global::System.Collections.Generic.List<string> AvailableCountries { get; set; } = new global::System.Collections.Generic.List<string>();

        public string Description { get; set; } = string.Empty;

        public string EmailMessage { get; set; } = string.Empty;

        public bool EnableAvailableCountries { get; set; }

        public string ID { get; set; } = string.Empty;

        public bool IsDirectPayment { get; set; }

        public string Name { get; set; } = string.Empty;

        public decimal PercentualPrice { get; set; }

        public decimal Price { get; set; }

        public string TaxConfigurationGroup { get; set; } = string.Empty;

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        public global::NorroTor.BL.Project.Settings.ShoppingCart.Payments.PaymentPriceType PriceType { get; set; }
    }
}
