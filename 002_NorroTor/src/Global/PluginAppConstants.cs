/// <summary>
/// Names of the plug-in app catalogue list's sub-items (the columns drawn by the owner).
/// </summary>
public static class PApps_CatalogListViewConstants
{
    public const string COLUMN_STATUS = "ColumnStatus";

    public const string COLUMN_LOCAL_VERSION = "ColumnLocalVersion";

    public const string COLUMN_REMOTEVERSION = "ColumnRemoteVersion";
}

/// <summary>
/// Shared definitions of the plug-in apps' user interface.
/// </summary>
public static class PapsDefinitions
{
    /// <summary>
    /// The translation context of the plug-in apps' texts.
    /// </summary>
    public const string STRINGS_CONTEXT = "PluginApps";
}
