namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public enum LabelPosition
    {
        /// <summary>
        /// Behind is zero, so an unset LabelPosition means Behind.
        /// </summary>
        Behind,
        Top,
    }
}
