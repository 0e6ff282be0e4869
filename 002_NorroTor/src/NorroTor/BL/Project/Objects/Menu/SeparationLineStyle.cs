namespace NorroTor.BL.Project.Objects.Menu
{
    /// <summary>The line drawn between a menu's entries: colour, style and width in percent of the menu's.</summary>
    public class SeparationLineStyle
    {
        public global::NorroTor.BL.Core.Settings.XMLColor Color { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor();

        public LineStyle Style { get; set; }

        public int PercentWidth { get; set; } = 100;
    }
}
