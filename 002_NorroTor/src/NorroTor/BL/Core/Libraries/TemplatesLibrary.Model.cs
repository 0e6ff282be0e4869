using System.IO;
using Newtonsoft.Json;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Project.Templates.Properties;

namespace NorroTor.BL.Core.Libraries
{
    public partial class TemplatesLibrary
    {
        // A template file holds the model as the project file does (only the project model's types are read).
        internal static readonly JsonSerializerSettings ModelSettings = NorroTor.BL.Project.Storage.ProjectStorage.CreateSettings();

        /// <summary>
        /// Adds <paramref name="model"/> to the library as a new template.
        /// </summary>
        public TemplateMetadata SaveTemplate(string name, string description, Template model)
        {
            TemplateMetadata metadata = this.NewTemplate(name, description);
            File.WriteAllText(Path.Combine(metadata.Folder, TemplateFileName), JsonConvert.SerializeObject(model, Formatting.Indented, ModelSettings));
            this.WriteMetadata(metadata);
            this.templates.Add(metadata);
            return metadata;
        }

        /// <summary>
        /// Adds the template of a template file to the library (see <see cref="ImportFile"/>).
        /// </summary>
        public TemplateMetadata Import(string fileName, string name, SourcesManager sources)
        {
            return this.ImportFile(fileName, name);
        }
    }

    public partial class TemplateMetadata
    {
        /// <summary>
        /// Reads the template's model from its folder.
        /// </summary>
        public Template GetTemplate(bool withSources, bool forPreview)
        {
            string path = Path.Combine(this.Folder, TemplatesLibrary.TemplateFileName);
            if (!File.Exists(path))
            {
                throw new TemplateNotFoundException(this.ID);
            }
            return JsonConvert.DeserializeObject<Template>(File.ReadAllText(path), TemplatesLibrary.ModelSettings);
        }
    }
}
