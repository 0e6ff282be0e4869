using NorroTor.BL.Project.Common;
using NorroTor.Core.Helpers;

/// <summary>
/// Reads the alternative text and the title of a source's accessibility properties.
/// </summary>
internal static class AccessibilityHelper
{
    /// <summary>
    /// The alternative text (empty when there are no properties, or when
    /// <paramref name="decorativeAsEmpty"/> is set and the image is decorative); with
    /// <paramref name="escape"/> it is escaped for a string enclosed in <paramref name="quote"/>.
    /// </summary>
    internal static string GetAlt(AccessibilityProperties properties, bool escape, bool decorativeAsEmpty, string quote)
    {
        string text = properties == null || (decorativeAsEmpty && properties.IsDecorative) ? string.Empty : properties.Alt ?? string.Empty;
        return escape ? Helper.JSONEscape(text, quote) : text;
    }

    /// <summary>
    /// The title (empty when there are no properties, or when <paramref name="decorativeAsEmpty"/>
    /// is set and the image is decorative); with <paramref name="escape"/> it is escaped for a
    /// string enclosed in <paramref name="quote"/>.
    /// </summary>
    internal static string GetTitle(AccessibilityProperties properties, bool escape, bool decorativeAsEmpty, string quote)
    {
        string text = properties == null || (decorativeAsEmpty && properties.IsDecorative) ? string.Empty : properties.Title ?? string.Empty;
        return escape ? Helper.JSONEscape(text, quote) : text;
    }
}
