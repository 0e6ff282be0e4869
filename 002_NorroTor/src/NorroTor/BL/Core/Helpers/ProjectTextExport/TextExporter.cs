using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using NorroTor.BL.Core.FileCreation;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SiteElements;

namespace NorroTor.BL.Core.Helpers.ProjectTextExport
{
    /// <summary>
    /// Writes the texts of a project to a plain text file: the pages' content, or their SEO
    /// fields (title, description, keywords).
    /// </summary>
    public class TextExporter
    {
        private readonly InfoProject project;

        public TextExporter(InfoProject project)
        {
            this.project = project;
        }

        /// <summary>
        /// Each page's name followed by the text of its objects (HTML tags removed).
        /// </summary>
        public void SaveContentText(string path)
        {
            StringBuilder text = new StringBuilder();
            foreach (InfoPage page in WebsiteBuildingEngine.GetPages(this.project))
            {
                text.AppendLine("# " + page.Label);
                GridPage gridPage = page as GridPage;
                if (gridPage != null)
                {
                    foreach (IHtmlContent content in gridPage.Objects.OfType<IHtmlContent>())
                    {
                        string plain = WebUtility.HtmlDecode(Regex.Replace(content.GetHtml() ?? string.Empty, "<[^>]*>", " "));
                        plain = Regex.Replace(plain, @"\s+", " ").Trim();
                        if (plain.Length > 0)
                        {
                            text.AppendLine(plain);
                        }
                    }
                }
                text.AppendLine();
            }
            File.WriteAllText(path, text.ToString(), Encoding.UTF8);
        }

        /// <summary>
        /// The site's title and description, then each page's title, description and keywords.
        /// </summary>
        public void SaveSEOText(string path)
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine(this.project.WebsiteTitle);
            text.AppendLine(this.project.WebsiteDescription);
            text.AppendLine();
            foreach (InfoPage page in WebsiteBuildingEngine.GetPages(this.project))
            {
                text.AppendLine("# " + page.Label);
                text.AppendLine(string.IsNullOrEmpty(page.Title) ? page.Label : page.Title);
                text.AppendLine(page.Properties.Description);
                text.AppendLine(page.Properties.Keywords);
                text.AppendLine();
            }
            File.WriteAllText(path, text.ToString(), Encoding.UTF8);
        }
    }
}
