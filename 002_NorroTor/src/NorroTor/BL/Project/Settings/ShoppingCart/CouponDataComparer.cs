using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart
{
    /// <summary>Sorts coupons by code, discount or validity dates, ascending or descending.</summary>
    public class CouponDataComparer : IComparer<CouponData>
    {
        public CouponListOrder Order { get; set; } = CouponListOrder.Caption;

        public bool Descending { get; set; }

        public int Compare(CouponData x, CouponData y)
        {
            // The same reference, including both null, is equal.
            if (ReferenceEquals(x, y))
                return 0;
            // Nulls return before Descending is applied, so they sort first in both directions.
            if (x == null)
                return -1;
            if (y == null)
                return 1;
            int result;
            switch (Order)
            {
                case CouponListOrder.Discount:
                    // Relative and absolute discounts are summed, e.g. relative 10 plus absolute 5
                    // ranks as 15, the same as absolute 15 alone.
                    result = (x.DiscountRelative + x.DiscountAbsolute).CompareTo(y.DiscountRelative + y.DiscountAbsolute);
                    break;
                case CouponListOrder.EffectiveFromDate:
                    result = x.StartDate.CompareTo(y.StartDate);
                    break;
                case CouponListOrder.EffectiveUntilDate:
                    result = x.EndDate.CompareTo(y.EndDate);
                    break;
                // Caption and any order not listed compare codes ignoring case.
                default:
                    result = string.Compare(x.Code, y.Code, StringComparison.OrdinalIgnoreCase);
                    break;
            }
            // Descending flips only comparisons between two non-null coupons.
            return Descending ? -result : result;
        }
    }
}
