using Newtonsoft.Json.Linq;
using NorroTor.Core.Helpers.AI.Contexts;

namespace NorroTor.Core.Helpers.AI.Request
{
    /// <summary>
    /// Asks the assistant to write a new text of a kind, on a topic, in a tone, for a context.
    /// </summary>
    public class CreationRequest : AIRequest
    {
        public Context Context { get; set; }

        public CreationRequestType Type { get; set; }

        public RequestTone Tone { get; set; }

        /// <summary>
        /// What the text is about, as the user typed it.
        /// </summary>
        public string Topic { get; set; }

        public override string Action
        {
            get
            {
                return "create";
            }
        }

        protected override void AddFields(JObject body)
        {
            body["type"] = Type.ToString();
            body["tone"] = Tone.ToString();
            body["topic"] = Topic ?? string.Empty;
            if (Context != null)
            {
                body["context"] = Context.ToJson();
            }
        }
    }
}
