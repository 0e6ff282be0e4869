using NorroTor.BL.Core.FileCreation.Sources;

namespace NorroTor.BL.Core.Providers
{
    /// <summary>
    /// Hands out the sources manager of the open project (null when none is open).
    /// </summary>
    public static class SourcesManagerProvider
    {
        public static SourcesManager SourcesManager
        {
            get { return ProjectProvider.Project?.Sources; }
        }
    }
}
