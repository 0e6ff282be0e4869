namespace NorroTor.BL.Project.Interfaces
{
    public interface IObject
    {
        /// <summary>The kind of the object (text, image, gallery ...).</summary>
        NorroTor.BL.Project.Helpers.PageObjectType InfoObjectType { get; }
    }
}
