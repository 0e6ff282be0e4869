using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppImageSelectFieldValue : AppInputFieldValue
    {

        public int SelectedIndex { get; set; }

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer File { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();
    }
}
