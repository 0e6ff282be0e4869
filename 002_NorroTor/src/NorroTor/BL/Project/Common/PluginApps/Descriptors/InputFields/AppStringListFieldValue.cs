using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppStringListFieldValue : AppInputFieldValue
    {
        /// <summary>
        /// Keys and Strings are separate lists that both start empty; nothing here keeps them the
        /// same length.
        /// </summary>
        public global::System.Collections.Generic.List<string> Keys { get; set; } = new global::System.Collections.Generic.List<string>();

        /// <summary>
        /// An int here, while AppStringListField.Predefined is a bool.
        /// </summary>
        public int Predefined { get; set; }

        public global::System.Collections.Generic.List<string> Strings { get; set; } = new global::System.Collections.Generic.List<string>();

        public bool SortedStrings { get; set; }
    }
}
