using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Ionic.Zip;
using Newtonsoft.Json;

namespace NorroTor.BL.Core.Libraries
{
    /// <summary>
    /// The templates kept in the application data folder (one folder each) and imported from or
    /// exported to template files. The online catalogue (project templates to download or buy)
    /// can't be reached from here: it lists nothing and nothing can be bought or downloaded.
    /// </summary>
    public partial class TemplatesLibrary
    {
        public const string MetadataFileName = "metadata.json";
        public const string TemplateFileName = "template.json";

        private readonly List<TemplateMetadata> templates = new List<TemplateMetadata>();

        public TemplatesLibrary()
        {
            this.Load();
        }

        public static string GetLibraryFolder()
        {
            return Path.Combine(BLManager.AppData, "Templates");
        }

        public List<TemplateMetadata> Templates
        {
            get { return this.templates; }
        }

        /// <summary>
        /// Reads the templates found in the library folder.
        /// </summary>
        public void Load()
        {
            this.templates.Clear();
            string folder = GetLibraryFolder();
            if (!Directory.Exists(folder))
            {
                return;
            }
            foreach (string templateFolder in Directory.GetDirectories(folder))
            {
                string path = Path.Combine(templateFolder, MetadataFileName);
                TemplateMetadata metadata;
                try
                {
                    metadata = File.Exists(path) ? JsonConvert.DeserializeObject<TemplateMetadata>(File.ReadAllText(path)) : null;
                }
                catch (JsonException)
                {
                    // A template whose description can't be read is left out of the library.
                    metadata = null;
                }
                if (metadata != null)
                {
                    metadata.Folder = templateFolder;
                    this.templates.Add(metadata);
                }
            }
        }

        public List<string> GetCategories()
        {
            return this.templates.Select(t => t.Category).Where(c => !string.IsNullOrEmpty(c)).Distinct().OrderBy(c => c).ToList();
        }

        public IEnumerable<TemplateMetadata> GetTemplates(string category)
        {
            return this.templates.Where(t => string.Equals(t.Category, category, StringComparison.OrdinalIgnoreCase));
        }

        public TemplateMetadata GetTemplateMetadataByID(string id, bool includeHidden)
        {
            return this.templates.FirstOrDefault(t => t.ID == id);
        }

        /// <summary>
        /// Highlighted templates first, then by name.
        /// </summary>
        public static int TemplatesCompare(TemplateMetadata a, TemplateMetadata b)
        {
            int byHighlight = b.Highlighted.CompareTo(a.Highlighted);
            return byHighlight != 0 ? byHighlight : string.Compare(a.Name, b.Name, StringComparison.CurrentCultureIgnoreCase);
        }

        public string GetProjectTemplatesFolder()
        {
            return Path.Combine(BLManager.AppData, "ProjectTemplates");
        }

        /// <summary>
        /// Whether the user owns a catalogue project template: never known without the catalogue.
        /// </summary>
        public bool OwnedProjectTemplate(string id)
        {
            return false;
        }

        /// <summary>
        /// Buying is paid with the account's credits through the catalogue; no credits are there
        /// without it, so the purchase is refused.
        /// </summary>
        public void BuyProject(string id)
        {
            throw new TemplateInvalidCreditException(id);
        }

        /// <summary>
        /// Downloading goes through the catalogue, which can't be reached.
        /// </summary>
        public Task DownloadProject(string id, Action<int> reportProgress, Action resetProgress)
        {
            resetProgress?.Invoke();
            TaskCompletionSource<bool> failed = new TaskCompletionSource<bool>();
            failed.SetException(new TemplateNotFoundException(id));
            return failed.Task;
        }

        /// <summary>
        /// Deletes a template of the library.
        /// </summary>
        public void Remove(string id)
        {
            TemplateMetadata metadata = this.GetTemplateMetadataByID(id, true);
            if (metadata == null)
            {
                throw new TemplateNotFoundException(id);
            }
            if (Directory.Exists(metadata.Folder))
            {
                Directory.Delete(metadata.Folder, true);
            }
            this.templates.Remove(metadata);
        }

        /// <summary>
        /// Writes a template of the library to a template file.
        /// </summary>
        public void Export(string id, string fileName)
        {
            TemplateMetadata metadata = this.GetTemplateMetadataByID(id, true);
            if (metadata == null || !Directory.Exists(metadata.Folder))
            {
                throw new TemplateNotFoundException(id);
            }
            using (ZipFile zip = new ZipFile())
            {
                zip.AddDirectory(metadata.Folder, string.Empty);
                zip.Save(fileName);
            }
        }

        /// <summary>
        /// Adds the template of a template file to the library, named <paramref name="name"/>;
        /// the file must be a zip holding a template.
        /// </summary>
        public TemplateMetadata ImportFile(string fileName, string name)
        {
            if (!File.Exists(fileName) || !ZipFile.IsZipFile(fileName))
            {
                throw new IWTFileNotValidException(fileName);
            }
            TemplateMetadata metadata = this.NewTemplate(name, string.Empty);
            using (ZipFile zip = ZipFile.Read(fileName))
            {
                if (zip[TemplateFileName] == null)
                {
                    Directory.Delete(metadata.Folder, true);
                    throw new IWTFileNotValidException(fileName);
                }
                zip.ExtractAll(metadata.Folder, ExtractExistingFileAction.OverwriteSilently);
            }
            this.WriteMetadata(metadata);
            this.templates.Add(metadata);
            return metadata;
        }

        private TemplateMetadata NewTemplate(string name, string description)
        {
            string id = Guid.NewGuid().ToString("N");
            TemplateMetadata metadata = new TemplateMetadata
            {
                ID = id,
                Name = name,
                Description = description,
                Folder = Path.Combine(GetLibraryFolder(), id)
            };
            Directory.CreateDirectory(metadata.Folder);
            return metadata;
        }

        private void WriteMetadata(TemplateMetadata metadata)
        {
            File.WriteAllText(Path.Combine(metadata.Folder, MetadataFileName), JsonConvert.SerializeObject(metadata, Formatting.Indented));
        }
    }
}
