namespace NorroTor.Core.Helpers.Http.Enums
{
    /// <summary>
    /// The HTTP method of a <see cref="HttpRequest"/>.
    /// </summary>
    public enum HttpMethod
    {
        GET,
        POST,
        PUT,
        DELETE,
        PATCH
    }
}
