// Stands in for the Windows API Code Pack shell (Microsoft.WindowsAPICodePack.Shell). Part 002 only
// imports the namespace; the Windows shell is not here, so IsPlatformSupported is false.
namespace Microsoft.WindowsAPICodePack.Shell
{
    public abstract class ShellObject
    {
        public static bool IsPlatformSupported
        {
            get { return false; }
        }
    }
}
