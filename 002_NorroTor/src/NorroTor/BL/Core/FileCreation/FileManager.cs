using Newtonsoft.Json;
using NorroTor.BL.Project.Common;

namespace NorroTor.BL.Core.FileCreation
{
    /// <summary>
    /// Reads the files that an export leaves on the site.
    /// </summary>
    public static class FileManager
    {
        /// <summary>
        /// The project version that a versions file (JSON: Number, Circuit) names, or null when the
        /// file is empty.
        /// </summary>
        public static ProjectVersion GetProjectVersionFromVersionsFile(string content)
        {
            if (string.IsNullOrWhiteSpace(content))
            {
                return null;
            }
            return JsonConvert.DeserializeObject<ProjectVersion>(content);
        }
    }
}
