using System;

namespace NorroTor.Core.Helpers
{
    /// <summary>
    /// Checks on strings.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// True when <paramref name="value"/> is a UUID in its 8-4-4-4-12 hexadecimal form.
        /// </summary>
        public static bool IsUUID(this string value)
        {
            Guid guid;
            return value != null && Guid.TryParseExact(value, "D", out guid);
        }
    }
}
