using Newtonsoft.Json.Linq;

namespace NorroTor.Core.Helpers.AI.Request
{
    /// <summary>
    /// Asks the assistant to change an existing text in one way (shorten, correct, translate...).
    /// </summary>
    public class EditRequest : AIRequest
    {
        /// <summary>
        /// The text to change.
        /// </summary>
        public string Content { get; set; }

        public EditRequestType Type { get; set; }

        public override string Action
        {
            get
            {
                return "edit";
            }
        }

        protected override void AddFields(JObject body)
        {
            body["type"] = Type.ToString();
            body["content"] = Content ?? string.Empty;
        }
    }
}
