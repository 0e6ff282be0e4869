using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using NorroTor.Core.Helpers.Http.Enums;
using NorroTor.Core.Helpers.Http.Exceptions;

namespace NorroTor.Core.Helpers.Http
{
    /// <summary>
    /// An HTTP request (address, method, headers, body) that can be sent as it is.
    /// </summary>
    public class HttpRequest
    {
        public HttpRequest(string url, HttpMethod method)
        {
            Url = url;
            Method = method;
            Headers = new Dictionary<string, string>();
            // Used only when a body is actually sent.
            ContentType = "application/json";
            // Milliseconds, so 30000 is 30 seconds.
            Timeout = 30000;
        }

        public string Url { get; set; }

        public HttpMethod Method { get; set; }

        public Dictionary<string, string> Headers { get; private set; }

        public string Body { get; set; }

        public string ContentType { get; set; }

        /// <summary>
        /// Milliseconds.
        /// </summary>
        public int Timeout { get; set; }

        /// <summary>
        /// Sends the request and returns the answer, whatever its status code; throws
        /// <see cref="UnreachableServerException"/> when no answer comes.
        /// </summary>
        public HttpResponse Send()
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);
            request.Method = Method.ToString();
            request.Timeout = Timeout;
            foreach (KeyValuePair<string, string> header in Headers)
            {
                // The indexer replaces a header with the same name. Headers that HttpWebRequest
                // keeps for itself, such as Content-Type, throw ArgumentException here, outside
                // the try.
                request.Headers[header.Key] = header.Value;
            }
            try
            {
                // The body is ignored for GET. An empty string still sends a zero-length body.
                if (Body != null && Method != HttpMethod.GET)
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(Body);
                    request.ContentType = ContentType;
                    // ContentLength counts UTF-8 bytes, not characters: "é" is 2 bytes.
                    request.ContentLength = bytes.Length;
                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(bytes, 0, bytes.Length);
                    }
                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    return HttpResponse.From(response);
                }
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse)
            {
                using (HttpWebResponse response = (HttpWebResponse)ex.Response)
                {
                    return HttpResponse.From(response);
                }
            }
            catch (WebException ex)
            {
                throw new UnreachableServerException(Url, ex);
            }
        }
    }
}
