// Stands in for the licence activation server that the activation wizard (004_Activation) posts
// to. It listens on this machine only and answers every request with a refusal: the number 301
// (the wizard's ServerResult.LicenceKey_DoesntExist). It never activates anything.
using System;
using System.Net;
using System.Text;
namespace LicenceServer
{
    public sealed class RefusingLicenceServer : IDisposable
    {
        public const string DefaultPrefix = "http://127.0.0.1:8731/activation/";
        public const int Refusal = 301;
        private readonly HttpListener listener = new HttpListener();

        public RefusingLicenceServer(string prefix)
        {
            listener.Prefixes.Add(prefix);
            listener.Start();
            listener.BeginGetContext(OnRequest, null);
        }

        private void OnRequest(IAsyncResult ar)
        {
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(ar);
                listener.BeginGetContext(OnRequest, null);
            }
            catch (Exception)
            {
                return; // stopped
            }
            byte[] body = Encoding.UTF8.GetBytes(Refusal.ToString());
            context.Response.ContentType = "text/plain";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        public void Dispose()
        {
            listener.Close();
        }

        /// <summary>Runs the stand-in alone: LicenceServer.exe [prefix], Enter stops it.</summary>
        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : DefaultPrefix;
            using (new RefusingLicenceServer(prefix))
            {
                Console.WriteLine("Licence server stand-in (always refuses) on " + prefix);
                Console.ReadLine();
            }
        }
    }
}
