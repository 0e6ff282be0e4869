using System.Collections.Generic;

namespace NorroTor.Core.Helpers.AI.Contexts
{
    /// <summary>
    /// The receipt e-mail of a contact form: the title of the page the form is on.
    /// </summary>
    public class EmailFormReceiptContext : Context
    {
        public EmailFormReceiptContext(string webpageTitle)
        {
            WebpageTitle = webpageTitle;
        }

        public string WebpageTitle { get; set; }

        public override string Kind
        {
            get
            {
                return "emailFormReceipt";
            }
        }

        protected override IEnumerable<KeyValuePair<string, string>> GetFields()
        {
            return new[]
            {
                Field("webpageTitle", WebpageTitle)
            };
        }
    }
}
