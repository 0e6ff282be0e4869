using System;

namespace NorroTor.Core.Helpers.API.Exceptions
{
    /// <summary>
    /// A web service refused the user's sign-in: <see cref="Error"/> is the service's error code,
    /// <see cref="Uri"/> the page where the account can be put right, and
    /// <see cref="ExpiredRefresh"/> tells that only the stored sign-in had expired.
    /// </summary>
    [Serializable]
    public class AuthenticationException : Exception
    {
        public AuthenticationException(string message, string error = null, string uri = null, bool expiredRefresh = false)
            : base(message)
        {
            Error = error;
            Uri = uri;
            ExpiredRefresh = expiredRefresh;
        }

        public string Error { get; private set; }

        public string Uri { get; private set; }

        public bool ExpiredRefresh { get; private set; }
    }
}
