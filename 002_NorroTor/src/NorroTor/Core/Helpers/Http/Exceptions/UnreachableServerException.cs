using System;

namespace NorroTor.Core.Helpers.Http.Exceptions
{
    /// <summary>
    /// No answer came from a server (no connection, refused, timed out).
    /// </summary>
    [Serializable]
    public class UnreachableServerException : Exception
    {
        public UnreachableServerException(string url, Exception innerException)
            : base("The server could not be reached: " + url, innerException)
        {
            Url = url;
        }

        public string Url { get; private set; }
    }
}
