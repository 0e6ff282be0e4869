using System.IO;

namespace NorroTor.Helpers
{
    /// <summary>
    /// File extensions, formats and codes the helpers compare with.
    /// </summary>
    public static class Auxiliary
    {
        public const string EXTENSION_BMP = ".bmp";
        public const string EXTENSION_GIF = ".gif";
        public const string EXTENSION_ICO = ".ico";
        public const string EXTENSION_ICON = ".icon";
        public const string EXTENSION_JPEG = ".jpeg";
        public const string EXTENSION_JPG = ".jpg";
        public const string EXTENSION_PNG = ".png";

        /// <summary>
        /// The small thumbnail saved next to a project's preview image.
        /// </summary>
        public const string EXTENSION_MICROTHUMBNAIL = ".thumb.png";

        // ImageMagick text images: "label:" keeps one line, "caption:" wraps in the given size.
        public const string IMAGE_CAPTION_SINGLELINE = "label:";
        public const string IMAGE_CAPTION_MULTILINE = "caption:";

        public const string NUMBER_FORMAT_ONE_DECIMAL = "0.0";

        // OAuth 2 error codes for a refresh that is no longer valid and for a refused client.
        public const string OAUTH2_TOKEN_INVALID_REFRESH = "invalid_grant";
        public const string OAUTH2_ENDPOINT_INVALID = "invalid_client";

        public static readonly string PATH_DELIMITER = Path.DirectorySeparatorChar.ToString();
    }
}
