using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Newtonsoft.Json;

namespace NorroTor.BL.Core.Helpers.MagicSite
{
    /// <summary>
    /// The state of a site being built by the assistant; kept in a file of the application data
    /// folder so an interrupted generation can be taken up again.
    /// </summary>
    public class MagicSiteInfoData
    {
        public const string FileName = "magicsite.json";

        public string RequestId { get; set; }

        public MagicSiteStep CurrentStep { get; set; }

        public DateTime LastResponseDate { get; set; }

        public List<ChatMessage> ChatMessages { get; set; } = new List<ChatMessage>();

        public bool IsLastChatMessageFinished { get; set; } = true;

        public WebsiteInfo WebsiteInfo { get; set; }

        public TemplateResponse SuggestedTemplates { get; set; }

        public string TemplateDetails { get; set; }

        public string TemplateCode { get; set; }

        public string BlogPosts { get; set; }

        public string Products { get; set; }

        public bool BlogPostsAndProductsWithImages { get; set; }

        public List<Page> Pages { get; set; } = new List<Page>();

        public List<PageStructureResponse> PageStructures { get; set; } = new List<PageStructureResponse>();

        public SiteStructure SiteStructure { get; set; }

        public SiteProperties SiteProperties { get; set; } = new SiteProperties();

        public string TemplateSectionsContent { get; set; }

        /// <summary>
        /// Released when the blog posts and products (with images) are there.
        /// </summary>
        [JsonIgnore]
        public SemaphoreSlim BlogPostsAndProductsAvailable { get; } = new SemaphoreSlim(0);

        /// <summary>
        /// Released when the page generation threads have ended.
        /// </summary>
        [JsonIgnore]
        public SemaphoreSlim GenerationThreadsCompleted { get; } = new SemaphoreSlim(0);

        private static string FilePath
        {
            get { return Path.Combine(BLManager.AppData, FileName); }
        }

        public void SaveToDisk()
        {
            File.WriteAllText(FilePath, JsonConvert.SerializeObject(this, Formatting.Indented));
        }

        public void DeleteFromDisk()
        {
            if (File.Exists(FilePath))
            {
                File.Delete(FilePath);
            }
        }

        /// <summary>
        /// The state saved last, or null when there is none (or it can't be read).
        /// </summary>
        public static MagicSiteInfoData LoadFromDisk()
        {
            try
            {
                return File.Exists(FilePath) ? JsonConvert.DeserializeObject<MagicSiteInfoData>(File.ReadAllText(FilePath)) : null;
            }
            catch (JsonException)
            {
                return null;
            }
        }
    }
}
