using NorroTor.BL.States;

namespace NorroTor.BL.Project.Interfaces
{
    /// <summary>An object whose state can be saved (clipboard, undo) and built back.</summary>
    public interface IStateful<T>
    {
        State<T> GetState();
    }
}
