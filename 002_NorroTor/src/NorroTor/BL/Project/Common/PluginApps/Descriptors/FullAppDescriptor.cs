using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors
{
    public class FullAppDescriptor
    {
        public global::System.IO.Stream Icon { get; set; }

        /// <summary>The version of the app installed on this computer.</summary>
        public int LocalVersion { get; set; }

        public global::System.IO.Stream PreviewImage { get; set; }
    }
}
