using System;

namespace NorroTor.BL.Project.Helpers.Stripe
{
    /// <summary>
    /// The client of the payment provider's account service. There is no such service here:
    /// no account can be made.
    /// </summary>
    public static class StripeHelper
    {
        private static object api;

        /// <summary>The service client used for the requests.</summary>
        public static void SetApi(object client)
        {
            api = client;
        }

        /// <summary>Makes a payment account for the site (fails without the service).</summary>
        public static Account NewAccount()
        {
            throw new InvalidOperationException("No payment account service.");
        }
    }
}
