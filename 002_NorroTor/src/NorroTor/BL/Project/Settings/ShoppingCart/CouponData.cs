using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart
{
    /// <summary>
    /// A discount coupon. Each date has its own Active flag, and an unset date holds
    /// DateTime.MinValue.
    /// </summary>
    public class CouponData
    {
        public decimal Amount { get; set; }

        public bool ApplyDiscountOnShippingAndPayment { get; set; }

        public string Code { get; set; } = string.Empty;

        public decimal DiscountAbsolute { get; set; }

        public decimal DiscountRelative { get; set; }

        public global::System.DateTime EndDate { get; set; }

        public bool EndDateActive { get; set; }

        public global::System.DateTime StartDate { get; set; }

        public bool StartDateActive { get; set; }

        public global::NorroTor.BL.Project.Settings.ShoppingCart.DiscountConditions DiscountCondition { get; set; }

        public global::NorroTor.BL.Project.Settings.ShoppingCart.FixedDiscountType DiscountType { get; set; }
    }
}
