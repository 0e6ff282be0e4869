using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    /// <summary>One option of a drop-down field: the text shown, its icon file and the value stored.</summary>
    public class AppDropDownOption
    {
        public string Text { get; set; } = string.Empty;

        public string Icon { get; set; } = string.Empty;

        public string Value { get; set; } = string.Empty;
    }
}
