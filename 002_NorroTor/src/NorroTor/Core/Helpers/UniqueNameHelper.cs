using System;

namespace NorroTor.Core.Helpers
{
    /// <summary>Default names for new items that do not clash with the existing ones.</summary>
    public static class UniqueNameHelper
    {
        /// <summary>The localized text of the key followed by the first number, from start on, whose name is not taken yet.</summary>
        public static string GetUniqueNameFromLocalization(string key, Predicate<string> exists, int start)
        {
            string baseName = ControlLocalizer.Translate(key);
            for (int number = start; ; number++)
            {
                string name = baseName + " " + number;
                if (exists == null || !exists(name))
                    return name;
            }
        }
    }
}
