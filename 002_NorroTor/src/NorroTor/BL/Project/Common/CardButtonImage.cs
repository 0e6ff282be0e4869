namespace NorroTor.BL.Project.Common
{
    /// <summary>A picture used as a card's button: the file and the size it is shown at.</summary>
    public class CardButtonImage
    {
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer Source { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public int Width { get; set; }

        public int Height { get; set; }
    }
}
