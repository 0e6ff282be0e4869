using System.Collections.Generic;
using Newtonsoft.Json;

namespace NorroTor.Core.Helpers.OnlineMedia.Cart
{
    /// <summary>
    /// What the cart page returns: the items to buy, those only to download, the coupon and the
    /// cart state kept for the next time.
    /// </summary>
    public sealed class OnlineMediaCartResult
    {
        [JsonProperty("buy")]
        public List<OnlineMediaKey> Buy { get; set; } = new List<OnlineMediaKey>();

        [JsonProperty("download")]
        public List<OnlineMediaKey> Download { get; set; } = new List<OnlineMediaKey>();

        [JsonProperty("coupon")]
        public string Coupon { get; set; }

        [JsonProperty("state")]
        public string State { get; set; }
    }
}
