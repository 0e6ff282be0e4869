using System.IO;
using System.Net;
using System.Text;

namespace NorroTor.Core.Helpers.Http
{
    /// <summary>
    /// The answer to a <see cref="HttpRequest"/>: status code and body text.
    /// </summary>
    public class HttpResponse
    {
        public HttpResponse(int statusCode, string body)
        {
            StatusCode = statusCode;
            Body = body;
        }

        public int StatusCode { get; private set; }

        public string Body { get; private set; }

        public bool IsSuccess
        {
            get
            {
                // Only 2xx counts as success, so 304 or any other 3xx that reaches here is not a
                // success.
                return StatusCode >= 200 && StatusCode < 300;
            }
        }

        internal static HttpResponse From(HttpWebResponse response)
        {
            // The body is always decoded as UTF-8, whatever charset the response declares.
            // Disposing the response stays with the caller.
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return new HttpResponse((int)response.StatusCode, reader.ReadToEnd());
            }
        }
    }
}
