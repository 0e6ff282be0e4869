using System;
using System.IO;
using NorroTor.BL.Core.FileCreation.Sources;

namespace NorroTor.BL.Project.Settings.Advertising.Media
{
    /// <summary>What an advert's media file allows: a video brings its own sound, so it takes no
    /// sound file; a Flash movie handles clicks itself, so it takes no link.</summary>
    public class InfoAdvertisingMedia
    {
        private static readonly string[] VideoExtensions = { ".mp4", ".webm", ".ogv", ".ogg", ".mov", ".m4v", ".avi", ".wmv", ".flv" };

        public SourceContainer File { get; } = new SourceContainer();

        public bool SupportsSounds { get; private set; }

        public bool SupportsLinks { get; private set; }

        /// <summary>The media info of a source (null when there is none); with register the source is
        /// added to the open project's sources.</summary>
        public static InfoAdvertisingMedia FromSource(Source source, bool register)
        {
            if (source == null)
                return null;
            var media = new InfoAdvertisingMedia();
            if (register)
                media.File.Update(source);
            else
                media.File.SourceId = source.ID;
            string extension = (Path.GetExtension(source.OriginalPath ?? source.RealPath ?? string.Empty) ?? string.Empty).ToLowerInvariant();
            media.SupportsSounds = Array.IndexOf(VideoExtensions, extension) < 0;
            media.SupportsLinks = extension != ".swf";
            return media;
        }

        /// <summary>Lets go of the media file.</summary>
        public void Remove()
        {
            File.Remove();
        }
    }
}
