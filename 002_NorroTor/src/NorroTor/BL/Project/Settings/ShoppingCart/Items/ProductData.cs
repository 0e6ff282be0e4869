using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart.Items
{
    /// <summary>
    /// A product in the cart's element tree. All text members start empty and all lists and
    /// dictionaries empty, not null.
    /// </summary>
    public class ProductData : ElementData
    {
        /// <summary>A product is the product element of the cart's tree (a category is the default).</summary>
        public ProductData()
        {
            Type = ShoppingCartElementType.Product;
        }

        public global::System.Collections.Generic.List<string> AllSubOptions { get; set; } = new global::System.Collections.Generic.List<string>();

        public int AvailabilityWarningItemsNumber { get; set; }

        public string Brand { get; set; } = string.Empty;

        /// <summary>The product's properties (colour, size ...) by name, with their values.</summary>
        public global::System.Collections.Generic.Dictionary<string, string> Properties { get; set; } = new global::System.Collections.Generic.Dictionary<string, string>();

        public string Description { get; set; } = string.Empty;

        /// <summary>
        /// Each discount date has its own Active flag; an unset date holds DateTime.MinValue.
        /// </summary>
        public global::System.DateTime DiscountEndDate { get; set; }

        public bool DiscountEndDateActive { get; set; }

        public global::System.DateTime DiscountStartDate { get; set; }

        public bool DiscountStartDateActive { get; set; }

        public bool Edited { get; set; }

        public bool EnableMinQty { get; set; }

        public bool EnableQuantityDiscount { get; set; }

        public decimal FixedDiscountAbsolute { get; set; }

        public string FixedDiscountCoupon { get; set; } = string.Empty;

        public bool FixedDiscountCouponEnabled { get; set; }

        public decimal FixedDiscountRelative { get; set; }

        /// <summary>
        /// Decimal, so part of a year can be stored, e.g. 1.5.
        /// </summary>
        public decimal GuaranteeYears { get; set; }

        public bool Hidden { get; set; }

        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Common.VisualMedia> Images { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Common.VisualMedia>();

        public global::System.DateTime LastDownloadTime { get; set; }

        /// <summary>
        /// The only reference member left null by default, so readers must check it.
        /// </summary>
        public global::NorroTor.BL.Project.Common.InfoLink.InfoLink Link { get; set; }

        public decimal LowestPrice { get; set; }

        /// <summary>
        /// Decimal while AvailableItems and PendingItems are ints.
        /// </summary>
        public decimal MinQty { get; set; }

        public string Model { get; set; } = string.Empty;

        public bool New { get; set; }

        public int PendingItems { get; set; }

        public decimal Price { get; set; }

        public bool ProducerGuarantee { get; set; }

        public global::NorroTor.BL.Project.Common.ProductPageLinkType ProductPageLinkType { get; set; }

        public string SKU { get; set; } = string.Empty;

        public bool ShowLowestPrice { get; set; }

        public bool ShowThumbsInShowBox { get; set; }

        public string Slug { get; set; } = string.Empty;

        public string TagDescription { get; set; } = string.Empty;

        public string TagKeywords { get; set; } = string.Empty;

        public string TagTitle { get; set; } = string.Empty;

        public bool TagTitleEnabled { get; set; }

        public string TaxConfigurationGroup { get; set; } = string.Empty;

        public decimal Weight { get; set; }

        public int ImagesMaxHeight { get; set; }

        public int ImagesMaxWidth { get; set; }

        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Settings.ShoppingCart.ProductOption> ProductOptions { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Settings.ShoppingCart.ProductOption>();

        public global::NorroTor.BL.Project.Settings.ShoppingCart.Items.ProductAvailabilityType AvailabilityType { get; set; }

        /// <summary>
        /// Selects the entry of AvailableDeliveryMethods that DeliveryMethod returns. Unset, it
        /// holds value 0, which is Digital.
        /// </summary>
        public global::NorroTor.BL.Project.Settings.ShoppingCart.ProductDeliveryMethods.ProductDeliveryMethodType DeliveryType { get; set; }

        /// <summary>
        /// FixedAvailability and RealAvailability both start as Available, value 0.
        /// </summary>
        public global::NorroTor.BL.Project.Settings.ShoppingCart.Items.ProductAvailability FixedAvailability { get; set; }

        public global::NorroTor.BL.Project.Settings.ShoppingCart.FixedDiscountType FixedDiscountType { get; set; }

        public global::NorroTor.BL.Project.Settings.ShoppingCart.Items.ProductAvailability RealAvailability { get; set; }

        /// <summary>The tabs of the description on the product's page.</summary>
        public global::NorroTor.BL.Project.Objects.ObjectText ProductPageDescription { get; set; } = new global::NorroTor.BL.Project.Objects.ObjectText();

        /// <summary>The price tiers: from a minimum quantity, a value.</summary>
        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Settings.ShoppingCart.MinimumValuePair> QuantityDiscounts { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Settings.ShoppingCart.MinimumValuePair>();

        /// <summary>The number of items still available.</summary>
        public int AvailableItems { get; set; }

        /// <summary>The settings of each delivery method, kept also for the method not in use.</summary>
        public global::System.Collections.Generic.Dictionary<global::NorroTor.BL.Project.Settings.ShoppingCart.ProductDeliveryMethods.ProductDeliveryMethodType, global::NorroTor.BL.Project.Settings.ShoppingCart.ProductDeliveryMethods.ProductDeliveryMethod> AvailableDeliveryMethods { get; set; } = new global::System.Collections.Generic.Dictionary<global::NorroTor.BL.Project.Settings.ShoppingCart.ProductDeliveryMethods.ProductDeliveryMethodType, global::NorroTor.BL.Project.Settings.ShoppingCart.ProductDeliveryMethods.ProductDeliveryMethod>();

        /// <summary>The delivery method that DeliveryType selects (physical when none is stored).</summary>
        [Newtonsoft.Json.JsonIgnore]
        public global::NorroTor.BL.Project.Settings.ShoppingCart.ProductDeliveryMethods.ProductDeliveryMethod DeliveryMethod
        {
            // Not serialized: the stored state is DeliveryType plus AvailableDeliveryMethods.
            get
            {
                global::NorroTor.BL.Project.Settings.ShoppingCart.ProductDeliveryMethods.ProductDeliveryMethod method;
                // With no entry for DeliveryType, each call builds a new PhysicalDelivery that is
                // not stored. Changes to it are lost, and its Type is Physical whatever
                // DeliveryType says.
                return AvailableDeliveryMethods.TryGetValue(DeliveryType, out method) ? method : new global::NorroTor.BL.Project.Settings.ShoppingCart.ProductDeliveryMethods.PhysicalDelivery();
            }
        }

        /// <summary>Stores the settings of a delivery method, in place of the ones of its type.</summary>
        public void SetDeliveryMethodInstance(global::NorroTor.BL.Project.Settings.ShoppingCart.ProductDeliveryMethods.ProductDeliveryMethod method)
        {
            // Keyed by the method's own Type, so a second method of that type replaces the first,
            // and DeliveryType is left unchanged. A null method throws.
            AvailableDeliveryMethods[method.Type] = method;
        }

        /// <summary>Releases the product's pictures and files.</summary>
        public void RemoveSources()
        {
            // Calls Remove on each container that SourceContainerWalker finds in this product.
            foreach (var container in global::NorroTor.BL.Project.Storage.Helpers.SourceContainerWalker.FindAll(this))
                container.Remove();
        }
    }
}
