using System;

namespace NorroTor.Core.Helpers.Fonts
{
    /// <summary>
    /// The style of a font of the editor's font list (the styles a web font ships files for).
    /// NORMAL and BOLD are the older names of Regular and Bold.
    /// </summary>
    [Flags]
    public enum FontStyle
    {
        Regular = 0,
        Bold = 1,
        Italic = 2,
        Underline = 4,
        Strikeout = 8,
        NORMAL = Regular,
        None = Regular,
        BOLD = Bold
    }
}
