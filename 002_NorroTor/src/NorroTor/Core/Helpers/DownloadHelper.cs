using System;
using System.Net;
using System.Threading.Tasks;

namespace NorroTor.Core.Helpers
{
    /// <summary>
    /// Downloads files from the web with the program's user agent.
    /// </summary>
    public static class DownloadHelper
    {
        private static string userAgent;

        /// <summary>
        /// Sets the user agent that every later download sends.
        /// </summary>
        public static void Init(string userAgent)
        {
            DownloadHelper.userAgent = userAgent;
        }

        /// <summary>
        /// Saves <paramref name="url"/> to <paramref name="filePath"/>, reporting the percentage
        /// done to <paramref name="progress"/>; fails with a <see cref="TimeoutException"/> after
        /// <paramref name="timeout"/> milliseconds.
        /// </summary>
        public static async Task DownloadAsync(string filePath, string url, Action<int> progress, int timeout)
        {
            using (WebClient client = new WebClient())
            {
                if (!string.IsNullOrEmpty(userAgent))
                {
                    client.Headers[HttpRequestHeader.UserAgent] = userAgent;
                }
                if (progress != null)
                {
                    client.DownloadProgressChanged += (sender, e) => progress(e.ProgressPercentage);
                }
                Task download = client.DownloadFileTaskAsync(url, filePath);
                if (await Task.WhenAny(download, Task.Delay(timeout)).ConfigureAwait(false) != download)
                {
                    client.CancelAsync();
                    throw new TimeoutException("Download timed out: " + url);
                }
                await download.ConfigureAwait(false);
            }
        }
    }
}
