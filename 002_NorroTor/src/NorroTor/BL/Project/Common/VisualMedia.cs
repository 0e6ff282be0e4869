using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    /// <summary>A picture or a video of an item (a product ...): an image, a video file or a video-service address.</summary>
    public class VisualMedia
    {
        public global::NorroTor.BL.Project.Common.AccessibilityProperties AccessibilityProps { get; set; }

        public string SourceFileName { get; set; } = string.Empty;

        public string VideoPreviewUrl { get; set; } = string.Empty;

        /// <summary>The image, when the media is one.</summary>
        public EditableImage EditableImage { get; set; }

        /// <summary>The video file, when the media is one.</summary>
        public SimpleVideo SimpleVideo { get; set; }

        /// <summary>The address of the video on a video service, when the media is one.</summary>
        public string VideoServiceUrl { get; set; }

        /// <summary>The address the media was taken from (null when it came from a local file).</summary>
        public string SourceOriginalUrl { get; set; }

        public static VisualMedia Image(EditableImage image, global::NorroTor.BL.Project.Common.AccessibilityProperties accessibility)
        {
            return new VisualMedia { EditableImage = image, AccessibilityProps = accessibility, SourceFileName = image?.Source?.FileName ?? string.Empty };
        }

        public static VisualMedia Video(SimpleVideo video, global::NorroTor.BL.Project.Common.AccessibilityProperties accessibility)
        {
            return new VisualMedia { SimpleVideo = video, AccessibilityProps = accessibility };
        }

        public static VisualMedia VideoService(string url, string previewUrl, string originalUrl, global::NorroTor.BL.Project.Common.AccessibilityProperties accessibility)
        {
            return new VisualMedia { VideoServiceUrl = url, VideoPreviewUrl = previewUrl ?? string.Empty, SourceOriginalUrl = originalUrl, AccessibilityProps = accessibility };
        }

        public bool TryGetImage(out EditableImage image)
        {
            image = EditableImage;
            return image != null;
        }

        public bool TryGetVideo(out SimpleVideo video)
        {
            video = SimpleVideo;
            return video != null;
        }

        /// <summary>Gives up the media's file.</summary>
        public void RemoveSource()
        {
            EditableImage?.Source?.Remove();
        }

        /// <summary>Removes the files generated for the media.</summary>
        public void RemoveFG(bool recursive)
        {
            global::NorroTor.BL.Project.Files.OutputFiles.Remove(this);
        }
    }
}
