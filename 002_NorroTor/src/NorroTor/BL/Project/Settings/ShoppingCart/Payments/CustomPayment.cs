using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart.Payments
{
    public class CustomPayment : AbstractPayment
    {

        /// <summary>The user's HTML code of the payment.</summary>
        public string HTMLCode { get; set; } = string.Empty;

        public override string GetHTML(bool preview, string prefix)
        {
            // A null prefix or code counts as empty. preview is ignored, and the stored HTML is
            // added as it stands.
            return (prefix ?? string.Empty) + (HTMLCode ?? string.Empty);
        }
    }
}
