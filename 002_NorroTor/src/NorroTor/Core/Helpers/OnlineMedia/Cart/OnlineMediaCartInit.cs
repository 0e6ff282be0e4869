using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace NorroTor.Core.Helpers.OnlineMedia.Cart
{
    /// <summary>
    /// What the cart page starts with: the language, the requested items, the saved cart state
    /// and the licence key.
    /// </summary>
    public sealed class OnlineMediaCartInit
    {
        public OnlineMediaCartInit(string language, IEnumerable<OnlineMediaKey> keys, string state, string apiKey)
        {
            Language = language;
            Keys = keys == null ? new List<OnlineMediaKey>() : keys.ToList();
            State = state;
            ApiKey = apiKey;
        }

        [JsonProperty("language")]
        public string Language { get; private set; }

        [JsonProperty("keys")]
        public List<OnlineMediaKey> Keys { get; private set; }

        [JsonProperty("state")]
        public string State { get; private set; }

        [JsonProperty("apiKey")]
        public string ApiKey { get; private set; }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
