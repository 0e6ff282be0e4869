using System;
using System.IO;
using System.IO.Compression;
using imRegister;
using Xunit;

namespace NorroTor.Tests.Activation
{
    public class LicenceFileTests : IDisposable
    {
        /// <summary>
        /// A new file name for each test, so tests never share or see each other's licence file.
        /// </summary>
        private readonly string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".lic");

        public void Dispose()
        {
            // File.Delete does not throw for a file that is missing, as it is after
            // MissingFileLoadsAsNull.
            File.Delete(path);
        }

        private Licence Saved()
        {
            Licence licence = new Licence { LicenceKey = "K-1", ComputerCode = "PC-1", UnlockCode = "U-1", Email = "a@b.c" };
            Assert.True(licence.SaveToFile(path));
            return licence;
        }

        [Fact]
        public void SavedLicenceLoadsBack()
        {
            Licence saved = Saved();
            Licence loaded = Licence.LoadFromFile(path);
            Assert.NotNull(loaded);
            Assert.Equal(saved.Key, loaded.Key);
            Assert.Equal("a@b.c", loaded.Email);
        }

        [Fact]
        public void EditedLicenceFileIsRejected()
        {
            Saved();
            string xml;
            // The file is gzip-compressed text. Rewriting it with only the e-mail changed must
            // make the load fail, so the saved content is checked when it is read.
            using (StreamReader reader = new StreamReader(new GZipStream(File.OpenRead(path), CompressionMode.Decompress)))
                xml = reader.ReadToEnd();
            using (StreamWriter writer = new StreamWriter(new GZipStream(File.Create(path), CompressionMode.Compress)))
                writer.Write(xml.Replace("a@b.c", "x@b.c"));
            Assert.Null(Licence.LoadFromFile(path));
        }

        [Fact]
        public void MissingFileLoadsAsNull()
        {
            Assert.Null(Licence.LoadFromFile(path));
        }

        [Fact]
        public void WrongUnlockCodeIsNotValid()
        {
            // The unlock code is 300 characters and does not belong to this key.
            Licence licence = new Licence { LicenceKey = "K-1", ComputerCode = "PC-1", UnlockCode = new string('7', 300) };
            Assert.False(licence.IsKeyValid());
        }
    }
}
