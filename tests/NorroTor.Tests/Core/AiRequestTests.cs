using NorroTor.Core.Helpers.AI.Contexts;
using NorroTor.Core.Helpers.AI.Request;
using Newtonsoft.Json.Linq;
using Xunit;

namespace NorroTor.Tests.Core
{
    public class AiRequestTests
    {
        [Fact]
        public void CreationRequestCarriesItsContextWithoutEmptyFields()
        {
            // The context starts with every field empty and only title and description are set, so
            // the remaining fields stay empty.
            WebSiteContext context = new WebSiteContext(string.Empty, string.Empty, string.Empty);
            context.Title = "Bakery";
            context.Description = "Bread every morning";
            CreationRequest request = new CreationRequest { Context = context, Type = CreationRequestType.Title, Tone = RequestTone.Friendly, Topic = "opening", Language = "English" };

            JObject body = request.ToJson();

            // ToJson names the request kind in "action"; the type and tone enums are sent by their
            // names.
            Assert.Equal("create", (string)body["action"]);
            Assert.Equal("Title", (string)body["type"]);
            Assert.Equal("Friendly", (string)body["tone"]);
            Assert.Equal("English", (string)body["language"]);
            Assert.Equal("website", (string)body["context"]["type"]);
            Assert.Equal("Bakery", (string)body["context"]["title"]);
            // A field that was never set must be absent from the JSON, not sent as an empty
            // string.
            Assert.Null(body["context"]["category"]);
            // ToString lists only the set fields, each as "name: value", in the order title then
            // description, joined by Environment.NewLine.
            Assert.Equal("title: Bakery" + System.Environment.NewLine + "description: Bread every morning", context.ToString());
        }

        [Fact]
        public void EditRequestSendsTheTextToChange()
        {
            JObject body = new EditRequest { Content = "Hello", Type = EditRequestType.Shorten }.ToJson();

            Assert.Equal("edit", (string)body["action"]);
            Assert.Equal("Shorten", (string)body["type"]);
            Assert.Equal("Hello", (string)body["content"]);
            // Language was never set on the edit request, so its key must be left out.
            Assert.Null(body["language"]);
        }
    }
}
