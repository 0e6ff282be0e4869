using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace NorroTor.Core.Helpers
{
    /// <summary>
    /// Under Mono on Linux, ImageMagick's native library carries its own copy of GLib and fontconfig,
    /// which clash with the system copies that libgdiplus (System.Drawing, Windows Forms) uses: loaded
    /// plainly, the process aborts on the first image. Loading it with RTLD_DEEPBIND, after libgdiplus,
    /// keeps each library on its own copy. Nothing to do on Windows.
    /// </summary>
    public static class MagickNativeLoader
    {
        private const int RTLD_NOW = 2;
        private const int RTLD_DEEPBIND = 8;

        [DllImport("libc.so.6")]
        private static extern IntPtr dlopen(string fileName, int flags);

        public static void Load()
        {
            if (Environment.OSVersion.Platform != PlatformID.Unix)
                return;
            // libgdiplus and its GLib are loaded first, so they keep the system's symbols.
            using (new Bitmap(1, 1))
            {
            }
            string arch = RuntimeInformation.ProcessArchitecture == Architecture.Arm64 ? "arm64" : "x64";
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libMagick.Native-Q8-" + arch + ".dll.so");
            if (File.Exists(path))
                dlopen(path, RTLD_NOW | RTLD_DEEPBIND);
        }
    }
}
