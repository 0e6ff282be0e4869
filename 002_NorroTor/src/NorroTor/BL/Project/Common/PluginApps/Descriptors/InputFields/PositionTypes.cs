namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public enum PositionTypes
    {
        /// <summary>
        /// AllPosition is zero, so an unset PositionTypes value means AllPosition.
        /// </summary>
        AllPosition,
        CornerPosition,
        HorizontalPosition,
        SidePosition,
        VerticalPosition,
    }
}
