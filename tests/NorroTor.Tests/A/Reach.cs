using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace NorroTor.Tests.A
{
    /// <summary>The tests of part 003 share its program folder and its forms: they run one at a time.</summary>
    [CollectionDefinition("A")]
    public class ACollection { }

    /// <summary>Reaches the private members of the form and the internal types of part 003.</summary>
    internal static class Reach
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        internal static object Get(object target, string name) => target.GetType().GetField(name, All).GetValue(target);

        internal static void Set(object target, string name, object value) => target.GetType().GetField(name, All).SetValue(target, value);

        internal static object Call(object target, string name, params object[] args) => target.GetType().GetMethod(name, All).Invoke(target, args);

        internal static object Step(string name) => Enum.Parse(typeof(global::A.UpdateForm).GetNestedType("Step", All), name);

        internal static Type Type(string name) => typeof(global::A.UpdateForm).Assembly.GetType(name, true);

        /// <summary>
        /// A form past the licence check: the panels that UpdateForm_Load registers before the check,
        /// and a licence object (not validated) for the server request to carry.
        /// </summary>
        internal static global::A.UpdateForm Form()
        {
            var form = new global::A.UpdateForm(new string[0]);
            var panels = (System.Collections.IDictionary)Get(form, "panels");
            foreach (var pair in new[] { ("Welcome", "welcomePanel"), ("Licence", "licencePanel"), ("Download", "downloadPanel"),
                                         ("Finished", "finishedPanel"), ("Checking", "checkingPanel"), ("Message", "messagePanel") })
                panels[Step(pair.Item1)] = Get(form, pair.Item2);
            Set(form, "licence", new seldaLix.Licence());
            return form;
        }

        /// <summary>Pumps the form's messages until the condition holds or the time is up.</summary>
        internal static void Pump(Func<bool> done, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end) { PumpedContext.Pump(); Thread.Sleep(20); }
        }
    }

    /// <summary>Answers GET requests on 127.0.0.1 from the given files (path -> bytes).</summary>
    internal sealed class LocalServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        internal string Url { get; }
        internal string LastSignature { get; private set; }
        /// <summary>Sends each file's first half, waits this long, then the rest.</summary>
        internal int Pause;

        internal LocalServer(System.Collections.Generic.IDictionary<string, byte[]> files)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); } catch { return; }
                    LastSignature = context.Request.Headers["X-Info"];
                    byte[] body;
                    if (!files.TryGetValue(context.Request.Url.AbsolutePath.TrimStart('/'), out body))
                        context.Response.StatusCode = 404;
                    else
                    {
                        context.Response.ContentLength64 = body.Length;
                        context.Response.OutputStream.Write(body, 0, body.Length / 2);
                        context.Response.OutputStream.Flush();
                        Thread.Sleep(Pause);
                        context.Response.OutputStream.Write(body, body.Length / 2, body.Length - body.Length / 2);
                    }
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose() => listener.Close();
    }

    /// <summary>Answers one GET on 127.0.0.1 with the first half of the body, in a chunk, and closes the connection.</summary>
    internal static class CutServer
    {
        internal static string Start(byte[] body)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            new Thread(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    listener.Stop();
                    NetworkStream stream = client.GetStream();
                    stream.Read(new byte[4096], 0, 4096);
                    byte[] head = System.Text.Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nTransfer-Encoding: chunked\r\n\r\n" + (body.Length / 2).ToString("x") + "\r\n");
                    stream.Write(head, 0, head.Length);
                    stream.Write(body, 0, body.Length / 2);
                }
            }) { IsBackground = true }.Start();
            return "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
        }
    }
}
