using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Helpers;

namespace NorroTor.BL.Project.Objects
{
    public class ObjectVideoSound : InfoObject, global::NorroTor.Core.Interfaces.IUpdatable<ObjectVideoSound>
    {
        /// <summary>
        /// Video and sound share this class and its Multimedia type; the override makes the
        /// visitor's ObjectVideoSound overload run.
        /// </summary>
        public override void Accept(NorroTor.BL.Project.Interfaces.Visitor.IObjectVisitor visitor)
        {
            visitor.Visit(this);
        }

        public override PageObjectType InfoObjectType
        {
            get { return PageObjectType.Multimedia; }
        }

        /// <summary>Takes over the values of another ObjectVideoSound (e.g. the copy a transaction changed).</summary>
        public void Update(ObjectVideoSound other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        /// <summary>
        /// No default is set, so AccessibilityProps is null until it is assigned.
        /// </summary>
        public global::NorroTor.BL.Project.Common.AccessibilityProperties AccessibilityProps { get; set; }

        public global::NorroTor.BL.Project.Objects.VideoPlayModeEnum Autoplay { get; set; }

        /// <summary>
        /// The string settings start empty rather than null.
        /// </summary>
        public string InternetFile { get; set; } = string.Empty;

        /// <summary>
        /// This starts as an empty container, as PosterLocalFile does, so neither is null on a new
        /// object.
        /// </summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer LocalFile { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public bool Loop { get; set; }

        public bool Muted { get; set; }

        public bool PosterIsLocalFile { get; set; }

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer PosterLocalFile { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public string PosterUrl { get; set; } = string.Empty;

        public bool ShowControlBar { get; set; }

        public string SitemapCategory { get; set; } = string.Empty;

        public string SitemapDescription { get; set; } = string.Empty;

        public int SitemapDuration { get; set; }

        public bool SitemapFamilyFriendly { get; set; }

        /// <summary>
        /// This is DateTime.MinValue until set; SitemapDuration likewise starts at 0.
        /// </summary>
        public global::System.DateTime SitemapPubDate { get; set; }

        public string SitemapTags { get; set; } = string.Empty;

        public string SitemapTitle { get; set; } = string.Empty;

        public global::NorroTor.BL.Project.Objects.VideoSourceEnum Source { get; set; }

        public int VidHeight { get; set; }

        public int VidWidth { get; set; }

        public string VideoServiceUrl { get; set; } = string.Empty;

        /// <summary>The image the site map file shows for the video.</summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer SitemapThumbnail { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();
    }
}
