namespace NorroTor.BL.Core.Interfaces
{
    /// <summary>
    /// Reports the physical memory still available, in megabytes (negative when unknown).
    /// </summary>
    public interface IMemoryWatcher
    {
        long GetAvailableMBytes();
    }
}
