namespace NorroTor.Core.Helpers
{
    /// <summary>
    /// What an error handler decides for the operation that failed: try it again, stop it
    /// (cancelled by the user, aborted, or failed), or count it as finished.
    /// </summary>
    public enum ErrorResult
    {
        Retry,
        Cancel,
        Abort,
        Fail,
        Finish
    }
}
