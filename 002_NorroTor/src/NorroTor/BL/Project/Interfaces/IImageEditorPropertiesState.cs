namespace NorroTor.BL.Project.Interfaces
{
    /// <summary>Saved image editor settings (a preset): its ID, and new settings equal to it.</summary>
    public interface IImageEditorPropertiesState
    {
        string ID { get; }

        global::NorroTor.BL.Project.Common.ImageEditorProperties CreateObject();
    }
}
