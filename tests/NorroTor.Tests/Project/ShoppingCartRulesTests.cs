using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NorroTor.BL;
using NorroTor.BL.Project.Settings.ShoppingCart;
using NorroTor.BL.Project.Settings.ShoppingCart.Payments;
using NorroTor.BL.Project.Storage;
using Xunit;

namespace NorroTor.Tests.Project
{
    /// <summary>
    /// Every test gets a fresh instance, so each one gets its own folder under the temp path, and
    /// Dispose deletes it with its contents.
    /// </summary>
    public class ShoppingCartRulesTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "norrotor-cart-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        [Fact]
        public void PaymentShipmentTaxAndCouponAreKeptWithTheProject()
        {
            var project = InfoProject.CreateNew("Site", "Home");
            var cart = project.AdvShoppingCart;
            var taxes = new TaxConfigurationGroup { ID = "g1" };
            taxes.Configurations.Add(new TaxConfiguration { Name = "VAT", Value = 22m, Places = { "IT" } });
            cart.TaxConfigurationGroups.Add(taxes);
            var shipment = new ShipmentData { ID = "s1", Price = 7m, TaxConfigurationGroup = "g1", EnableAdditionalCountryPrices = true };
            shipment.AdditionalCountryPrices.Set(15m, "CH");
            cart.ShipmentList.Add(shipment);
            cart.PaymentList.Add(new PaypalPayment { ID = "p1", Account = "shop@example.org", TaxConfigurationGroup = "g1" });
            cart.CouponList.Add(new CouponData { Code = "SPRING", DiscountRelative = 10m, DiscountType = FixedDiscountType.Relative });

            // The assertions below read only the copy loaded back from the folder, so every value
            // they check must have been written by Save.
            ProjectStorage.Save(project, folder);
            var opened = ProjectStorage.Load(folder).AdvShoppingCart;

            // The payment comes back as its concrete PaypalPayment type, not only as a base
            // payment, so its Account can still be read.
            var payment = Assert.IsType<PaypalPayment>(opened.PaymentList.Single());
            Assert.Equal(PaymentType.Paypal, payment.GetPaymentType());
            Assert.Equal("shop@example.org", payment.Account);
            Assert.Equal(15m, opened.ShipmentList.Single().AdditionalCountryPrices.Prices["CH"]);
            // The tax group is found through the payment's TaxConfigurationGroup ID, so the link
            // by ID, not only the group itself, must survive the round trip.
            Assert.Equal(new[] { "IT" }, opened.TaxConfigurationGroups.Single(g => g.ID == payment.TaxConfigurationGroup).Configurations.Single().Places);
            Assert.Equal(new[] { "SPRING" }, opened.GetAllCoupons());
            // PricesCurrency is never set here; EUR is what a new project's cart carries through
            // saving and loading.
            Assert.Equal("EUR", opened.PricesCurrency.Code);
        }

        [Fact]
        public void CouponsAreListedByCodeOrDiscountInTheChosenDirection()
        {
            var coupons = new List<CouponData>
            {
                new CouponData { Code = "beta", DiscountRelative = 10m },
                new CouponData { Code = "Alpha", DiscountAbsolute = 25m },
                new CouponData { Code = "gamma", DiscountRelative = 15m },
            };

            coupons.Sort(new CouponDataComparer());
            Assert.Equal(new[] { "Alpha", "beta", "gamma" }, coupons.Select(c => c.Code));

            // Alpha leads although its 25 is an absolute discount and the others' are relative:
            // the discount order ranks 25 > 15 > 10.
            coupons.Sort(new CouponDataComparer { Order = CouponListOrder.Discount, Descending = true });
            Assert.Equal(new[] { "Alpha", "gamma", "beta" }, coupons.Select(c => c.Code));
        }
    }
}
