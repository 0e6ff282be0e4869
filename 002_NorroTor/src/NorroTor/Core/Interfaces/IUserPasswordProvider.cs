namespace NorroTor.Core.Interfaces
{
    /// <summary>
    /// Asks the user for the password of a protected file.
    /// </summary>
    public interface IUserPasswordProvider
    {
        /// <summary>
        /// Returns the password for the file at <paramref name="path"/>; throws
        /// UserCancellationException when the user cancels.
        /// </summary>
        string GetPassword(string path);
    }
}
