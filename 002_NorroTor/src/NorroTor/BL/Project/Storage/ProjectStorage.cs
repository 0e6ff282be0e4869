using System;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using NorroTor.BL.Project.Exceptions;
using NorroTor.BL.Project.SiteElements;

namespace NorroTor.BL.Project.Storage
{
    /// <summary>
    /// Saves a project to its folder and opens it from there: the project (site map, pages with
    /// their objects, settings) is one JSON file, "project.json", in the project's folder.
    /// </summary>
    public static class ProjectStorage
    {
        /// <summary>The version of the project file format written by this program.</summary>
        public const int CurrentVersion = 1;

        public const string ProjectFileName = "project.json";

        /// <summary>Writes the project into the folder (made when missing) and clears IsModified.</summary>
        public static void Save(InfoProject project, string folder)
        {
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, ProjectFileName);
            string temp = path + ".tmp";
            project.ProjectVersion = CurrentVersion;
            File.WriteAllText(temp, JsonConvert.SerializeObject(project, CreateSettings()), Encoding.UTF8);
            if (File.Exists(path))
                File.Delete(path);
            File.Move(temp, path);
            project.Files.Folder = folder;
            project.IsModified = false;
        }

        /// <summary>Reads the project saved in the folder.</summary>
        /// <exception cref="FileNotFoundException">The folder holds no project.</exception>
        /// <exception cref="NewVersionProjectException">The project was saved by a newer version.</exception>
        public static InfoProject Load(string folder)
        {
            string path = Path.Combine(folder, ProjectFileName);
            if (!File.Exists(path))
                throw new FileNotFoundException(path, path);
            var project = JsonConvert.DeserializeObject<InfoProject>(File.ReadAllText(path, Encoding.UTF8), CreateLoadSettings());
            if (project == null)
                throw new InvalidDataException(path);
            if (project.ProjectVersion > CurrentVersion)
                throw new NewVersionProjectException(project.ProjectVersion);
            project.SiteElements.RebuildLinks();
            project.RebuildModel();
            project.Files.Folder = folder;
            project.IsModified = false;
            return project;
        }

        /// <summary>Writes the project to a file through the given file system.</summary>
        public static void SaveFile(InfoProject project, System.IO.Abstractions.IFileSystem fileSystem, string path)
        {
            string folder = fileSystem.Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(folder))
                fileSystem.Directory.CreateDirectory(folder);
            project.ProjectVersion = CurrentVersion;
            fileSystem.File.WriteAllText(path, JsonConvert.SerializeObject(project, CreateSettings()), Encoding.UTF8);
            if (!string.IsNullOrEmpty(folder))
                project.Files.Folder = folder;
            project.IsModified = false;
        }

        /// <summary>Reads a project from a file through the given file system.</summary>
        public static InfoProject LoadFile(System.IO.Abstractions.IFileSystem fileSystem, string path)
        {
            if (!fileSystem.File.Exists(path))
                throw new FileNotFoundException(path, path);
            var project = JsonConvert.DeserializeObject<InfoProject>(fileSystem.File.ReadAllText(path, Encoding.UTF8), CreateLoadSettings());
            if (project == null)
                throw new InvalidDataException(path);
            if (project.ProjectVersion > CurrentVersion)
                throw new NewVersionProjectException(project.ProjectVersion);
            project.SiteElements.RebuildLinks();
            project.RebuildModel();
            project.Files.Folder = fileSystem.Path.GetDirectoryName(path);
            project.IsModified = false;
            return project;
        }

        /// <summary>Whether the folder holds a saved project.</summary>
        public static bool Exists(string folder)
        {
            return File.Exists(Path.Combine(folder, ProjectFileName));
        }

        internal static JsonSerializerSettings CreateSettings()
        {
            return new JsonSerializerSettings
            {
                TypeNameHandling = TypeNameHandling.Auto,
                SerializationBinder = new ProjectTypesBinder(),
                ObjectCreationHandling = ObjectCreationHandling.Replace,
                Formatting = Formatting.Indented,
            };
        }

        /// <summary>The settings a project file is read with: a value the file leaves out or holds as null keeps the model's default.</summary>
        private static JsonSerializerSettings CreateLoadSettings()
        {
            var settings = CreateSettings();
            settings.NullValueHandling = NullValueHandling.Ignore;
            return settings;
        }

        /// <summary>Lets the file name only the project model's own types.</summary>
        private sealed class ProjectTypesBinder : DefaultSerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (!typeName.StartsWith("NorroTor.BL.Project.", StringComparison.Ordinal))
                    throw new JsonSerializationException(typeName);
                return base.BindToType(assemblyName, typeName);
            }
        }
    }
}
