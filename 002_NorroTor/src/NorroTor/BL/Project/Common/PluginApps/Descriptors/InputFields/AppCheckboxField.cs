using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppCheckboxField : AppInputField
    {
        /// <summary>
        /// Starts false when left unset.
        /// </summary>
        public bool DefaultChecked { get; set; }
    }
}
