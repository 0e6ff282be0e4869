namespace NorroTor.BL.Project.Templates.Properties
{
    /// <summary>The button that takes the visitor back to the top of the page: shown or not, and its picture.</summary>
    public class PageToTop
    {
        public bool Enabled { get; set; }

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer Style { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();
    }
}
