using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Project.Helpers.Fonts;

namespace NorroTor.BL.Core.Providers
{
    /// <summary>
    /// Hands out the fonts library of the open project's template (null when none is open).
    /// </summary>
    public static class FontsLibraryProvider
    {
        public static FontsLibrary FontsLibrary
        {
            get { return ProjectProvider.Project?.Model?.Fonts; }
        }
    }
}
