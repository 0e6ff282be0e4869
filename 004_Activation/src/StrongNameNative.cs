/*
 * Builds a machine-bound licence record and keeps it in a compressed file. The computer code
 * concatenates ten WMI property values and hashes them with HashText. The executable's version is
 * put in front and an edition-dependent suffix is added at the end. SaveToFile computes a key from
 * the current fields, then writes the object as gzip-compressed XML. LoadFromFile reverses this
 * and returns the object only if the recomputed key matches. Failures are appended to an error
 * log, and the method then returns an empty string, false or null. The file also declares a
 * strong-name verification import and a small key/value pair class.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Management;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Activation;
namespace Activation
{
    internal class StrongNameNative
    {
        /// <summary>
        /// Calls the runtime's StrongNameSignatureVerificationEx. The forceVerification argument
        /// asks for verification even where it would otherwise be skipped. wasVerified reports
        /// whether verification actually took place.
        /// </summary>
        [DllImport("mscoree.dll", EntryPoint = "StrongNameSignatureVerificationEx", CharSet = CharSet.Unicode)]
        internal static extern bool VerifyStrongName([MarshalAs(UnmanagedType.LPWStr)] string filePath, [MarshalAs(UnmanagedType.U1)] bool forceVerification, [MarshalAs(UnmanagedType.U1)] ref bool wasVerified);
    }
}
namespace Activation
{
    public class KeyValueEntry
    {
        private string keyText;
        private string valueText;
        public KeyValueEntry(string key, string value)
        {
            Key = key;
            Value = value;
        }
        public string Key
        {
            get { return keyText; }
            set { keyText = value; }
        }
        public string Value
        {
            get { return valueText; }
            set { valueText = value; }
        }
        /// <summary>
        /// Returns Value, so a list or combo box shows the value text rather than the key.
        /// </summary>
        public override string ToString()
        {
            return Value;
        }
        /// <summary>
        /// Two entries are equal when both Key and Value match by ordinal string comparison. Two
        /// nulls count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is KeyValueEntry)) return false;
            if (!(Key == ((KeyValueEntry)obj).Key)) return false;
            if (!(Value == ((KeyValueEntry)obj).Value)) return false;
            return true;
        }
    }
}
namespace imRegister
{
    [Serializable]
    public class Licence
    {
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor and calls it during
        /// LoadFromFile. ReadEditionTag therefore runs there too, before the stored properties are
        /// assigned.
        /// </summary>
        public Licence()
        {
            nb.avu(this, ReadEditionTag());
        }
        public string LicenceKey { get; set; }
        public string ComputerCode { get; set; }
        public string UnlockCode { get; set; }
        public string Email { get; set; }
        public string Key { get; set; }
        public string EditionName { get; set; }
        /// <summary>
        /// Uses the g.tk() directory when it is non-empty, otherwise cf.zo(). AppendAllText creates
        /// the file if it is missing. An I/O failure here is not caught, so it escapes from the
        /// catch block that called this method.
        /// </summary>
        private static void WriteErrorLog(string error)
        {
            string path = string.Empty;
            if (!string.IsNullOrEmpty(g.tk()))
            {
                path = g.tk();
            }
            else
            {
                path = cf.zo();
            }
            string errorPath =
                Path.Combine(path, StringTable.tj(7549));
            object[] entry = new object[5];
            entry[0] = StringTable.tj(7578);
            entry[1] = SingletonHolder18.xa();
            entry[2] = StringTable.tj(15190);
            entry[3] = error;
            entry[4] = SingletonHolder11.wm();
            File.AppendAllText(errorPath, string.Concat(entry));
        }
        public string ComputeComputerCode()
        {
            string code;
            try
            {
                // Each query returns an empty string on failure, so a missing property shortens
                // the input rather than stopping the computation.
                code = QueryWmi(StringTable.tj(15213), "", StringTable.tj(15234));
                code = code + QueryWmi(StringTable.tj(15213), "", StringTable.tj(15259));
                code = code + QueryWmi(StringTable.tj(15284), StringTable.tj(15319), StringTable.tj(15360));
                code = code + QueryWmi(StringTable.tj(15284), StringTable.tj(15387), StringTable.tj(15360));
                code = code + QueryWmi(StringTable.tj(15284), StringTable.tj(15432), StringTable.tj(15360));
                code = code + QueryWmi(StringTable.tj(15284), StringTable.tj(15473), StringTable.tj(15360));
                code = code + QueryWmi(StringTable.tj(15284), StringTable.tj(15504), StringTable.tj(15360));
                code = code + QueryWmi(StringTable.tj(15541), "", StringTable.tj(15572));
                code = code + QueryWmi(StringTable.tj(15541), "", StringTable.tj(15259));
                code = code + QueryWmi(StringTable.tj(15541), "", StringTable.tj(15587));
                // Only the hash of the collected values appears in the result, preceded by the
                // version text.
                code = GetExecutableVersion() + HashText(code);
                string edition = SingletonHolder37.yo(this);
                string suffix;
                // Editions are compared ordinally and case-sensitively. Any unmatched edition gets
                // the final default suffix.
                if (edition == StringTable.tj(15604))
                    suffix = StringTable.tj(15780);
                else if (edition == StringTable.tj(15629))
                    suffix = StringTable.tj(15785);
                else if (edition == StringTable.tj(15664))
                    suffix = StringTable.tj(15790);
                else if (edition == StringTable.tj(15699))
                    suffix = StringTable.tj(15795);
                else if (edition == StringTable.tj(15718))
                    suffix = StringTable.tj(15800);
                else if (edition == StringTable.tj(15747))
                    suffix = StringTable.tj(15805);
                else if (edition == StringTable.tj(15762))
                    suffix = StringTable.tj(15810);
                else if (edition == StringTable.tj(15771))
                    suffix = StringTable.tj(15815);
                else
                    suffix = StringTable.tj(15820);
                return code + suffix;
            }
            catch (Exception ex)
            {
                // Any failure, including one in GetExecutableVersion, makes the whole code empty.
                WriteErrorLog(StringTable.tj(15825) + bt.ys(ex));
                return string.Empty;
            }
        }
        private string GetExecutableVersion()
        {
            FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(Path.Combine(cf.zo(), StringTable.tj(15850)));
            // Exceptions are not caught here. They surface in ComputeComputerCode's catch.
            return em.aeb(Regex.Replace(mb.ats(fileVersionInfo), StringTable.tj(15903), "").Trim());
        }
        public bool IsKeyValid()
        {
            // The fg.afr value is split at 256 characters. The first 256 are hashed together with
            // the other two values, and the rest must equal that hash. Example: a 300-character
            // value compares the hash against its last 44 characters. A value shorter than 256
            // characters throws ArgumentOutOfRangeException, which is not caught here.
            string expected = HashText(string.Concat(fn.agh(this), gb.ahp(this), fg.afr(this).Substring(0, 256)));
            return (expected == fg.afr(this).Substring(256));
        }
        private string HashText(string text)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            byte[] data = encoding.GetBytes(text);
            string hash = string.Empty;
            // The UTF-8 bytes pass through ge.ahv with the gl.aij() value. Each resulting byte is
            // formatted with the table's format string and converted by em.aeb, then appended in
            // order.
            data = ge.ahv(gl.aij(), data);
            foreach (byte singleByte in data)
            {
                hash = hash + em.aeb(singleByte.ToString(StringTable.tj(10531)));
            }
            return hash;
        }
        private string QueryWmi(string className, string name, string propertyName)
        {
            try
            {
                string scope = StringTable.tj(7598);
                string queryStart = StringTable.tj(7619);
                string condition;
                // An empty name means no filter condition is added to the query.
                if (string.IsNullOrEmpty(name))
                {
                    condition = "";
                }
                else
                {
                    condition = string.Concat(StringTable.tj(7648), name, StringTable.tj(7675));
                }
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, string.Concat(queryStart, className, condition));
                foreach (ManagementBaseObject item in searcher.Get())
                {
                    // Only the first result is read. A property value that is not a string throws
                    // and is caught below. A null value returns null, which later concatenation
                    // treats as empty.
                    return (string)item.Properties[propertyName].Value;
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                // The log records only the first character and the last three characters of one
                // argument. It uses the name if that is longer than three characters, then the
                // property, then the class.
                if (name.Length > 3)
                {
                    WriteErrorLog(string.Concat(new string[] {
                        StringTable.tj(7678),
                        em.aeb(name.Substring(0, 1)),
                        em.aeb(name.Substring(name.Length - 3)),
                        StringTable.tj(7707),
                        bt.ys(ex) }));
                }
                else if (propertyName.Length > 3)
                {
                    WriteErrorLog(string.Concat(new string[] {
                        StringTable.tj(7716),
                        em.aeb(propertyName.Substring(0, 1)),
                        em.aeb(propertyName.Substring(propertyName.Length - 3)),
                        StringTable.tj(7707),
                        bt.ys(ex) }));
                }
                else if (className.Length > 3)
                {
                    WriteErrorLog(string.Concat(new string[] {
                        StringTable.tj(7743),
                        em.aeb(className.Substring(0, 1)),
                        em.aeb(className.Substring(className.Length - 3)),
                        StringTable.tj(7707),
                        bt.ys(ex) }));
                }
                else
                {
                    WriteErrorLog(StringTable.tj(7770) + bt.ys(ex));
                }
                return string.Empty;
            }
        }
        private string ComputeKey()
        {
            // The order of the four parts matters: the second and fourth values pass through
            // TransformText, and a different order gives a different hash.
            return HashText(string.Concat(fn.agh(this), TransformText(gb.ahp(this)), fg.afr(this), TransformText(fu.agz(this))));
        }
        public bool IsValid()
        {
            // A record is valid only when its stored value equals the key recomputed from the
            // current field values.
            return (mx.avk(this) == ComputeKey());
        }
        private string TransformText(string text)
        {
            char[] characters = text.ToCharArray();
            // The array is a copy of the text. The new string is built from it after jq.aou, so
            // any change made in place is kept.
            jq.aou(characters);
            return new string(characters);
        }
        private string ReadEditionTag()
        {
            try
            {
                FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(Path.Combine(cf.zo(), StringTable.tj(1)));
                // The regex-stripped, trimmed version text is the edition. When that is empty, or
                // when reading fails, the same default edition string is returned.
                if (!string.IsNullOrEmpty(Regex.Replace(js.aoy(fileVersionInfo), StringTable.tj(15928), "").Trim()))
                {
                    return Regex.Replace(js.aoy(fileVersionInfo), StringTable.tj(15928), "").Trim();
                }
                else
                {
                    return StringTable.tj(15699);
                }
            }
            catch (Exception ex)
            {
                WriteErrorLog(StringTable.tj(10697) + bt.ys(ex));
                return StringTable.tj(15699);
            }
        }
        public bool SaveToFile(string savePath)
        {
            FileStream outFs = null;
            GZipStream cmpStream = null;
            try
            {
                // FileMode.Create truncates an existing file.
                outFs = new FileStream(savePath, FileMode.Create, FileAccess.Write);
                cmpStream = new GZipStream(outFs, CompressionMode.Compress);
                XmlSerializer xmls = new XmlSerializer(typeof(Licence));
                // The key is computed after all fields are set and before Serialize, so anything
                // ju.apc changes is included in the written XML.
                ju.apc(this, ComputeKey());
                xmls.Serialize(cmpStream, this);
                // Closing the gzip stream first writes its footer. Closing the file stream
                // afterwards has no further effect.
                cmpStream.Close();
                outFs.Close();
                return true;
            }
            catch (Exception ex)
            {
                WriteErrorLog(StringTable.tj(7947) + bt.ys(ex));
                if (cmpStream != null)
                {
                    cmpStream.Close();
                }
                if (outFs != null)
                {
                    outFs.Close();
                }
                return false;
            }
        }
        public static Licence LoadFromFile(string savePath)
        {
            FileStream outFs = null;
            GZipStream cmpStream = null;
            try
            {
                outFs = new FileStream(savePath, FileMode.Open, FileAccess.Read);
                cmpStream = new GZipStream(outFs, CompressionMode.Decompress);
                XmlSerializer xmld = new XmlSerializer(typeof(Licence));
                Licence lic = (Licence)xmld.Deserialize(cmpStream);
                cmpStream.Close();
                outFs.Close();
                // A record that deserializes but fails the key check returns null without a log
                // entry. Only exceptions are logged.
                if (lic.IsValid())
                {
                    return lic;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                WriteErrorLog(StringTable.tj(15969) + bt.ys(ex));
                if (cmpStream != null)
                {
                    cmpStream.Close();
                }
                if (outFs != null)
                {
                    outFs.Close();
                }
                return null;
            }
        }
    }
}
