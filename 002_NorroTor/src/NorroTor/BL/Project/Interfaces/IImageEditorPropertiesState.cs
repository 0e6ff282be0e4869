namespace NorroTor.BL.Project.Interfaces
{
    /// <summary>Something whose image editor settings (crop, effects ...) can be read and replaced.</summary>
    public interface IImageEditorPropertiesState
    {
    }
}
