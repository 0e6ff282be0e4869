using System;
using System.Runtime.InteropServices;
using NorroTor.BL.Core.Interfaces;

/// <summary>
/// Windows implementation of IMemoryWatcher using Kernel32.GlobalMemoryStatusEx via P/Invoke.
/// </summary>
internal sealed class MemoryWatcher : IMemoryWatcher, IDisposable
{
    /// <summary>
    /// Returns the amount of available physical memory in Megabytes.
    /// </summary>
    public long GetAvailableMBytes()
    {
        // GlobalMemoryStatusEx requires Length to hold the structure size before the call,
        // otherwise it fails.
        var memoryStatus = new MemoryStatusEx
        {
            Length = (uint)Marshal.SizeOf(typeof(MemoryStatusEx))
        };

        // A failed call is reported as -1 rather than throwing, so callers must treat a negative
        // result as unknown.
        if (!GlobalMemoryStatusEx(ref memoryStatus))
            return -1L;

        // Converts bytes to megabytes by integer division, e.g. 3,221,225,472 bytes gives 3072.
        return (long)(memoryStatus.AvailPhys / 1048576UL);
    }

    /// <summary>
    /// No resources to release.
    /// </summary>
    public void Dispose()
    {
    }

    [DllImport("kernel32.dll", EntryPoint = "GlobalMemoryStatusEx", SetLastError = true)]
    private static extern bool GlobalMemoryStatusEx(ref MemoryStatusEx status);

    /// <summary>
    /// Field order and types follow the native MEMORYSTATUSEX layout; reordering them breaks the
    /// marshalled size and values.
    /// </summary>
    private struct MemoryStatusEx
    {
        public uint Length;
        public uint MemoryLoad;
        public ulong TotalPhys;
        public ulong AvailPhys;
        public ulong TotalPageFile;
        public ulong AvailPageFile;
        public ulong TotalVirtual;
        public ulong AvailVirtual;
        public ulong AvailExtendedVirtual;
    }
}
