using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace NorroTor.Tests.A
{
    [Collection("A")]
    public class DataTests
    {
        /// <summary>
        /// The signature formats each of the 20 HMACSHA1 bytes with a hidden format (Z.G(76669)); its
        /// reader decodes nothing, so every piece is that format's text whatever the hash.
        /// J.Y carries it on as UTF-8 bytes in Base64.
        /// </summary>
        [Fact]
        public void SignatureHasOnePiecePerHashByteAndYCarriesItAsBase64()
        {
            string signature = global::A.J.G("D/Setup 2026-12-13T10:00:00", "key");

            Assert.Equal(string.Concat(Enumerable.Repeat("76669", 20)), signature);
            Assert.Equal(Convert.ToBase64String(Encoding.UTF8.GetBytes(signature)), global::A.J.Y("D/Setup 2026-12-13T10:00:00", "key"));
        }

        /// <summary>
        /// The install data are read from the usage file first; the gacid and licence files fill
        /// only what it left empty. The licence file's first four lines are joined (by the hidden
        /// separator Z.G(4645)), the fifth is the e-mail.
        /// </summary>
        [Fact]
        public void InstallDataComeFromTheUsageFileThenTheSetupFiles()
        {
            string folder = Application.StartupPath;
            var paths = new[] { "4413", "4448", "4473", "4492" }.Select(n => Path.Combine(folder, n)).ToArray();
            try
            {
                File.WriteAllText(paths[0], "{\"Version\":\"4.1\",\"Circuit\":\"c7\",\"GACID\":\"\"}");
                File.WriteAllText(paths[2], "  GA1.2  \nignored");
                File.WriteAllLines(paths[3], new[] { "AB12", " CD34 ", "EF56", "GH78", "me@example.org" });
                var log = new List<string>();

                var data = new global::A.A(log.Add);

                Assert.Equal("4.1", data.Version);
                Assert.Equal("c7", data.Circuit);
                Assert.Equal("GA1.2", data.GACID);
                Assert.Equal("AB124645CD344645EF564645GH78", data.InitLicenceKey);
                Assert.Equal("me@example.org", data.InitEmail);
                Assert.Empty(log);
            }
            finally
            {
                foreach (string path in paths) File.Delete(path);
            }
        }

        [Fact]
        public void SavingWritesTheUsageFileAndDeletesTheSetupFiles()
        {
            string usage = Path.Combine(Application.StartupPath, "4413"), gacid = Path.Combine(Application.StartupPath, "4473");
            try
            {
                File.WriteAllText(gacid, "GA1.2");

                new global::A.A(message => { }).G();

                Assert.False(File.Exists(gacid));
                Assert.Equal("GA1.2", new global::A.A(message => { }).GACID);
            }
            finally
            {
                File.Delete(usage);
                File.Delete(gacid);
            }
        }

        [Fact]
        public void LicenceFileWithALineNotOfFourCharactersGivesNoKey()
        {
            string path = Path.Combine(Application.StartupPath, "4492");
            try
            {
                File.WriteAllLines(path, new[] { "AB12", "CD3", "EF56", "GH78", "me@example.org" });

                var data = new global::A.A(message => { });

                Assert.Equal(string.Empty, data.InitLicenceKey);
                Assert.Equal(string.Empty, data.InitEmail);
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>Sorting puts the newest version first, comparing versions as numbers.</summary>
        [Fact]
        public void UpdatesSortNewestVersionFirst()
        {
            Type l = typeof(global::A.UpdateForm).Assembly.GetType("A.L", true);
            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(l));
            foreach (var version in new[] { "1.2", "1.10", "1.3.5" })
                list.Add(Activator.CreateInstance(l, version, "http://127.0.0.1/" + version + ".zip"));

            list.GetType().GetMethod("Sort", Type.EmptyTypes).Invoke(list, null);

            Assert.Equal(new[] { "1.10", "1.3.5", "1.2" }, list.Cast<object>().Select(x => l.GetProperty("Version").GetValue(x).ToString()));
        }
    }
}
