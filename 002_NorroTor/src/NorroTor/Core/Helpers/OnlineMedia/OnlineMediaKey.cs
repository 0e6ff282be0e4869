using System;
using Newtonsoft.Json;

namespace NorroTor.Core.Helpers.OnlineMedia
{
    /// <summary>
    /// Names one stock media item: the library it comes from and its id there. Two keys are equal
    /// when both parts are.
    /// </summary>
    public sealed class OnlineMediaKey : IEquatable<OnlineMediaKey>
    {
        public OnlineMediaKey()
        {
        }

        public OnlineMediaKey(string provider, string id)
        {
            Provider = provider;
            Id = id;
        }

        [JsonProperty("provider")]
        public string Provider { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }

        public bool Equals(OnlineMediaKey other)
        {
            return other != null && Provider == other.Provider && Id == other.Id;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as OnlineMediaKey);
        }

        public override int GetHashCode()
        {
            return (Provider ?? string.Empty).GetHashCode() * 31 + (Id ?? string.Empty).GetHashCode();
        }

        public override string ToString()
        {
            return Provider + ":" + Id;
        }
    }
}
