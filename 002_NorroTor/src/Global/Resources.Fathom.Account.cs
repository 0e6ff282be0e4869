namespace Resources.Fathom
{
    /// <summary>
    /// Addresses of the account service's pages. The service is not reachable from here: its
    /// pages are on the local service address (127.0.0.1), like DebugConfiguration.ServiceBaseUrl.
    /// </summary>
    public static class Account
    {
        /// <summary>
        /// The sign-up page; the caller appends the URL-encoded e-mail address.
        /// </summary>
        public const string SIGN_UP_LINK = "http://127.0.0.1/account/signup?email=";
    }
}
