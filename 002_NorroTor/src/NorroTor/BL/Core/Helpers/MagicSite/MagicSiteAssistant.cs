using System;
using System.Collections.Generic;

namespace NorroTor.BL.Core.Helpers.MagicSite
{
    /// <summary>
    /// The client of the site assistant service (an AI service that plans and writes sites). The
    /// service can't be had: every request fails with "not signed in", which the adapter hands to
    /// the page as an error; no token can be bought.
    /// </summary>
    public class MagicSiteAssistant
    {
        public const string NotSignedIn = "NotSignedIn";

        private readonly string licenceId;

        public MagicSiteAssistant(string licenceId)
        {
            this.licenceId = licenceId;
        }

        public string RequestId { get; private set; }

        public void SetRequestId(string requestId)
        {
            this.RequestId = requestId;
        }

        public void FulfillRequestId()
        {
            this.RequestId = null;
        }

        public void BuyMagicSiteToken()
        {
            throw new InvalidOperationException(NotSignedIn);
        }

        public ChatResponse SendChatMessage(List<ChatMessage> messages, string firstName, Action<ChunkType, string> onChunk, Action onCompleted, string draft)
        {
            throw new InvalidOperationException(NotSignedIn);
        }

        public TemplateResponse GetSuggestedTemplates(WebsiteInfo info, List<ChatMessage> messages, string draft)
        {
            throw new InvalidOperationException(NotSignedIn);
        }

        public PagesResponse GetSuggestedPages(WebsiteInfo info, string templateId)
        {
            throw new InvalidOperationException(NotSignedIn);
        }

        public string GetSectionsContent(WebsiteInfo info, string website, List<Page> pages, string templateId, string draft)
        {
            throw new InvalidOperationException(NotSignedIn);
        }

        public SiteStructureResponse GetSitePropertiesAndStructure(WebsiteInfo info, string website, List<Page> pages, string templateId)
        {
            throw new InvalidOperationException(NotSignedIn);
        }

        public PageStructureResponse GetPageObjectsAndSections(PageStructure page, WebsiteInfo info, string website, string pages, List<Page> choosedPages, string templateId, string draft)
        {
            throw new InvalidOperationException(NotSignedIn);
        }
    }
}
