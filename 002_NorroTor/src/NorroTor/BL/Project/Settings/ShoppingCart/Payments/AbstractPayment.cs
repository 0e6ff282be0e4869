using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart.Payments
{
    /// <summary>
    /// The base of all payment settings. It can be created directly, and its GetHTML returns an
    /// empty string unless a subclass overrides it.
    /// </summary>
    public class AbstractPayment : ICloneable
    {
        public global::System.Collections.Generic.List<string> AvailableCountries { get; set; } = new global::System.Collections.Generic.List<string>();

        public string Description { get; set; } = string.Empty;

        /// <summary>The payment's picture (e.g. the provider's logo).</summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer Image { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        /// <summary>
        /// Maps each exact payment class to its provider. PostponedPayment and any class not listed
        /// here map to None.
        /// </summary>
        private static readonly global::System.Collections.Generic.Dictionary<global::System.Type, PaymentType> Types = new global::System.Collections.Generic.Dictionary<global::System.Type, PaymentType>
        {
            { typeof(AutoPayPayment), PaymentType.AutoPay },
            { typeof(AxaiPayPayment), PaymentType.Axaipay },
            { typeof(CustomPayment), PaymentType.Custom },
            { typeof(GestPayPayment), PaymentType.GestPay },
            { typeof(HyperPayPayment), PaymentType.HyperPay },
            { typeof(OnShopPayment), PaymentType.PaysaferOnShop },
            { typeof(PayTabsPayment), PaymentType.PayTabs },
            { typeof(PayUPayment), PaymentType.PayU },
            { typeof(PaypalPayment), PaymentType.Paypal },
            { typeof(PaypalCPPayment), PaymentType.PaypalCP },
            { typeof(RobokassaPayment), PaymentType.Robokassa },
            { typeof(StancerPayment), PaymentType.Stancer },
            { typeof(StripePayment), PaymentType.Stripe },
            { typeof(SycaPayPayment), PaymentType.SycaPay },
        };

        /// <summary>The provider of the payment (None for one paid later, e.g. by bank transfer).</summary>
        public PaymentType GetPaymentType()
        {
            PaymentType type;
            // The lookup uses the exact runtime type, so a class derived from a listed one is not
            // matched and gets None.
            return Types.TryGetValue(GetType(), out type) ? type : PaymentType.None;
        }

        /// <summary>The HTML the payment adds to the order page ('preview' for the editor's preview; 'prefix' before it).</summary>
        public virtual string GetHTML(bool preview, string prefix)
        {
            // Base payments add no HTML; subclasses that need markup override this.
            return string.Empty;
        }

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
            // Goes through ProjectCloner.DeepClone, so subclass members follow whatever that
            // cloner copies.
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        public global::NorroTor.BL.Project.Settings.ShoppingCart.Payments.PaymentPriceType PriceType { get; set; }

        /// <summary>Releases the payment's picture.</summary>
        public void RemoveSources()
        {
            // A null Image throws here.
            Image.Remove();
        }
    }
}
