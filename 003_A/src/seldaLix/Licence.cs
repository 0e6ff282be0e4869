/*
 * Holds licence data as string properties and stores it as XML inside a GZip stream. SaveToFile
 * puts the GetDataAssembly hash into the object before writing, and LoadFromFile returns a licence
 * only when IsSignatureValid finds that stored value equal to a freshly computed GetDataAssembly.
 * Any field that feeds GetDataAssembly must therefore read the same after loading as it did when
 * saved. BuildLicenceText hashes ten WMI property reads, appends an edition suffix, and then swaps
 * in text taken from the application version. IsUnlockCodeValid compares a SHA-1 hex digest with
 * text taken from ProductInfo.
 */
using App.Localization;
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace seldaLix
{
    [Serializable()]
    public class Licence
    {
        public string LicenceKey { get; set; }
        public string ComputerCode { get; set; }
        public string UnlockCode { get; set; }
        public string Expiration { get; set; }
        public string Plan { get; set; }
        public string Email { get; set; }
        public string Key { get; set; }
        public string EditionName { get; set; }
        public Licence()
        {
            // The constructor runs on every instance, including ones XmlSerializer creates while
            // loading. GetFileVersion never throws, so construction does not fail on a missing
            // file.
            NU.G(this, GetFileVersion());
        }
        public string BuildLicenceText()
        {
            // The readings are simply concatenated. An empty result from a failed query still
            // shifts everything after it, so the hash depends on which queries succeeded.
            string result = QueryWmi(StringTable.G(75699), "", StringTable.G(75720));
            result += QueryWmi(StringTable.G(75699), "", StringTable.G(75745));
            result += QueryWmi(StringTable.G(75770), StringTable.G(75805), StringTable.G(75846));
            result += QueryWmi(StringTable.G(75770), StringTable.G(75873), StringTable.G(75846));
            result += QueryWmi(StringTable.G(75770), StringTable.G(75918), StringTable.G(75846));
            result += QueryWmi(StringTable.G(75770), StringTable.G(75959), StringTable.G(75846));
            result += QueryWmi(StringTable.G(75770), StringTable.G(75990), StringTable.G(75846));
            result += QueryWmi(StringTable.G(76027), "", StringTable.G(76058));
            result += QueryWmi(StringTable.G(76027), "", StringTable.G(75745));
            result += QueryWmi(StringTable.G(76027), "", StringTable.G(76073));
            result = ComputeHash(result);
            string edition = KeyReader.G(this);
            string suffix = StringTable.G(4645);
            // A null edition, or one that matches no branch, keeps the default suffix. Each later
            // branch accepts two entries: a version key and the edition name that
            // seldaLixTempFolder maps it to, for example 76103 or 76117 both give 76333.
            if (edition != null)
            {
                if (StringMatcher.G(edition, StringTable.G(76090)))
                {
                    suffix = StringTable.G(76316);
                }
                else if (StringMatcher.G(edition, StringTable.G(76103)) || StringMatcher.G(edition, StringTable.G(76117)))
                {
                    suffix = StringTable.G(76333);
                }
                else if (StringMatcher.G(edition, StringTable.G(76142)) || StringMatcher.G(edition, StringTable.G(76193)))
                {
                    suffix = StringTable.G(76344);
                }
                else if (StringMatcher.G(edition, StringTable.G(76159)) || StringMatcher.G(edition, StringTable.G(76228)))
                {
                    suffix = StringTable.G(76357);
                }
                else if (StringMatcher.G(edition, StringTable.G(76110)) || StringMatcher.G(edition, StringTable.G(76263)))
                {
                    suffix = StringTable.G(76370);
                }
                else if (StringMatcher.G(edition, StringTable.G(76176)) || StringMatcher.G(edition, StringTable.G(76282)))
                {
                    suffix = StringTable.G(76381);
                }
                else if (StringMatcher.G(edition, StringTable.G(76311)))
                {
                    suffix = StringTable.G(76394);
                }
            }
            result += suffix;
            Version version = CurrentAppVersion;
            // CurrentAppVersion returns VersionDefaults.G whenever reading the version fails, so a
            // missing or unreadable version file makes the whole licence text empty.
            if (VersionComparer.G(version, VersionDefaults.G))
            {
                return string.Empty;
            }
            int major = VersionToInt.G(version);
            string majorText = IntToText.G(ref major);
            string separator = StringTable.G(3187);
            int minor = VersionMinor.G(version);
            // The result is passed to TextReplacer.G together with the major-number text, a table
            // separator and the minor-number text, both numbers taken from CurrentAppVersion.
            return TextReplacer.G(result, majorText, separator, IntToText.G(ref minor));
        }
        public bool IsUnlockCodeValid()
        {
            // The digest comes from HardwareProbe, SystemIdentity and a slice of ProductInfo
            // combined by TextFormatter. It is compared with the rest of ProductInfo from a table
            // offset on, so both values come from the same licence data.
            return TextEquality.G(ComputeSha1Hex(TextFormatter.G(HardwareProbe.Y(this), SystemIdentity.G(this), SubstringHelper.G(ProductInfo.G(this), IntConstants.G(2036), IntConstants.G(2040)))), BoolConverter.G(StringCutter.G(ProductInfo.G(this), IntConstants.G(2044))));
        }
        private string QueryWmi(string className, string deviceIndex, string propertyName)
        {
            try
            {
                string scope = StringTable.G(76428);
                string queryFormat = StringTable.G(76449);
                string condition;
                // With no device index the query has no extra condition. Otherwise the index is
                // wrapped between two table strings.
                if (string.IsNullOrEmpty(deviceIndex))
                {
                    condition = "";
                }
                else
                {
                    condition = TextFormatter.G(StringTable.G(76478), deviceIndex, StringTable.G(853));
                }
                ManagementObjectCollection.ManagementObjectEnumerator managementObjectEnumerator = WmiEnumerator.G(WmiQueryBuilder.G(WmiQueryRunner.G(scope, TextFormatter.G(queryFormat, className, condition))));
                try
                {
                    // The loop returns during its first pass, so only the first object's property
                    // is read. An empty result set falls through to the empty string.
                    while (EnumAdvancer.G(managementObjectEnumerator))
                    {
                        return TextTrimmer.G(WmiValueReader.G(WmiPropertyLookup.G(WmiPropertyGetter.G(WmiObjectCurrent.G(managementObjectEnumerator)), propertyName)));
                    }
                }
                finally
                {
                    if (managementObjectEnumerator != null)
                    {
                        // The enumerator is disposed on every path, including the early return
                        // inside the loop.
                        Disposer.G(managementObjectEnumerator);
                    }
                }
                return string.Empty;
            }
            catch
            {
                // Any WMI failure, such as a missing class or property, becomes an empty string
                // rather than an exception.
                return string.Empty;
            }
        }
        private string GetDataAssembly()
        {
            // Six identity values go into fixed slots, two of them passed through Shuffle first,
            // and the joined text is hashed with ComputeHash.
            string[] parts = StringArrayFactory.G(IntConstants.G(2048));
            parts[IntConstants.G(2052)] = HardwareProbe.Y(this);
            parts[IntConstants.G(2056)] = Shuffle(SystemIdentity.G(this));
            parts[IntConstants.G(2060)] = ProductInfo.G(this);
            parts[IntConstants.G(2064)] = MachineIdReader.G(this);
            parts[IntConstants.G(2068)] = Shuffle(CpuIdentifier.G(this));
            parts[IntConstants.G(2072)] = OsIdentifier.G(this);
            return ComputeHash(StringArrayJoiner.G(parts));
        }
        public bool IsSignatureValid()
        {
            return TextEquality.G(StoredHashReader.G(this), GetDataAssembly());
        }
        private string Shuffle(string x)
        {
            // Works on a copy of the characters, so the source string is left unchanged.
            char[] chars = x.ToCharArray();
            CharArrayShuffler.G(chars);
            return new string(chars);
        }
        private static string GetFileVersion()
        {
            try
            {
                FileVersionInfo info = FileVersionReader.G(PathCombiner.G(AppDataFolder.G(), StringTable.G(168)));
                if (!string.IsNullOrEmpty(TextTrim.G(TextReplaceAll.G(VersionInfoExtractor.G(info), StringTable.G(76505), ""))))
                {
                    return TextTrim.G(TextReplaceAll.G(VersionInfoExtractor.G(info), StringTable.G(76505), ""));
                }
                // The same fallback table entry is returned for blank version info and for any
                // exception. It is also one of the values the edition chains accept.
                return StringTable.G(76263);
            }
            catch (Exception)
            {
                return StringTable.G(76263);
            }
        }
        private static Version CurrentAppVersion
        {
            get
            {
                try
                {
                    return VersionParser.G(VersionStreamReader.G(FileVersionReader.G(PathCombiner.G(AppDataFolder.G(), StringTable.G(168)))));
                }
                catch (Exception)
                {
                    return VersionDefaults.G;
                }
            }
        }
        public bool SaveToFile(string fileName)
        {
            FileStream fileStream = null;
            GZipStream gZipStream = null;
            try
            {
                // The file mode, access and compression mode are cast from table integers.
                fileStream = FileOpener.G(fileName, (FileMode)IntConstants.G(2076), (FileAccess)IntConstants.G(2080));
                gZipStream = GZipOpener.G(fileStream, (CompressionMode)IntConstants.G(2084));
                XmlSerializer xmlSerializer = XmlSerializerFactory.G(TypeResolver.G(LicenceTypeInfo.G()));
                // The signature is computed and set just before serializing, so it reflects the
                // field values at save time.
                LicenceFieldSetter.G(this, GetDataAssembly());
                XmlSerializerWriter.G(xmlSerializer, gZipStream, this);
                // The GZip stream is closed before the file so its compressed tail is flushed into
                // the file before the file is closed.
                StreamCloser.G(gZipStream);
                StreamCloser.G(fileStream);
                return IntConstants.G(2088) != 0;
            }
            catch
            {
                if (gZipStream != null)
                {
                    StreamCloser.G(gZipStream);
                }
                if (fileStream != null)
                {
                    StreamCloser.G(fileStream);
                }
                // On failure both streams are closed if they were opened, and the failure value is
                // returned instead of throwing.
                return IntConstants.G(2092) != 0;
            }
        }
        public static Licence LoadFromFile(string fileName)
        {
            FileStream fileStream = null;
            GZipStream gZipStream = null;
            try
            {
                fileStream = FileOpener.G(fileName, (FileMode)IntConstants.G(2096), (FileAccess)IntConstants.G(2100));
                gZipStream = GZipOpener.G(fileStream, (CompressionMode)IntConstants.G(2104));
                Licence licence = LicenceDeserializer.G(GZipReader.G(XmlSerializerFactory.G(TypeResolver.G(LicenceTypeInfo.G())), gZipStream));
                StreamCloser.G(gZipStream);
                StreamCloser.G(fileStream);
                // A file that deserializes but whose stored hash does not match GetDataAssembly is
                // rejected as null, the same as an unreadable file.
                if (licence.IsSignatureValid())
                {
                    return licence;
                }
                return null;
            }
            catch
            {
                if (gZipStream != null)
                {
                    StreamCloser.G(gZipStream);
                }
                if (fileStream != null)
                {
                    StreamCloser.G(fileStream);
                }
                return null;
            }
        }
        private string ComputeHash(string x)
        {
            byte[] bytes = Utf8Encoder.G(KeyBytesProvider.G(), x);
            string result = string.Empty;
            bytes = HashComputer.G(HashKeyProvider.G(), bytes);
            byte[] hash = bytes;
            // Each hash byte is formatted with a table format string, normalised, and appended in
            // order. The output length is the byte count times the width of each formatted byte.
            int index = IntConstants.G(2108);
            while (index < hash.Length)
            {
                byte value = hash[index];
                result += TextNormaliser.G(ByteFormatter.G(ref value, StringTable.G(76546)));
                index += IntConstants.G(2112);
            }
            return result;
        }
        private string ComputeSha1Hex(string x)
        {
            SHA1Managed shA1Managed = Sha1Factory.G();
            try
            {
                byte[] array = HashComputer.G(shA1Managed, Utf8Encoder.G(Utf8Key.G(), x));
                // The builder is pre-sized to a table multiple of the digest length. SHA-1 always
                // gives 20 bytes, so the capacity is fixed in practice.
                StringBuilder stringBuilder = StringBuilderFactory.G(IntConstants.G(2116) * array.Length);
                byte[] array2 = array;
                int index = IntConstants.G(2120);
                while (index < array2.Length)
                {
                    byte b = array2[index];
                    StringBuilderAppender.G(stringBuilder, StringTable.G(76551), b);
                    index += IntConstants.G(2124);
                }
                return StringConverter.G(StringBuilderToString.G(stringBuilder));
            }
            finally
            {
                if (shA1Managed != null)
                {
                    // The SHA1Managed instance is disposed even if hashing or formatting throws.
                    Disposer.G(shA1Managed);
                }
            }
        }
    }
}
