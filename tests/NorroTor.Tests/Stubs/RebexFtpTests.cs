using System;
using System.IO;
using System.Linq;
using Rebex.IO;
using Rebex.Net;
using Xunit;

namespace NorroTor.Tests.Stubs
{
    /// <summary>
    /// The FTP client that part 002 uses (stubs/Rebex, on FluentFTP) against the local FTP server that
    /// .ci/run starts: anonymous, writable, on 127.0.0.1:2121 (NORROTOR_FTP_PORT may name another port).
    /// </summary>
    public class RebexFtpTests
    {
        /// <summary>
        /// Port 2121 is used when NORROTOR_FTP_PORT is unset or is not an integer.
        /// </summary>
        private static int Port
        {
            get
            {
                int port;
                return int.TryParse(Environment.GetEnvironmentVariable("NORROTOR_FTP_PORT"), out port) ? port : 2121;
            }
        }

        [Fact]
        public void UploadsFolderAndListsItBack()
        {
            // A random 8-character name keeps folders from different runs apart on the server
            // root.
            string local = Path.Combine(Path.GetTempPath(), "site" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(Path.Combine(local, "img"));
            File.WriteAllText(Path.Combine(local, "index.html"), "<html>home</html>");
            File.WriteAllBytes(Path.Combine(local, "img", "logo.png"), new byte[] { 1, 2, 3, 4, 5 });

            Ftp ftp = new Ftp();
            try
            {
                ftp.Connect("127.0.0.1", Port);
                ftp.Login("anonymous", "guest");
                // The folder itself is uploaded under "/", hence the move into "/" plus its name
                // before listing.
                ftp.Upload(local, "/");

                ftp.ChangeDirectory("/" + Path.GetFileName(local));
                FileSystemItemCollection list = ftp.GetList();
                FileSystemItem[] images = ftp.GetList("img").ToArray();

                Assert.Equal(new[] { "img", "index.html" }, list.Select(i => i.Name).OrderBy(n => n).ToArray());
                Assert.True(list.Single(i => i.Name == "img").IsDirectory);
                // 17 bytes: "<html>home</html>" is 6 + 4 + 7 ASCII characters, which WriteAllText
                // writes as UTF-8 without a byte order mark.
                Assert.Equal(17, list.Single(i => i.Name == "index.html").Length);
                Assert.Equal("logo.png", Assert.Single(images).Name);
                Assert.Equal(5, images[0].Length);
                ftp.Disconnect();
            }
            finally
            {
                // The local folder is deleted even when an assertion fails. The uploaded copy
                // stays on the server.
                ftp.Dispose();
                Directory.Delete(local, true);
            }
        }
    }
}
