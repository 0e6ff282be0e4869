using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppStringListField : AppInputField
    {
        public string DefaultNewItem { get; set; } = string.Empty;

        public bool EditAfterAdd { get; set; }

        public int Height { get; set; }

        public bool LabelEdit { get; set; }

        /// <summary>
        /// MinItems and MaxItems are plain ints; nothing here keeps MinItems at or below MaxItems.
        /// </summary>
        public int MaxItems { get; set; }

        public int MinItems { get; set; }

        public bool MultipleSelection { get; set; }

        public bool Predefined { get; set; }

        public bool Sorted { get; set; }
    }
}
