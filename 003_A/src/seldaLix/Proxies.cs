using System;
using System.IO;
using System.IO.Compression;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace seldaLix
{
    // One-line calls used by Licence. Each forwards one call.

    // Properties of the licence. The six values hashed by GetDataAssembly are taken in the order
    // the class declares them; Key holds that hash.
    internal static class HardwareProbe { internal static string Y(Licence licence) => licence.LicenceKey; }
    /// <summary>
    /// Hands out ComputerCode; the class name has no bearing on the value returned.
    /// </summary>
    internal static class SystemIdentity { internal static string G(Licence licence) => licence.ComputerCode; }
    internal static class ProductInfo { internal static string G(Licence licence) => licence.UnlockCode; }
    internal static class MachineIdReader { internal static string G(Licence licence) => licence.Expiration; }
    internal static class CpuIdentifier { internal static string G(Licence licence) => licence.Plan; }
    internal static class OsIdentifier { internal static string G(Licence licence) => licence.Email; }
    internal static class StoredHashReader { internal static string G(Licence licence) => licence.Key; }
    /// <summary>
    /// Overwrites Key, so a later StoredHashReader call returns this hash and not the value read
    /// from the file.
    /// </summary>
    internal static class LicenceFieldSetter { internal static void G(Licence licence, string hash) => licence.Key = hash; }
    internal static class KeyReader { internal static string G(Licence licence) => licence.EditionName; }
    internal static class NU { internal static void G(Licence licence, string edition) => licence.EditionName = edition; }

    // Versions.
    internal static class VersionDefaults { internal static Version G => new Version(); }
    /// <summary>
    /// Version's == compares component values, not references. Two nulls are equal, and one null
    /// against a version is not.
    /// </summary>
    internal static class VersionComparer { internal static bool G(Version first, Version second) => first == second; }
    /// <summary>
    /// Returns Major only, so versions 2.0 and 2.9 both give 2 here.
    /// </summary>
    internal static class VersionToInt { internal static int G(Version version) => version.Major; }
    internal static class VersionMinor { internal static int G(Version version) => version.Minor; }
    /// <summary>
    /// Throws when the text has fewer than two parts or a part is not a number. For example, "3"
    /// and "3.x" both fail, while "3.1" parses.
    /// </summary>
    internal static class VersionParser { internal static Version G(string text) => new Version(text); }
    internal static class VersionStreamReader { internal static string G(System.Diagnostics.FileVersionInfo info) => info.ProductVersion; }
    internal static class VersionInfoExtractor { internal static string G(System.Diagnostics.FileVersionInfo info) => info.FileVersion; }

    // Text.
    internal static class TextFormatter { internal static string G(string first, string second, string third) => string.Concat(first, second, third); }
    /// <summary>
    /// Concatenates all four parts and replaces nothing. For example, ("v", "2", ".", "5") gives
    /// "v2.5".
    /// </summary>
    internal static class TextReplacer { internal static string G(string text, string major, string separator, string minor) => string.Concat(text, major, separator, minor); }
    /// <summary>
    /// Ordinal and case-sensitive, so "abc" and "ABC" differ. Two nulls are equal.
    /// </summary>
    internal static class TextEquality { internal static bool G(string first, string second) => string.Equals(first, second); }
    /// <summary>
    /// Throws ArgumentOutOfRangeException when start plus length runs past the end of the text.
    /// </summary>
    internal static class SubstringHelper { internal static string G(string text, int start, int length) => text.Substring(start, length); }
    /// <summary>
    /// ToUpper follows the current culture, so the same input can upper-case differently on
    /// different machines. A null text throws.
    /// </summary>
    internal static class BoolConverter { internal static string G(string text) => text.ToUpper(); }
    internal static class StringConverter { internal static string G(string text) => text.ToUpper(); }
    internal static class TextNormaliser { internal static string G(string text) => text.ToUpper(); }
    internal static class TextTrimmer { internal static string G(string text) => text.Trim(); }
    internal static class TextTrim { internal static string G(string text) => text.Trim(); }
    internal static class TextReplaceAll { internal static string G(string text, string oldValue, string newValue) => text.Replace(oldValue, newValue); }
    /// <summary>
    /// The byte is passed by ref but never changed. The output depends only on the format, for
    /// example "x2" turns 10 into "0a".
    /// </summary>
    internal static class ByteFormatter { internal static string G(ref byte value, string format) => value.ToString(format); }
    /// <summary>
    /// Reverses the array in place; the caller's array is the result.
    /// </summary>
    internal static class CharArrayShuffler { internal static void G(char[] chars) => Array.Reverse(chars); }
    internal static class StringBuilderFactory { internal static StringBuilder G(int capacity) => new StringBuilder(capacity); }
    /// <summary>
    /// Returns the same builder it was given, so calls can be chained.
    /// </summary>
    internal static class StringBuilderAppender { internal static StringBuilder G(StringBuilder builder, string format, byte value) => builder.AppendFormat(format, value); }
    internal static class StringBuilderToString { internal static string G(StringBuilder builder) => builder.ToString(); }

    // Hashes.
    internal static class KeyBytesProvider { internal static Encoding G() => Encoding.UTF8; }
    internal static class Utf8Key { internal static Encoding G() => Encoding.UTF8; }
    internal static class Utf8Encoder { internal static byte[] G(Encoding encoding, string text) => encoding.GetBytes(text); }
    /// <summary>
    /// Each call creates a new instance, which the caller releases through Disposer. The hash is 16
    /// bytes long.
    /// </summary>
    internal static class HashKeyProvider { internal static HashAlgorithm G() => MD5.Create(); }
    internal static class Sha1Factory { internal static SHA1Managed G() => new SHA1Managed(); }
    /// <summary>
    /// The output length depends on the algorithm: 16 bytes for MD5 and 20 for SHA-1.
    /// </summary>
    internal static class HashComputer { internal static byte[] G(HashAlgorithm algorithm, byte[] data) => algorithm.ComputeHash(data); }
    internal static class Disposer { internal static void G(IDisposable value) => value.Dispose(); }

    // WMI.
    internal static class WmiQueryRunner { internal static ManagementObjectSearcher G(string scope, string query) => new ManagementObjectSearcher(scope, query); }
    /// <summary>
    /// Every call runs the query again; the result is not cached.
    /// </summary>
    internal static class WmiQueryBuilder { internal static ManagementObjectCollection G(ManagementObjectSearcher searcher) => searcher.Get(); }
    internal static class WmiEnumerator { internal static ManagementObjectCollection.ManagementObjectEnumerator G(ManagementObjectCollection collection) => collection.GetEnumerator(); }
    /// <summary>
    /// Returns false at once when the query found nothing. Current is valid only after a call that
    /// returned true.
    /// </summary>
    internal static class EnumAdvancer { internal static bool G(ManagementObjectCollection.ManagementObjectEnumerator enumerator) => enumerator.MoveNext(); }
    internal static class WmiObjectCurrent { internal static ManagementBaseObject G(ManagementObjectCollection.ManagementObjectEnumerator enumerator) => enumerator.Current; }
    internal static class WmiPropertyGetter { internal static PropertyDataCollection G(ManagementBaseObject value) => value.Properties; }
    internal static class WmiPropertyLookup { internal static PropertyData G(PropertyDataCollection properties, string name) => properties[name]; }
    /// <summary>
    /// A property with a null value becomes an empty string rather than null.
    /// </summary>
    internal static class WmiValueReader { internal static string G(PropertyData data) => Convert.ToString(data.Value); }

    // Licence file (gzip of the XML form).
    internal static class FileOpener { internal static FileStream G(string path, FileMode mode, FileAccess access) => new FileStream(path, mode, access); }
    /// <summary>
    /// Without leaveOpen, closing the gzip stream also closes the file stream beneath it.
    /// </summary>
    internal static class GZipOpener { internal static GZipStream G(Stream stream, CompressionMode mode) => new GZipStream(stream, mode); }
    internal static class StreamCloser { internal static void G(Stream stream) => stream.Close(); }
    /// <summary>
    /// A handle, not a Type: Type.GetTypeFromHandle is needed before it can be passed to
    /// XmlSerializerFactory.
    /// </summary>
    internal static class LicenceTypeInfo { internal static RuntimeTypeHandle G() => typeof(Licence).TypeHandle; }
    internal static class XmlSerializerFactory { internal static XmlSerializer G(Type type) => new XmlSerializer(type); }
    internal static class XmlSerializerWriter { internal static void G(XmlSerializer serializer, Stream stream, Licence licence) => serializer.Serialize(stream, licence); }
    /// <summary>
    /// Throws InvalidOperationException when the data is not valid gzip-wrapped XML for Licence.
    /// </summary>
    internal static class GZipReader { internal static object G(XmlSerializer serializer, Stream stream) => serializer.Deserialize(stream); }
    /// <summary>
    /// Throws InvalidCastException for any other type; null passes through unchanged.
    /// </summary>
    internal static class LicenceDeserializer { internal static Licence G(object value) => (Licence)value; }
}
