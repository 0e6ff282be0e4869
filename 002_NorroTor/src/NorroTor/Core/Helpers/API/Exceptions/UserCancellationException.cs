using System;

namespace NorroTor.Core.Helpers.API.Exceptions
{
    /// <summary>
    /// The user cancelled a prompt the operation needed (e.g. a password); the operation stops
    /// without an error message.
    /// </summary>
    [Serializable]
    public class UserCancellationException : Exception
    {
        public UserCancellationException()
        {
        }

        public UserCancellationException(string message)
            : base(message)
        {
        }
    }
}
