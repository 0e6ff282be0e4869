// The texts themselves are not part of the project: each constant holds its own key, a stable
// token that a translation table can map (shown as is while there is none).
namespace NorroTor.Translations
{
    /// <summary>
    /// Keys of the messages of errors thrown or logged by the image and script helpers.
    /// </summary>
    public static class Exceptions
    {
        public const string EX_ARG_HANDLE_NOT_AVAILABLE = "EX_ARG_HANDLE_NOT_AVAILABLE";
        public const string EX_ARG_MEDIA_INVALID_SOURCE = "EX_ARG_MEDIA_INVALID_SOURCE";
        public const string EX_PRO_INVOKE_FAILED = "EX_PRO_INVOKE_FAILED";
        public const string EX_PRO_PICTURE_NOT_FOUND = "EX_PRO_PICTURE_NOT_FOUND";
    }
}
