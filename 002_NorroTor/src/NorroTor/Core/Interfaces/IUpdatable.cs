namespace NorroTor.Core.Interfaces
{
    /// <summary>
    /// An object that can take over the data of another object of the same kind.
    /// </summary>
    public interface IUpdatable<T>
    {
        void Update(T other);
    }
}
