using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;

namespace NorroTor.Core.Helpers.OnlineMedia
{
    /// <summary>
    /// Downloads media items into a folder and reports how many are done.
    /// </summary>
    public sealed class OnlineMediaDownloader
    {
        public sealed class ProgressEventArgs : EventArgs
        {
            public ProgressEventArgs(int currentCount, int totalCount)
            {
                CurrentCount = currentCount;
                TotalCount = totalCount;
            }

            public int CurrentCount { get; private set; }

            public int TotalCount { get; private set; }
        }

        public event EventHandler<ProgressEventArgs> DownloadProgress;

        /// <summary>
        /// The folder the files are saved in.
        /// </summary>
        public string DownloadFolder { get; set; } = Path.Combine(Path.GetTempPath(), "OnlineMedia");

        /// <summary>
        /// Downloads every item (each within <paramref name="timeout"/> milliseconds) and returns
        /// the saved file of each key; with <paramref name="overwrite"/> false an existing file is
        /// kept.
        /// </summary>
        public async Task<Dictionary<OnlineMediaKey, string>> DownloadMedia(List<OnlineMedia> media, bool overwrite, int timeout)
        {
            Dictionary<OnlineMediaKey, string> result = new Dictionary<OnlineMediaKey, string>();
            Directory.CreateDirectory(DownloadFolder);
            int done = 0;
            foreach (OnlineMedia item in media)
            {
                string name = Helper.RemoveInvalidFileNameChars(string.IsNullOrEmpty(item.FileName) ? Path.GetFileName(new Uri(item.Url).LocalPath) : item.FileName);
                string path = Path.Combine(DownloadFolder, name);
                if (overwrite || !File.Exists(path))
                {
                    using (WebClient client = new WebClient())
                    {
                        Task download = client.DownloadFileTaskAsync(item.Url, path);
                        if (await Task.WhenAny(download, Task.Delay(timeout)).ConfigureAwait(false) != download)
                        {
                            client.CancelAsync();
                            throw new TimeoutException("Download timed out: " + item.Url);
                        }
                        await download.ConfigureAwait(false);
                    }
                }
                result[item.Key] = path;
                done++;
                DownloadProgress?.Invoke(this, new ProgressEventArgs(done, media.Count));
            }
            return result;
        }
    }
}
