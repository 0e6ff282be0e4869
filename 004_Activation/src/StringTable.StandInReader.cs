using System;
using System.IO;
using System.Reflection;
namespace Activation
{
    internal partial class StringTable
    {
        /// <summary>
        /// Hidden strings stay hidden: the number itself is returned as text, so each one is a
        /// distinct, stable token. Nothing is decoded.
        /// </summary>
        internal static string tj(int id)
        {
            return id.ToString();
        }
    }
}
namespace Activation
{
    internal partial class StreamCache
    {
        /// <summary>
        /// Reads the whole stream into a byte array. A missing resource gives a null stream and
        /// a null array, so the type initializer of StringTable does not fail.
        /// </summary>
        internal static byte[] tq(Stream stream)
        {
            if (stream == null)
                return null;
            lock (syncRoot)
            {
                primaryStream = new MemoryStream();
                stream.CopyTo(primaryStream);
                stream.Close();
                return primaryStream.ToArray();
            }
        }
    }
}
namespace Activation
{
    internal class AssemblyHost
    {
        internal static Assembly alb()
        {
            return typeof(StringTable).Assembly;
        }
    }
    internal class AssemblyInfo
    {
        internal static string ata(Assembly asm)
        {
            return asm.GetName().Name;
        }
    }
    internal class ResourceNameMapper
    {
        internal static string aui(string name)
        {
            return name;
        }
    }
    internal class ResourceStreams
    {
        internal static Stream aug(Assembly asm, string name)
        {
            return asm.GetManifestResourceStream(name);
        }
    }
    internal class lb
    {
        internal static object ars()
        {
            return new object();
        }
    }
}
