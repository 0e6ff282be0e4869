namespace NorroTor.BL.Core.Providers
{
    /// <summary>
    /// Hands the panes the project open in the editor; every pane reads and writes the same
    /// instance, so a change made through one pane is seen by the others.
    /// </summary>
    public static class ProjectProvider
    {
        public static InfoProject Project
        {
            get { return BLManager.GetInstance().CurrentProject; }
        }
    }
}
