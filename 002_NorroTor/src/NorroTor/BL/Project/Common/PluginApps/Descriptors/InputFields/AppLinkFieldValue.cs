using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppLinkFieldValue : AppInputFieldValue
    {
        /// <summary>
        /// Starts null, because there is no initializer.
        /// </summary>
        public global::NorroTor.BL.Project.Common.InfoLink.InfoLink Link { get; set; }
    }
}
