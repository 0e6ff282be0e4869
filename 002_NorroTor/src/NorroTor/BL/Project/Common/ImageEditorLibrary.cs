using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    public class ImageEditorLibrary
    {
        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Interfaces.IImageEditorPropertiesState> ImageEditorProperties { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Interfaces.IImageEditorPropertiesState>();

        /// <summary>
        /// Adds the settings as a preset and returns them; when a preset with the same settings is
        /// there already, that one is returned instead. A preset without ID gets one.
        /// </summary>
        public ImageEditorProperties Add(ImageEditorProperties properties)
        {
            string id = properties.ID;
            properties.ID = string.Empty;
            string json = new ImageEditorPropertiesState(properties).Json;
            foreach (var state in ImageEditorProperties)
            {
                var existing = state.CreateObject();
                string existingID = existing.ID;
                existing.ID = string.Empty;
                if (new ImageEditorPropertiesState(existing).Json == json)
                {
                    existing.ID = existingID;
                    return existing;
                }
            }
            properties.ID = string.IsNullOrEmpty(id) ? System.Guid.NewGuid().ToString("N") : id;
            ImageEditorProperties.Add(new ImageEditorPropertiesState(properties));
            return properties;
        }

        /// <summary>Removes the preset with the ID.</summary>
        public void Remove(string id)
        {
            ImageEditorProperties.RemoveAll(s => s.ID == id);
        }
    }
}
