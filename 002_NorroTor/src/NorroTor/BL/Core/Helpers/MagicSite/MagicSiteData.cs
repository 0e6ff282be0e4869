using System;
using System.Collections.Generic;
using System.Threading;
using Newtonsoft.Json;

// The data the site assistant (MagicSite) exchanges with its service, as the service's JSON
// names them (lower case, underscores).
namespace NorroTor.BL.Core.Helpers.MagicSite
{
    /// <summary>
    /// With Newtonsoft's default settings, enum values are written and read as their numbers, so
    /// inserting or reordering members changes the exchanged data.
    /// </summary>
    public enum PageType
    {
        Index,
        HomePage,
        ContentPage,
        Blog,
        BlogDetails,
        BlogPost,
        PostPage,
        AllPostsList,
        CategoryPostList,
        BlogCategoryWithPostList,
        EComm,
        ProductCategoryPage,
        ProductDetailPage
    }

    public enum ChunkType
    {
        Chunk,
        Wait,
        End
    }

    public enum TitleHeading
    {
        h1,
        h2,
        h3,
        h4,
        h5,
        h6
    }

    public enum SocialName
    {
        fb,
        tw,
        pn,
        yt,
        In,
        li,
        vine
    }

    /// <summary>
    /// The steps of a site built by the assistant, in order.
    /// </summary>
    public enum MagicSiteStep
    {
        None,
        Chat,
        WaitingForWebsiteInfo,
        TemplateChoice,
        BuildingTemplatePlanningPages,
        WaitingForThemeGeneration,
        BuildingPages,
        BuildingPagesContent,
        SitePagesStructured,
        WaitingForBuildingTheWebsite,
        Confirm,
        MagicSiteWebsiteGenerated,
        ready
    }

    public class ImageData
    {
        public string url { get; set; }

        public string alt { get; set; }
    }

    public class Social
    {
        public SocialName name { get; set; }

        public string url { get; set; }
    }

    public class Page
    {
        public string name { get; set; }

        public string title { get; set; }

        public string description { get; set; }

        public string keywords { get; set; }

        public PageType type { get; set; }

        public string file_name { get; set; }

        public string folder { get; set; }

        public string full_file_name { get; set; }

        /// <summary>
        /// A page without parent_id in the JSON reads as 0.
        /// </summary>
        public int parent_id { get; set; }

        public bool hidden { get; set; }
    }

    public class PageStructure
    {
        public string name { get; set; }

        public string title { get; set; }

        public string description { get; set; }

        /// <summary>
        /// Starts empty so a response without the field gives an empty list; an explicit JSON null
        /// still sets it to null.
        /// </summary>
        public List<string> keywords { get; set; } = new List<string>();

        public string page_name { get; set; }

        public string full_file_name { get; set; }
    }

    public class SiteStructure
    {
        public List<PageStructure> pages { get; set; } = new List<PageStructure>();
    }

    public class SiteProperties
    {
        public string language { get; set; }

        public string website_name { get; set; }

        public string website_title { get; set; }

        public NorroTor.BL.Project.Settings.Seo.Address address_info { get; set; }

        public List<NorroTor.BL.Project.Settings.Seo.OpeningHour> opening_hours { get; set; }

        public string website_description { get; set; }

        /// <summary>
        /// The site's language as the editor's language codes write it (upper case, two
        /// letters); English when none is given.
        /// </summary>
        public string GetW5LanguageCode()
        {
            // An empty or missing language falls back to English.
            string code = string.IsNullOrEmpty(this.language) ? "en" : this.language;
            // Keeps the first two letters: "fr-FR" gives "FR", "de" gives "DE", a one-letter code
            // stays one letter.
            return (code.Length > 2 ? code.Substring(0, 2) : code).ToUpperInvariant();
        }
    }

    public class SiteStructureResponse
    {
        public SiteStructure site_structure { get; set; }

        public SiteProperties site_properties { get; set; }
    }

    public class Element
    {
        public string id { get; set; }

        public string content { get; set; }

        public ImageData image { get; set; }

        public string link { get; set; }

        public TitleHeading text_style { get; set; }

        public List<Social> socials { get; set; } = new List<Social>();
    }

    public class Placeholder
    {
        public string id { get; set; }

        public string content { get; set; }
    }

    public class SectionsContentResponse
    {
        public List<Placeholder> placeholders { get; set; } = new List<Placeholder>();

        public List<Element> header { get; set; } = new List<Element>();

        public List<Element> footer { get; set; } = new List<Element>();

        public List<Element> sidebar { get; set; } = new List<Element>();

        public List<Element> stickybar { get; set; } = new List<Element>();
    }

    public class PageStructureResponse
    {
        public string page_name { get; set; }

        public string full_file_name { get; set; }

        public string sections { get; set; }

        public string objects { get; set; }

        public string page_sections { get; set; }

        public string page_objects { get; set; }

        /// <summary>
        /// Set once the page has been built into the project.
        /// </summary>
        [JsonIgnore]
        public bool SuccessfullyProcessed { get; set; }

        /// <summary>
        /// Released when the page has been processed (built or skipped).
        /// </summary>
        [JsonIgnore]
        public SemaphoreSlim PageProcessed { get; set; } = new SemaphoreSlim(0);
    }

    public class Template
    {
        public string id { get; set; }

        public string name { get; set; }

        public string description { get; set; }

        public string preview { get; set; }
    }

    public class TemplateResponse
    {
        public string call_id { get; set; }

        public string response_id { get; set; }

        public List<Template> templates { get; set; } = new List<Template>();

        /// <summary>
        /// Has no initial value, unlike templates: null when the response leaves it out.
        /// </summary>
        public List<List<Template>> all_templates { get; set; }
    }

    public class BlogPost
    {
        public string title { get; set; }

        public string category { get; set; }

        public string description { get; set; }

        public ImageData image { get; set; }
    }

    public class BlogPostList
    {
        public List<BlogPost> blog_posts { get; set; } = new List<BlogPost>();
    }

    public class PagesResponse
    {
        public List<Page> pages { get; set; } = new List<Page>();

        public string blog_posts { get; set; }

        public string products { get; set; }
    }

    public class WebsiteInfo
    {
        public string status { get; set; }

        public string name { get; set; }

        public string description { get; set; }

        public string language { get; set; }
    }

    public class ChatMessage
    {
        public string id { get; set; }

        public string role { get; set; }

        public string type { get; set; }

        public string content { get; set; }

        /// <summary>
        /// type is ignored; two messages are equal when id, role and content match.
        /// </summary>
        public override bool Equals(object obj)
        {
            ChatMessage other = obj as ChatMessage;
            return other != null && other.id == this.id && other.role == this.role && other.content == this.content;
        }

        public override int GetHashCode()
        {
            // role is left out of the hash; equal messages still share id and content, so they
            // hash alike. Changing id or content while the message is in a hash set or used as a
            // key leaves it under its old hash.
            return (this.id ?? string.Empty).GetHashCode() ^ (this.content ?? string.Empty).GetHashCode();
        }
    }

    public class ChatResponse
    {
        public string message { get; set; }

        public WebsiteInfo website_info { get; set; }
    }

    public class MagicSiteInit
    {
        public string language { get; set; }

        public string username { get; set; }

        public string avatar { get; set; }

        public string version { get; set; }

        public string edition { get; set; }

        public int availableGenerations { get; set; }
    }
}
