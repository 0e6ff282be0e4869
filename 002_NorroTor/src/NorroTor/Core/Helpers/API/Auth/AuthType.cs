namespace NorroTor.Core.Helpers.API.Auth
{
    /// <summary>
    /// How a request to the product's web API is authenticated: not at all, with the API version
    /// key, or with the signed-in user's token.
    /// </summary>
    public enum AuthType
    {
        NONE,
        API_VERSION,
        USER
    }
}
