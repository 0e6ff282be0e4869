using System;
using NorroTor.BL.Core;

namespace NorroTor.Core.Helpers.API.Exceptions
{
    /// <summary>
    /// The web API does not know the user's e-mail address; the user can sign up with it.
    /// </summary>
    public class UnknownUserException : Exception
    {
        public UnknownUserException(string message, UserData userDataProvider)
            : base(message)
        {
            UserDataProvider = userDataProvider;
        }

        /// <summary>
        /// The user data the web API answered about.
        /// </summary>
        public UserData UserDataProvider { get; private set; }
    }
}
