using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace NorroTor.BL.Core.Helpers
{
    /// <summary>
    /// The local web server of the previews: it serves, on 127.0.0.1 only, the files of the
    /// document root (the generated site and the panes' preview pages) and the files registered
    /// one by one with <see cref="AddUnsafeFile"/> (served from where they are, under a key).
    /// </summary>
    public static class WebServer
    {
        /// <summary>
        /// Addresses starting with this prefix are looked up among the registered files and never
        /// read from the document root.
        /// </summary>
        private const string UnsafePrefix = "__file/";

        private static readonly object sync = new object();
        /// <summary>
        /// Concurrent because requests are answered on pool threads while files are added and
        /// removed.
        /// </summary>
        private static readonly ConcurrentDictionary<string, UnsafeFile> unsafeFiles = new ConcurrentDictionary<string, UnsafeFile>();
        private static HttpListener listener;
        private static string documentRoot;
        private static int port;

        /// <summary>
        /// The address the server listens on.
        /// </summary>
        public static string IPAddr
        {
            // The listener's prefix is built from this address, so it sets where the server
            // listens.
            get { return "127.0.0.1"; }
        }

        /// <summary>
        /// The port the server listens on (a free port taken at start).
        /// </summary>
        public static int Port
        {
            get
            {
                // Reading the port starts the server, and throws when it can't be started.
                EnsureStarted();
                return port;
            }
        }

        /// <summary>
        /// The folder served at the server's root.
        /// </summary>
        public static string DocumentRoot
        {
            get
            {
                // A root set earlier is kept; null falls back to the Preview folder under the
                // application data.
                if (documentRoot == null)
                {
                    documentRoot = Path.Combine(BLManager.AppData, "Preview");
                }
                // Created on every read, so callers can write into it at once.
                Directory.CreateDirectory(documentRoot);
                try
                {
                    EnsureStarted();
                }
                catch (HttpListenerException ex)
                {
                    // The files are still written; the server is tried again when an address is
                    // asked for.
                    NorroTor.Core.Helpers.Log.Add(ex, NorroTor.Core.Helpers.Log.LogLevel.Error);
                }
                return documentRoot;
            }
            set
            {
                // No restart is needed: Resolve reads DocumentRoot on every request, so a new root
                // applies from the next request.
                documentRoot = value;
            }
        }

        /// <summary>
        /// The address of <paramref name="path"/> (relative to the document root) on the server.
        /// </summary>
        public static string SiteUrl(string path)
        {
            string relative = (path ?? string.Empty).Replace('\\', '/').TrimStart('/');
            return "http://" + IPAddr + ":" + Port + "/" + relative;
        }

        /// <summary>
        /// Serves the file <paramref name="path"/> from where it is; returns the relative address
        /// to pass to <see cref="SiteUrl"/>. <paramref name="tag"/> groups files to remove
        /// together.
        /// </summary>
        public static string AddUnsafeFile(string path, string extension, string tag)
        {
            if (string.IsNullOrEmpty(path))
            {
                return string.Empty;
            }
            // The key ends with the extension so GetContentType can pick the type: extension "png"
            // gives ".png".
            string ext = string.IsNullOrEmpty(extension) ? Path.GetExtension(path) : (extension.StartsWith(".") ? extension : "." + extension);
            // A new key on every call, so registering the same path twice gives two addresses.
            string key = Guid.NewGuid().ToString("N") + ext;
            unsafeFiles[key] = new UnsafeFile(path, tag ?? string.Empty);
            EnsureStarted();
            return UnsafePrefix + key;
        }

        public static void RemoveUnsafeFileByKey(string key)
        {
            // Takes the key with or without the prefix.
            string name = (key ?? string.Empty).StartsWith(UnsafePrefix) ? key.Substring(UnsafePrefix.Length) : key ?? string.Empty;
            unsafeFiles.TryRemove(name, out _);
        }

        public static void RemoveUnsafeFileByTag(string tag)
        {
            // Keys are collected before removing. Stored tags are never null, so a null tag
            // removes nothing.
            foreach (string key in unsafeFiles.Where(pair => pair.Value.Tag == tag).Select(pair => pair.Key).ToList())
            {
                unsafeFiles.TryRemove(key, out _);
            }
        }

        /// <summary>
        /// Starts the server when it is not running.
        /// </summary>
        public static void EnsureStarted()
        {
            lock (sync)
            {
                // After Stop the listener is null, so the next call starts a new server on a new
                // port.
                if (listener != null)
                {
                    return;
                }
                // The probed port is held again only by Start; if Start throws, listener stays
                // null and the next call tries a fresh port.
                port = GetFreePort();
                HttpListener http = new HttpListener();
                http.Prefixes.Add("http://" + IPAddr + ":" + port + "/");
                http.Start();
                // Set only after Start succeeded.
                listener = http;
                Thread thread = new Thread(Serve) { IsBackground = true, Name = "WebServer" };
                // The thread gets its own listener, so it ends with that listener even after a new
                // one has been started.
                thread.Start(http);
            }
        }

        /// <summary>
        /// Stops the server.
        /// </summary>
        public static void Stop()
        {
            lock (sync)
            {
                listener?.Close();
                // Closing makes GetContext throw, which ends the Serve loop.
                listener = null;
            }
        }

        private static int GetFreePort()
        {
            // Port 0 lets the system choose a free port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int free = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return free;
        }

        private static void Serve(object state)
        {
            HttpListener http = (HttpListener)state;
            while (http.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = http.GetContext();
                }
                catch (Exception ex) when (ex is HttpListenerException || ex is ObjectDisposedException || ex is InvalidOperationException)
                {
                    return;
                }
                // Each request is answered on a pool thread, so a large file doesn't hold up
                // accepting the next request.
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private static void Answer(HttpListenerContext context)
        {
            try
            {
                // The path is unescaped before lookup: "%20" becomes a space.
                string file = Resolve(Uri.UnescapeDataString(context.Request.Url.AbsolutePath));
                if (file == null || !File.Exists(file))
                {
                    context.Response.StatusCode = 404;
                }
                else
                {
                    // The whole file is read into memory before the response is written.
                    byte[] data = File.ReadAllBytes(file);
                    context.Response.ContentType = GetContentType(file);
                    context.Response.ContentLength64 = data.Length;
                    context.Response.OutputStream.Write(data, 0, data.Length);
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is HttpListenerException)
            {
                context.Response.StatusCode = 500;
            }
            finally
            {
                try
                {
                    // Errors on close are ignored; the client may already have gone.
                    context.Response.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        private static string Resolve(string urlPath)
        {
            string relative = urlPath.TrimStart('/');
            if (relative.StartsWith(UnsafePrefix))
            {
                // Registered files are served from their own path without the document root check;
                // an unknown key gives 404.
                return unsafeFiles.TryGetValue(relative.Substring(UnsafePrefix.Length), out UnsafeFile entry) ? entry.Path : null;
            }
            if (relative.Length == 0)
            {
                // The bare root address serves index.html.
                relative = "index.html";
            }
            string root = Path.GetFullPath(DocumentRoot);
            // GetFullPath resolves ".." segments, so the check below sees the real path.
            string full = Path.GetFullPath(Path.Combine(root, relative.Replace('/', Path.DirectorySeparatorChar).Replace('\\', Path.DirectorySeparatorChar)));
            // Only files under the document root are served.
            return full.StartsWith(root, StringComparison.Ordinal) ? full : null;
        }

        private static string GetContentType(string file)
        {
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".html":
                case ".htm":
                    return "text/html; charset=utf-8";
                case ".css":
                    return "text/css";
                case ".js":
                    return "application/javascript";
                case ".png":
                    return "image/png";
                case ".jpg":
                case ".jpeg":
                    return "image/jpeg";
                case ".gif":
                    return "image/gif";
                case ".svg":
                    return "image/svg+xml";
                default:
                    return "application/octet-stream";
            }
        }

        private sealed class UnsafeFile
        {
            public UnsafeFile(string path, string tag)
            {
                this.Path = path;
                this.Tag = tag;
            }

            public string Path { get; }

            public string Tag { get; }
        }
    }
}
