namespace NorroTor.BL.Project.Helpers.Hosting
{
    public enum PackageStatus
    {
        /// <summary>
        /// Activating is zero, so a new Package starts in that status.
        /// </summary>
        Activating,
        Active,
        ApplyingChanges,
        Creating,
        Deleting,
    }
}
