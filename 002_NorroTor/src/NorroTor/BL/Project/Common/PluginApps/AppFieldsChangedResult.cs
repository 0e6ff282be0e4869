using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields;

namespace NorroTor.BL.Project.Common.PluginApps
{
    /// <summary>What the app answered to a field change: the field values it changed (by field ID) and the error it raised, if any.</summary>
    public class AppFieldsChangedResult
    {
        public Dictionary<string, AppInputFieldValue> Fields { get; set; } = new Dictionary<string, AppInputFieldValue>();

        public Exception Exception { get; set; }
    }
}
