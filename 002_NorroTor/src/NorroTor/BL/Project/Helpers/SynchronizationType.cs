namespace NorroTor.BL.Project.Helpers
{
    public enum SynchronizationType
    {
        /// <summary>
        /// Next is zero, so it is what an unset SynchronizationType holds.
        /// </summary>
        Next,
        Prev,
    }
}
