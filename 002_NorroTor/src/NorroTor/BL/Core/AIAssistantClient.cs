using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using NorroTor.Core.Helpers.AI.Request;
using NorroTor.Core.Helpers.AI.Response;

namespace NorroTor.BL.Core
{
    /// <summary>
    /// The client of the AI assistant service: a request is posted, as JSON, to the service
    /// address of the debug configuration (a local address, 127.0.0.1, by default, where no
    /// service answers, so every request fails with AIAPIErrorException).
    /// </summary>
    public class AIAssistantClient
    {
        private string Url
        {
            get { return BLManager.GetInstance().DebugConfiguration.GetApiEndpointUrl() + "ai/"; }
        }

        /// <summary>
        /// Sends <paramref name="request"/>; the answer's bytes are handed to
        /// <paramref name="onChunk"/> as they come, and the whole answer is returned.
        /// </summary>
        public async Task<string> SendRequest(AIRequest request, Action<byte[]> onChunk, int? userId)
        {
            try
            {
                using (HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) })
                using (StringContent content = new StringContent(request.ToJson().ToString(), Encoding.UTF8, "application/json"))
                {
                    HttpResponseMessage response = await client.PostAsync(this.Url + "request?user=" + userId, content).ConfigureAwait(false);
                    byte[] body = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                    {
                        throw new AIAPIErrorException(Encoding.UTF8.GetString(body));
                    }
                    onChunk?.Invoke(body);
                    return Encoding.UTF8.GetString(body);
                }
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException)
            {
                throw new AIAPIErrorException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends the user's opinion of an answer; dropped when the service doesn't answer.
        /// </summary>
        public void SendFeedback(string text, bool positive)
        {
            Task.Run(async () =>
            {
                try
                {
                    using (HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) })
                    using (StringContent content = new StringContent("{\"text\":" + Newtonsoft.Json.JsonConvert.ToString(text) + ",\"positive\":" + (positive ? "true" : "false") + "}", Encoding.UTF8, "application/json"))
                    {
                        await client.PostAsync(this.Url + "feedback", content).ConfigureAwait(false);
                    }
                }
                catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException)
                {
                }
            });
        }
    }
}
