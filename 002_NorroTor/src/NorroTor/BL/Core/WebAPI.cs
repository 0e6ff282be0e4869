using NorroTor.BL.Core.Settings;
using NorroTor.Core.Helpers.API.Auth;
using NorroTor.Core.Helpers.API.Exceptions;
using NorroTor.Core.Helpers.Http;
using NorroTor.Core.Interfaces;

namespace NorroTor.BL.Core
{
    /// <summary>
    /// The client of the product's web API: it sends the requests with the application's keys and,
    /// for the user's own requests, the signed-in user. The API's server can't be had (its
    /// address, from the debug configuration, is 127.0.0.1): requests that need the user fail
    /// with "not signed in", the others with the server unreachable.
    /// </summary>
    public class WebAPI
    {
        private string apiKey;
        private string apiSecret;

        public UserData UserDataProvider { get; private set; }

        public IUserPasswordProvider UserPasswordProvider { get; private set; }

        /// <summary>
        /// Which plug-in apps the account sees (the public catalogue without an account).
        /// </summary>
        public Channel ObjectChannel { get; private set; } = Channel.Public;

        public void SetUserDataProvider(UserData userData)
        {
            this.UserDataProvider = userData;
        }

        public void SetKeys(string key, string secret)
        {
            this.apiKey = key;
            this.apiSecret = secret;
        }

        public void SetUserPasswordProvider(IUserPasswordProvider provider)
        {
            this.UserPasswordProvider = provider;
        }

        /// <summary>
        /// Sends <paramref name="request"/> with the credentials <paramref name="authType"/> asks
        /// for; a user request without a signed-in user fails with AuthenticationException.
        /// </summary>
        public HttpResponse GetResponse(HttpRequest request, AuthType authType, bool retryOnExpiredLogin)
        {
            if (authType != AuthType.NONE && !string.IsNullOrEmpty(this.apiKey))
            {
                request.Headers["X-Api-Key"] = this.apiKey;
                request.Headers["X-Api-Secret"] = this.apiSecret;
            }
            if (authType == AuthType.USER)
            {
                if (this.UserDataProvider == null || this.UserDataProvider.ID <= 0)
                {
                    throw new AuthenticationException("NotSignedIn", null, request.Url);
                }
                request.Headers["X-Licence-Key"] = this.UserDataProvider.LicenceKey;
            }
            return request.Send();
        }
    }
}
