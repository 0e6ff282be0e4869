using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace NorroTor.Core.Helpers
{
    /// <summary>
    /// Reads JSON objects into dictionaries.
    /// </summary>
    public static class JSONHelper
    {
        /// <summary>
        /// The JSON object in <paramref name="json"/> as a <see cref="Dictionary{TKey, TValue}"/>
        /// of string keys: nested objects become dictionaries too, arrays stay <see cref="JArray"/>s
        /// and plain values become their .NET values (string, bool, long, double, null).
        /// </summary>
        public static IDictionary<string, object> DeserializeDictionary(string json)
        {
            return ToDictionary(JObject.Parse(json));
        }

        private static Dictionary<string, object> ToDictionary(JObject jObject)
        {
            Dictionary<string, object> result = new Dictionary<string, object>();
            foreach (KeyValuePair<string, JToken> property in jObject)
            {
                result[property.Key] = ToValue(property.Value);
            }
            return result;
        }

        private static object ToValue(JToken token)
        {
            if (token is JObject)
            {
                return ToDictionary((JObject)token);
            }
            if (token is JValue)
            {
                return ((JValue)token).Value;
            }
            return token;
        }
    }
}
