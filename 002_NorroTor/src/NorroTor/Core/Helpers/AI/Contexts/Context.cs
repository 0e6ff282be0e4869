using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace NorroTor.Core.Helpers.AI.Contexts
{
    /// <summary>
    /// What the AI assistant is told about the place the text is for (site, page, post, product...).
    /// A context is a named set of fields; empty fields are left out of the request.
    /// </summary>
    public abstract class Context
    {
        /// <summary>
        /// The kind of context, as sent to the assistant.
        /// </summary>
        public abstract string Kind { get; }

        /// <summary>
        /// The fields in the order they are sent.
        /// </summary>
        protected abstract IEnumerable<KeyValuePair<string, string>> GetFields();

        protected static KeyValuePair<string, string> Field(string name, string value)
        {
            return new KeyValuePair<string, string>(name, value);
        }

        /// <summary>
        /// The context as the JSON object of the request: its kind and its non-empty fields.
        /// </summary>
        public JObject ToJson()
        {
            JObject json = new JObject();
            json["type"] = Kind;
            foreach (KeyValuePair<string, string> field in GetFields().Where(f => !string.IsNullOrEmpty(f.Value)))
            {
                json[field.Key] = field.Value;
            }
            return json;
        }

        /// <summary>
        /// One "name: value" line per non-empty field (the prompt shown in the assistant's history).
        /// </summary>
        public override string ToString()
        {
            return string.Join(Environment.NewLine, GetFields().Where(f => !string.IsNullOrEmpty(f.Value)).Select(f => f.Key + ": " + f.Value));
        }
    }
}
