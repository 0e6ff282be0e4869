using Newtonsoft.Json;

namespace NorroTor.Core.Helpers.OnlineMedia
{
    /// <summary>
    /// A stock media item the user may download (bought, or free): its key and the address of its
    /// full-size file.
    /// </summary>
    public sealed class OnlineMedia
    {
        [JsonProperty("key")]
        public OnlineMediaKey Key { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }

        /// <summary>
        /// The file name the item is saved under.
        /// </summary>
        [JsonProperty("fileName")]
        public string FileName { get; set; }
    }
}
