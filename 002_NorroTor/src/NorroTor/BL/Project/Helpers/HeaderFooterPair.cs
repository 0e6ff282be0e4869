using NorroTor.BL.Project.Objects.RichText;

namespace NorroTor.BL.Project.Helpers
{
    /// <summary>The text put before (header) and after (footer) the generated content of an e-mail.</summary>
    public class HeaderFooterPair
    {
        public InfoRichText Header { get; set; } = new InfoRichText();

        public InfoRichText Footer { get; set; } = new InfoRichText();
    }
}
