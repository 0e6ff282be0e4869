namespace NorroTor.BL.Core.Providers
{
    /// <summary>
    /// The state kept around the opening of a project: whether obsolete feed data may be deleted,
    /// and the generation of the opened project's pages.
    /// </summary>
    public static class ObsoleteProjectStateProvider
    {
        /// <summary>
        /// Set to let the next load delete the obsolete feed data instead of refusing the project.
        /// </summary>
        public static bool ForceFeedReadyDelete { get; set; }

        /// <summary>
        /// Called before a project is opened: no load is forced yet.
        /// </summary>
        public static void Init()
        {
            ForceFeedReadyDelete = false;
        }

        /// <summary>
        /// Called once the project is open: its pages are queued for the preview.
        /// </summary>
        public static void OnProjectReady()
        {
            ForceFeedReadyDelete = false;
            BLManager manager = BLManager.GetInstance();
            if (manager.CurrentProject != null)
            {
                manager.WBE.AddAllPages();
            }
        }

        /// <summary>
        /// Called when a load ends, opened or not: the forced delete held for that load only, and
        /// without an open project the pages still queued are dropped.
        /// </summary>
        public static void ClearSourcesAndFGs()
        {
            ForceFeedReadyDelete = false;
            BLManager manager = BLManager.GetInstance();
            if (manager.CurrentProject == null)
            {
                manager.WBE.Clear();
            }
        }
    }
}
