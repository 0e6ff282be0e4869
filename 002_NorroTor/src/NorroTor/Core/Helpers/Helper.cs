using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using ImageMagick;

namespace NorroTor.Core.Helpers
{
    /// <summary>
    /// Small general-purpose helpers: geometry, escaping, hashing, ids and the connection check.
    /// </summary>
    public static class Helper
    {
        private const string RandomChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";

        private static readonly Random random = new Random();

        private static readonly Regex emailRegex = new Regex(@"^[^@\s""(),:;<>\[\]\\]+@[^@\s""(),:;<>\[\]\\]+\.[A-Za-z0-9-]{2,}$", RegexOptions.Compiled);

        /// <summary>
        /// Host that <see cref="ConnectionAvailable"/> tries to reach (a setting; the servers the
        /// editor calls are stand-ins on this machine).
        /// </summary>
        public static string ConnectionCheckHost { get; set; } = "127.0.0.1";

        /// <summary>
        /// Port that <see cref="ConnectionAvailable"/> tries to reach.
        /// </summary>
        public static int ConnectionCheckPort { get; set; } = 80;

        /// <summary>
        /// Tries a TCP connection to the check host and tells whether it was accepted within the
        /// timeout (milliseconds).
        /// </summary>
        public static bool ConnectionAvailable(int timeout)
        {
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    IAsyncResult attempt = client.BeginConnect(ConnectionCheckHost, ConnectionCheckPort, null, null);
                    if (!attempt.AsyncWaitHandle.WaitOne(timeout))
                    {
                        return false;
                    }
                    client.EndConnect(attempt);
                    return client.Connected;
                }
            }
            catch (SocketException)
            {
                return false;
            }
            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// Address of the QR code image service (a setting; the service is a stand-in on this
        /// machine). The text and the size are added as query parameters.
        /// </summary>
        public static string QRCodeServiceUrl { get; set; } = "http://127.0.0.1/qr";

        /// <summary>
        /// Gets the QR code image of a text, of the given size, from the QR code service.
        /// </summary>
        public static MagickImage GetQRCode(string text, int width, int height, string userAgent)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(QRCodeServiceUrl + "?size=" + width + "x" + height + "&data=" + Urlencode(text));
            request.UserAgent = userAgent;
            request.Timeout = 10000;
            using (WebResponse response = request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            {
                return new MagickImage(stream);
            }
        }

        /// <summary>
        /// Fits a size into a container, keeping its proportions: it is only ever shrunk, never
        /// enlarged, and is centred in the container less <paramref name="margin"/> on each side.
        /// </summary>
        public static Rectangle FitSizeInContainer(Size size, Size container, int margin)
        {
            int maxWidth = Math.Max(0, container.Width - 2 * margin);
            int maxHeight = Math.Max(0, container.Height - 2 * margin);
            int width = size.Width;
            int height = size.Height;
            if (width > 0 && height > 0 && (width > maxWidth || height > maxHeight))
            {
                double scale = Math.Min((double)maxWidth / width, (double)maxHeight / height);
                width = Math.Max(1, (int)Math.Round(width * scale));
                height = Math.Max(1, (int)Math.Round(height * scale));
            }
            return new Rectangle((container.Width - width) / 2, (container.Height - height) / 2, width, height);
        }

        /// <summary>
        /// Scales the corner radii (TopLeft, BottomLeft, TopRight, BottomRight) down, all by one
        /// factor, so that the two radii along any side never exceed that side, as CSS does.
        /// </summary>
        public static int[] AdaptBorderRadius(Size size, int[] radius)
        {
            int[] result = new int[4];
            if (radius == null)
            {
                return result;
            }
            Array.Copy(radius, result, Math.Min(4, radius.Length));
            double factor = 1.0;
            factor = Math.Min(factor, SideFactor(size.Height, result[0], result[1]));
            factor = Math.Min(factor, SideFactor(size.Height, result[2], result[3]));
            factor = Math.Min(factor, SideFactor(size.Width, result[0], result[2]));
            factor = Math.Min(factor, SideFactor(size.Width, result[1], result[3]));
            for (int i = 0; i < 4; i++)
            {
                result[i] = Math.Max(0, (int)Math.Floor(result[i] * factor));
            }
            return result;
        }

        private static double SideFactor(int side, int first, int second)
        {
            int sum = first + second;
            return sum > side && sum > 0 ? Math.Max(0, side) / (double)sum : 1.0;
        }

        /// <summary>
        /// Escapes a text for a JSON string (double-quoted).
        /// </summary>
        public static string JSONEscape(string value)
        {
            return JSONEscape(value, "\"");
        }

        /// <summary>
        /// Escapes a text for a JavaScript/JSON string delimited by <paramref name="quote"/> (only
        /// that quote is escaped, so a double-quoted result stays valid JSON); with
        /// <paramref name="enclose"/> the result is wrapped in the quote.
        /// </summary>
        public static string JSONEscape(string value, string quote, bool enclose = false)
        {
            bool singleQuoted = quote == "'";
            StringBuilder sb = new StringBuilder();
            foreach (char c in value ?? string.Empty)
            {
                switch (c)
                {
                    case '\\': sb.Append("\\\\"); break;
                    case '"': sb.Append(singleQuoted ? "\"" : "\\\""); break;
                    case '\'': sb.Append(singleQuoted ? "\\'" : "'"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    case '\b': sb.Append("\\b"); break;
                    case '\f': sb.Append("\\f"); break;
                    case '\u2028': sb.Append("\\u2028"); break;
                    case '\u2029': sb.Append("\\u2029"); break;
                    default:
                        if (c < ' ')
                        {
                            sb.Append("\\u").Append(((int)c).ToString("x4"));
                        }
                        else
                        {
                            sb.Append(c);
                        }
                        break;
                }
            }
            return enclose ? quote + sb + quote : sb.ToString();
        }

        /// <summary>
        /// Encodes a text for HTML; with <paramref name="newLinesToBreaks"/> line breaks become &lt;br /&gt;.
        /// </summary>
        public static string HTMLEscape(string value, bool newLinesToBreaks)
        {
            string html = WebUtility.HtmlEncode(value ?? string.Empty);
            if (newLinesToBreaks)
            {
                html = html.Replace("\r\n", "\n").Replace("\n", "<br />");
            }
            return html;
        }

        public static string Urlencode(string value)
        {
            return Uri.EscapeDataString(value ?? string.Empty);
        }

        /// <summary>
        /// Signs a Google API request path and query with the URL-safe base64 secret (HMAC-SHA1);
        /// returns the URL-safe base64 signature.
        /// </summary>
        public static string SignGoogleAPIRequest(string pathAndQuery, string secret)
        {
            string key = (secret ?? string.Empty).Replace('-', '+').Replace('_', '/');
            key = key.PadRight(key.Length + (4 - key.Length % 4) % 4, '=');
            using (HMACSHA1 hmac = new HMACSHA1(Convert.FromBase64String(key)))
            {
                byte[] hash = hmac.ComputeHash(Encoding.ASCII.GetBytes(pathAndQuery ?? string.Empty));
                return Convert.ToBase64String(hash).Replace('+', '-').Replace('/', '_');
            }
        }

        /// <summary>
        /// Tells whether a text is an e-mail address; with <paramref name="allowList"/> it may be a
        /// list of addresses separated by ';' or ','.
        /// </summary>
        public static bool IsValidEmailAddress(string address, bool allowList = false)
        {
            if (string.IsNullOrWhiteSpace(address))
            {
                return false;
            }
            string[] addresses = allowList ? address.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries) : new[] { address };
            return addresses.Length > 0 && addresses.All(a => emailRegex.IsMatch(a.Trim()));
        }

        public static string RandomString(int length)
        {
            char[] chars = new char[length];
            lock (random)
            {
                for (int i = 0; i < length; i++)
                {
                    chars[i] = RandomChars[random.Next(RandomChars.Length)];
                }
            }
            return new string(chars);
        }

        public static string RemoveInvalidFileNameChars(string name)
        {
            char[] invalid = Path.GetInvalidFileNameChars();
            return new string((name ?? string.Empty).Where(c => Array.IndexOf(invalid, c) < 0).ToArray());
        }

        /// <summary>
        /// The MD5 hash of the text's UTF-8 bytes, as lower-case hex.
        /// </summary>
        public static string GetMD5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty));
                return string.Concat(hash.Select(b => b.ToString("x2")));
            }
        }

        /// <summary>
        /// A number written with '.' as decimal separator whatever the culture.
        /// </summary>
        public static string ToInvariantNotation(double value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        public static string ToInvariantNotation(float value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        public static string ToInvariantNotation(double value, int decimals)
        {
            return Math.Round(value, decimals).ToString(CultureInfo.InvariantCulture);
        }

        public static string ToInvariantNotation(float value, int decimals)
        {
            return ToInvariantNotation((double)(decimal)value, decimals);
        }

        /// <summary>
        /// Palette, grey and bilevel images are turned into true colour with alpha, so effects and
        /// transparency work on them; other images are returned as they are.
        /// </summary>
        public static MagickImage ChangeTooCompressedPixelFormat(MagickImage image)
        {
            if (image != null)
            {
                switch (image.ColorType)
                {
                    case ColorType.Bilevel:
                    case ColorType.Grayscale:
                    case ColorType.GrayscaleAlpha:
                    case ColorType.Palette:
                    case ColorType.PaletteAlpha:
                    case ColorType.PaletteBilevelAlpha:
                        image.ColorType = ColorType.TrueColorAlpha;
                        break;
                }
            }
            return image;
        }
    }
}
