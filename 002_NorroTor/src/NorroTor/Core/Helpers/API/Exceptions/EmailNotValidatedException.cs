using System;
using NorroTor.BL.Core;

namespace NorroTor.Core.Helpers.API.Exceptions
{
    /// <summary>
    /// The user's e-mail address is not confirmed yet; a new confirmation e-mail can be asked for.
    /// </summary>
    public class EmailNotValidatedException : Exception
    {
        public EmailNotValidatedException(string message, UserData userDataProvider)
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
