using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace NorroTor.Core.Helpers.AI.Request
{
    /// <summary>
    /// A request to the AI assistant service: the JSON body that the assistant client sends.
    /// </summary>
    public abstract class AIRequest
    {
        /// <summary>
        /// The language the answer is written in.
        /// </summary>
        public string Language { get; set; }

        /// <summary>
        /// What is asked: "create" or "edit".
        /// </summary>
        public abstract string Action { get; }

        /// <summary>
        /// Adds the fields of this kind of request to the body.
        /// </summary>
        protected abstract void AddFields(JObject body);

        /// <summary>
        /// Builds the request body: the action, the language and the request's own fields.
        /// </summary>
        public JObject ToJson()
        {
            JObject body = new JObject();
            body["action"] = Action;
            if (!string.IsNullOrEmpty(Language))
            {
                body["language"] = Language;
            }
            AddFields(body);
            return body;
        }

        public override string ToString()
        {
            return ToJson().ToString(Formatting.None);
        }
    }
}
