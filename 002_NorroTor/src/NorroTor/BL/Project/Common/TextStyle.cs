namespace NorroTor.BL.Project.Common
{
    /// <summary>The look of a text: its font.</summary>
    public class TextStyle
    {
        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer TextFont { get; set; } = new global::NorroTor.BL.Project.Helpers.Fonts.FontContainer();
    }
}
