using System;

namespace NorroTor.Core.Helpers.Http.Exceptions
{
    /// <summary>
    /// A server answered with an error; the message is the one it gave, shown to the user as is.
    /// </summary>
    [Serializable]
    public class ServerException : Exception
    {
        public ServerException(string message, int statusCode = 0)
            : base(message)
        {
            StatusCode = statusCode;
        }

        public int StatusCode { get; private set; }
    }
}
