namespace NorroTor.BL.Project.Interfaces
{
    /// <summary>An item with a place (1-based) in an ordered list.</summary>
    public interface IPositioned
    {
        int Position { get; }
    }
}
