using Newtonsoft.Json;

namespace NorroTor.BL.Project.Common
{
    /// <summary>A saved copy of image editor settings (a preset), from which equal settings can be made again.</summary>
    public class ImageEditorPropertiesState : global::NorroTor.BL.Project.Interfaces.IImageEditorPropertiesState
    {
        public ImageEditorPropertiesState()
        {
        }

        public ImageEditorPropertiesState(ImageEditorProperties properties)
        {
            ID = properties.ID;
            Json = JsonConvert.SerializeObject(properties, global::NorroTor.BL.Project.Storage.ProjectStorage.CreateSettings());
        }

        public string ID { get; set; } = string.Empty;

        /// <summary>The settings as saved.</summary>
        public string Json { get; set; } = string.Empty;

        public ImageEditorProperties CreateObject()
        {
            return JsonConvert.DeserializeObject<ImageEditorProperties>(Json, global::NorroTor.BL.Project.Storage.ProjectStorage.CreateSettings()) ?? new ImageEditorProperties { ID = ID };
        }
    }
}
