// Stand-in for the client of the online media shop (a paid stock media server that can't be had):
// it buys nothing and downloads nothing; every call fails as "service not available".
using System;
using System.Collections.Generic;

namespace NorroTor.Core.Helpers.OnlineMedia
{
    /// <summary>
    /// The online media shop: buying items and getting the download addresses of items.
    /// </summary>
    public static class OnlineMediaAPI
    {
        /// <summary>
        /// Buys the items (with a coupon) and returns them ready for download; the stand-in always
        /// refuses.
        /// </summary>
        public static IReadOnlyCollection<OnlineMedia> Buy(List<OnlineMediaKey> keys, string coupon)
        {
            throw new InvalidOperationException("The online media service is not available.");
        }

        /// <summary>
        /// Returns the download addresses of items already owned or free; the stand-in always fails.
        /// </summary>
        public static IEnumerable<OnlineMedia> Download(List<OnlineMediaKey> keys)
        {
            throw new InvalidOperationException("The online media service is not available.");
        }
    }
}
