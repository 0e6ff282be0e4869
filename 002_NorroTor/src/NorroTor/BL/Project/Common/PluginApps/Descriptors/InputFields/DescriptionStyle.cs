using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    /// <summary>How the description of an input field is shown.</summary>
    public enum DescriptionStyle
    {
        Normal,
        DisclaimerStyle,
    }
}
