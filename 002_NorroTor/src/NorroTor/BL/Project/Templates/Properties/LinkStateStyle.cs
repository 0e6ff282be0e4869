namespace NorroTor.BL.Project.Templates.Properties
{
    /// <summary>The colours of a link in one state (normal, hovered, visited).</summary>
    public class LinkStateStyle
    {
        public global::NorroTor.BL.Core.Settings.XMLColor TextColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Blue);

        public global::NorroTor.BL.Core.Settings.XMLColor BackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor();
    }
}
