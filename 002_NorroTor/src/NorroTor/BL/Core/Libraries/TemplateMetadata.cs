using System;
using System.IO;
using Newtonsoft.Json;

namespace NorroTor.BL.Core.Libraries
{
    /// <summary>
    /// A template of the library: its id, name, category and state, and, for a project template,
    /// what the catalogue says of it.
    /// </summary>
    public partial class TemplateMetadata
    {
        public string ID { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string Category { get; set; } = string.Empty;

        public bool Active { get; set; } = true;

        public bool Hidden { get; set; }

        public bool Default { get; set; }

        public bool Highlighted { get; set; }

        /// <summary>
        /// The address of the preview image in the catalogue.
        /// </summary>
        public string Preview { get; set; }

        public int PreviewVersion { get; set; }

        public int RemoteVersion { get; set; }

        public ProjectTemplateMetadata ProjectTemplate { get; set; }

        /// <summary>
        /// The folder that holds the template's files.
        /// </summary>
        [JsonIgnore]
        public string Folder { get; set; }

        /// <summary>
        /// The path of the template's preview image (it may not exist yet).
        /// </summary>
        public string GetPreviewImage()
        {
            return Path.Combine(this.Folder ?? TemplatesLibrary.GetLibraryFolder(), "preview.png");
        }
    }

    /// <summary>
    /// What the catalogue says of a whole-project template.
    /// </summary>
    public class ProjectTemplateMetadata
    {
        public string Name { get; set; }

        public decimal Price { get; set; }

        /// <summary>
        /// Whether the user has bought the template (never known without the catalogue).
        /// </summary>
        public bool Owned { get; set; }

        /// <summary>
        /// The address of the template's page in the catalogue.
        /// </summary>
        public string Details { get; set; }

        public string LivePreviewAlternative { get; set; }
    }
}
