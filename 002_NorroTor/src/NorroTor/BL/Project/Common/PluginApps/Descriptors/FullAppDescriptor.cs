using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors
{
    /// <summary>The whole descriptor of an installed app (its Icon, LocalVersion, PreviewImage, tabs and fields).</summary>
    public class FullAppDescriptor : AppDescriptor
    {
    }
}
