using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using imRegister;
namespace Activation
{
    // One-call forwarders used by RegistrationWizard and Licence.
    internal class af
    {
        /// <summary>
        /// Case-sensitive and culture-sensitive, so "FILE.LIC" does not end with ".lic".
        /// </summary>
        internal static bool vq(string text, string ending) { return text.EndsWith(ending); }
    }
    internal class SingletonHolder22
    {
        /// <summary>
        /// A path that ends in a separator yields an empty name.
        /// </summary>
        internal static string xi(string path) { return Path.GetFileName(path); }
    }
    internal class cf
    {
        /// <summary>
        /// The application folder, ending with a separator: callers append file names directly.
        /// </summary>
        internal static string zo() { return AppDomain.CurrentDomain.BaseDirectory; }
    }
    internal class FormFinder
    {
        internal static Form Find(Control control) { return control.FindForm(); }
    }
    internal class ControlTextSetter
    {
        internal static void Set(Control control, string text) { control.Text = text; }
    }
    internal class g
    {
        internal static string tk() { return imRegister.Properties.Settings.Default.LogFolder; }
    }
    internal class SingletonHolder18
    {
        /// <summary>
        /// Local time, formatted in the current culture, so the text varies by machine.
        /// </summary>
        internal static string xa() { return DateTime.Now.ToString(); }
    }
    internal class SingletonHolder11
    {
        internal static string wm() { return Environment.NewLine; }
    }
    internal class bt
    {
        internal static string ys(Exception ex) { return ex.Message; }
    }
    internal class em
    {
        /// <summary>
        /// Upper-cases using the current culture. A null text throws.
        /// </summary>
        internal static string aeb(string text) { return text.ToUpper(); }
    }
    internal class mb
    {
        internal static string ats(FileVersionInfo info) { return info.FileVersion; }
    }
    internal class js
    {
        internal static string aoy(FileVersionInfo info) { return info.ProductName; }
    }
    internal class nb
    {
        internal static void avu(Licence licence, string edition) { licence.EditionName = edition; }
    }
    internal class SingletonHolder37
    {
        internal static string yo(Licence licence) { return licence.EditionName; }
    }
    internal class fn
    {
        internal static string agh(Licence licence) { return licence.LicenceKey; }
    }
    internal class gb
    {
        internal static string ahp(Licence licence) { return licence.ComputerCode; }
    }
    internal class fg
    {
        internal static string afr(Licence licence) { return licence.UnlockCode; }
    }
    internal class fu
    {
        internal static string agz(Licence licence) { return licence.Email; }
    }
    internal class mx
    {
        internal static string avk(Licence licence) { return licence.Key; }
    }
    internal class ju
    {
        internal static void apc(Licence licence, string key) { licence.Key = key; }
    }
    internal class gl
    {
        /// <summary>
        /// Each call creates a new provider that produces a 16-byte hash.
        /// </summary>
        internal static HashAlgorithm aij() { return new MD5CryptoServiceProvider(); }
    }
    internal class ge
    {
        internal static byte[] ahv(HashAlgorithm algorithm, byte[] data) { return algorithm.ComputeHash(data); }
    }
    internal class jq
    {
        /// <summary>
        /// Reverses in place; nothing is returned.
        /// </summary>
        internal static void aou(char[] characters) { Array.Reverse(characters); }
    }
}
