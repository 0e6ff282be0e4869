using NorroTor.BL.Project.Common;

namespace NorroTor.BL.Project.Helpers
{
    public static partial class CSSHelpers
    {
        /// <summary>"font-size: value;", or with valueOnly just the value with its unit (e.g. "13px").</summary>
        public static string FontSize(float size, UnitType unit, bool important, bool valueOnly)
        {
            if (valueOnly)
                return Number(size) + Unit(unit) + (important ? " !important" : string.Empty);
            return Declaration("font-size", Number(size) + Unit(unit), important);
        }
    }
}
