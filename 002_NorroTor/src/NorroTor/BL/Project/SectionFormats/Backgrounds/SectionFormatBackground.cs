using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.SectionFormats.Backgrounds
{
    public class SectionFormatBackground
    {
        public bool Empty { get; set; }

        public decimal Opacity { get; set; }

        /// <summary>
        /// A new background carries an overlay flagged Empty, so Overlay is not null at first.
        /// </summary>
        public global::NorroTor.BL.Project.SectionFormats.Backgrounds.SectionFormatBackgroundOverlay Overlay { get; set; } = new global::NorroTor.BL.Project.SectionFormats.Backgrounds.SectionFormatBackgroundOverlay { Empty = true };

        public global::NorroTor.BL.Project.SectionFormats.Backgrounds.SectionFormatBackgroundType Type { get; set; }

        /// <summary>Releases the files the background refers to (images, video, map picture ...).</summary>
        public void RemoveSources()
        {
            // One loop serves every subclass. Each container the walker yields for this background
            // is removed in turn.
            foreach (var container in global::NorroTor.BL.Project.Storage.Helpers.SourceContainerWalker.FindAll(this))
                container.Remove();
        }
    }
}
