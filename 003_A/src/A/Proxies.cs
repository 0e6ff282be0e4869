using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Web.Script.Serialization;
using System.Windows.Forms;
namespace A
{
    // One-line calls used by A, O, J, L, GY and UpdateForm. Each forwards one call.

    // Setters of the install data A.
    internal static class JV { internal static void G( A a, string value ) => a.Version = value; }
    internal static class NV { internal static void G( A a, string value ) => a.Circuit = value; }
    internal static class QV { internal static void G( A a, string value ) => a.Referrer = value; }
    internal static class GV { internal static void G( A a, string value ) => a.GACID = value; }
    internal static class RV { internal static void G( A a, string value ) => a.InitLicenceKey = value; }
    internal static class EV { internal static void G( A a, string value ) => a.InitEmail = value; }

    // Getters of the install data A.
    internal static class BE
    {
        /// <summary>
        /// G and Y return the same value.
        /// </summary>
        internal static string G( A a ) => a.Version;
        internal static string Y( A a ) => a.Version;
    }
    internal static class UE
    {
        internal static string G( A a ) => a.Circuit;
        internal static string Y( A a ) => a.Circuit;
    }
    internal static class WV { internal static string G( A a ) => a.Referrer; }
    internal static class YV { internal static string G( A a ) => a.GACID; }
    internal static class KO { internal static string G( A a ) => a.InitLicenceKey; }
    internal static class ZO { internal static string G( A a ) => a.InitEmail; }

    // Setters of the usage file form O.
    internal static class YU
    {
        internal static void G( O o, string value ) => o.Version = value;
        internal static void Y( O o, string value ) => o.Version = value;
    }
    internal static class GU
    {
        internal static void G( O o, string value ) => o.Circuit = value;
        internal static void Y( O o, string value ) => o.Circuit = value;
    }
    internal static class KV
    {
        internal static void G( O o, string value ) => o.Referrer = value;
        internal static void Y( O o, string value ) => o.Referrer = value;
    }
    internal static class ZV
    {
        internal static void G( O o, string value ) => o.GACID = value;
        internal static void Y( O o, string value ) => o.GACID = value;
    }
    internal static class PV
    {
        internal static void G( O o, string value ) => o.InitLicenceKey = value;
        internal static void Y( O o, string value ) => o.InitLicenceKey = value;
    }
    internal static class MV
    {
        internal static void G( O o, string value ) => o.InitEmail = value;
        internal static void Y( O o, string value ) => o.InitEmail = value;
    }

    // Getters of the usage file form O.
    internal static class TV { internal static string G( O o ) => o.Version; }
    internal static class BV { internal static string G( O o ) => o.Circuit; }
    internal static class UV { internal static string G( O o ) => o.Referrer; }
    internal static class VV { internal static string G( O o ) => o.GACID; }
    internal static class OV { internal static string G( O o ) => o.InitLicenceKey; }
    internal static class AV { internal static string G( O o ) => o.InitEmail; }

    // Files and folders.
    internal static class XY { internal static string G() => Application.StartupPath; }
    /// <summary>
    /// When name is rooted, the result is name alone and folder is dropped.
    /// </summary>
    internal static class VY { internal static string G( string folder, string name ) => Path.Combine( folder, name ); }
    internal static class IY { internal static bool G( string path ) => File.Exists( path ); }
    internal static class YL { internal static void G( string path ) => File.Delete( path ); }
    internal static class FV { internal static string G( string path, Encoding encoding ) => File.ReadAllText( path, encoding ); }
    /// <summary>
    /// Lines split on "\r\n", "\n" or "\r". A final line break adds no empty line, and an empty
    /// file gives an empty array.
    /// </summary>
    internal static class SV { internal static string[] G( string path, Encoding encoding ) => File.ReadAllLines( path, encoding ); }
    /// <summary>
    /// With Encoding.UTF8 the file starts with a byte order mark, which File.ReadAllText and
    /// File.ReadAllLines recognise and drop.
    /// </summary>
    internal static class HV { internal static void G( string path, string text, Encoding encoding ) => File.WriteAllText( path, text, encoding ); }

    // Text.
    internal static class PQ { internal static Encoding G() => Encoding.UTF8; }
    internal static class MQ { internal static byte[] G( Encoding encoding, string text ) => encoding.GetBytes( text ); }
    internal static class EE { internal static bool G( string text ) => string.IsNullOrEmpty( text ); }
    /// <summary>
    /// Throws on null; EE can check first.
    /// </summary>
    internal static class CY { internal static string G( string text ) => text.Trim(); }
    internal static class CN { internal static int G( string text ) => text.Length; }
    internal static class WJ { internal static bool G( string text, string part ) => text.Contains( part ); }
    /// <summary>
    /// The one-argument StartsWith compares by the current culture, not ordinally.
    /// </summary>
    internal static class YJ { internal static bool G( string text, string prefix ) => text.StartsWith( prefix ); }
    /// <summary>
    /// Throws ArgumentOutOfRangeException when start plus length passes the end of the text.
    /// </summary>
    internal static class EL { internal static string G( string text, int start, int length ) => text.Substring( start, length ); }
    internal static class MY { internal static string G( string text, int start ) => text.Substring( start ); }
    /// <summary>
    /// Null entries in parts are joined as empty strings.
    /// </summary>
    internal static class IV { internal static string G( string separator, string[] parts ) => string.Join( separator, parts ); }
    internal static class AW { internal static string G( string first, string second ) => string.Concat( first, second ); }
    /// <summary>
    /// A format such as "{0:x2}" turns 10 into "0a" and 255 into "ff".
    /// </summary>
    internal static class OW { internal static string G( string format, byte value ) => string.Format( format, value ); }
    /// <summary>
    /// Escapes every character outside the unreserved set, so "a b&amp;c" becomes "a%20b%26c". Null
    /// throws.
    /// </summary>
    internal static class VE { internal static string G( string text ) => Uri.EscapeDataString( text ); }
    internal static class GQ { internal static string G( Exception ex ) => ex.Message; }

    // JSON of the usage file.
    internal static class XQ { internal static JavaScriptSerializer G() => new JavaScriptSerializer(); }
    /// <summary>
    /// Throws InvalidOperationException when the result would pass the serializer's MaxJsonLength,
    /// which is 2097152 characters by default.
    /// </summary>
    internal static class CV { internal static string G( JavaScriptSerializer serializer, object value ) => serializer.Serialize( value ); }

    // Signatures (J).
    internal static class HO { internal static HMACSHA1 G( byte[] key ) => new HMACSHA1( key ); }
    internal static class DO { internal static Stream G( byte[] data ) => new MemoryStream( data ); }
    /// <summary>
    /// The hash covers the stream from its current position to the end; a stream made by DO starts
    /// at position zero.
    /// </summary>
    internal static class XO { internal static byte[] G( HMACSHA1 hmac, Stream stream ) => hmac.ComputeHash( stream ); }
    /// <summary>
    /// An HMACSHA1 hash is 20 bytes, which gives 28 Base64 characters ending in one "=".
    /// </summary>
    internal static class CQ { internal static string G( byte[] data ) => Convert.ToBase64String( data ); }

    // File path with version (L).
    internal static class MO { internal static void G( L l, string path ) => l.U = path; }
    internal static class CO { internal static void G( L l, Version version ) => l.Version = version; }
    internal static class PR { internal static string Y( L l ) => l.U; }
    /// <summary>
    /// Returns the part after the last separator, so a path ending in a separator gives an empty
    /// string.
    /// </summary>
    internal static class PO { internal static string G( string path ) => Path.GetFileName( path ); }
    internal static class QQ
    {
        internal static Version G( L l ) => l.Version;
        internal static Version Y( L l ) => l.Version;
    }
    /// <summary>
    /// Version compares part by part as numbers, so 1.2 against 1.10 is negative (2 &lt; 10). A
    /// missing part counts as lower, so 1.2 against 1.2.0 is also negative. A null second gives a
    /// positive result.
    /// </summary>
    internal static class RQ { internal static int G( Version first, Version second ) => first.CompareTo( second ); }

    // Resource assembly resolver (GY).
    internal static class GS { internal static AppDomain G() => AppDomain.CurrentDomain; }
    /// <summary>
    /// Each += adds another subscription, so calling YS or KF twice makes the handler run twice per
    /// request.
    /// </summary>
    internal static class YS { internal static void G( AppDomain domain, ResolveEventHandler handler ) => domain.ResourceResolve += handler; }
    internal static class KF { internal static void G( AppDomain domain, ResolveEventHandler handler ) => domain.AssemblyResolve += handler; }
    internal static class HF { internal static Assembly G() => Assembly.GetExecutingAssembly(); }
    // Returns null when no assembly of that name can be found ("never loaded", GY.OnResourceResolve).
#pragma warning disable 618
    internal static class ZF { internal static Assembly G( string name ) => Assembly.LoadWithPartialName( name ); }
#pragma warning restore 618
    internal static class RS { internal static string G( ResolveEventArgs args ) => args.Name; }
    internal static class ES { internal static Stream G( Assembly assembly, string name ) => assembly.GetManifestResourceStream( name ); }
    internal static class WS { internal static Assembly G( byte[] data ) => Assembly.Load( data ); }
    internal static class WF { internal static string G( Assembly assembly ) => assembly.FullName; }
    internal static class NS { internal static string[] G( Assembly assembly ) => assembly.GetManifestResourceNames(); }
    /// <summary>
    /// Returns -1 when the character is absent.
    /// </summary>
    internal static class YF { internal static int G( string text, char value ) => text.IndexOf( value ); }
    internal static class QS { internal static string G( string text, char value ) => text + value; }
    /// <summary>
    /// The comparison is ordinal and case-sensitive, and two nulls count as equal.
    /// </summary>
    internal static class FQ { internal static bool G( string first, string second ) => string.Equals( first, second ); }
    /// <summary>
    /// Reads the embedded stream as it is. The number is not used: nothing is decoded.
    /// </summary>
    internal static class P
    {
        internal static byte[] G( long key, Stream stream )
        {
            // Copies from the stream's current position. The caller keeps and disposes the stream;
            // only the buffer is released here.
            using ( MemoryStream memory = new MemoryStream() ) { stream.CopyTo( memory ); return memory.ToArray(); }
        }
    }

    // UpdateForm.
    internal static class V
    {
        internal static string G( string key ) => App.Localization.Localizer.Translate( key );
        internal static void G( Control.ControlCollection controls ) => App.Localization.Localizer.TranslateControls( controls );
    }
    internal static class U
    {
        /// <summary>The folder of the licence file.</summary>
        internal static string G => App.Localization.Bootstrap.seldaLixTempFolder;

        // The callers ("Migrated." before and "Flagged." after the new files are copied over the
        // program folder) say nothing of what these two steps do, and no file of the part holds
        // them. They report that they were not done, which the callers log as "may not have been
        // required".
        internal static void D( string executablePath, string name ) => throw new NotSupportedException( "Migration of " + name );
        internal static void C( string executablePath, string name ) => throw new NotSupportedException( "Flagging of " + name );
    }
}
