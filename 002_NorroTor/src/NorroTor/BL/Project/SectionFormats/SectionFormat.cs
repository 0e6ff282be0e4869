using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.SectionFormats
{
    /// <summary>
    /// The format of a section: its background, margins, shape, shadow and parallax, plus state,
    /// cloning and output files.
    /// </summary>
    public class SectionFormat : global::NorroTor.BL.Project.Interfaces.IStateful<SectionFormat>, ICloneable, global::NorroTor.BL.Project.Files.OutputGenerator
    {
        /// <summary>
        /// A new format has a color background flagged Empty, so Background and Type can be used at
        /// once.
        /// </summary>
        public global::NorroTor.BL.Project.SectionFormats.Backgrounds.SectionFormatBackground Background { get; set; } = new global::NorroTor.BL.Project.SectionFormats.Backgrounds.ColorSectionFormatBackground { Empty = true };

        public int BottomMargin { get; set; }

        public bool Empty { get; set; }

        public bool FullWidth { get; set; }

        public string ID { get; set; } = string.Empty;

        public int MiddleMargin { get; set; }

        public bool Parallax { get; set; }

        public decimal ParallaxZoom { get; set; }

        public int SectionCount { get; set; }

        public global::NorroTor.BL.Project.Common.ShadowFormat Shadow { get; set; } = new global::NorroTor.BL.Project.Common.ShadowFormat();

        public bool ShapeEmpty { get; set; }

        public bool ShapeFlip { get; set; }

        public int ShapeHeight { get; set; }

        public int ShapeType { get; set; }

        public int TopMargin { get; set; }

        /// <summary>The kind of the format: the kind of its background.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public global::NorroTor.BL.Project.SectionFormats.Backgrounds.SectionFormatBackgroundType Type
        {
            // Derived from Background, so it is left out of JSON. With no background it reads the
            // enum's default instead of throwing.
            get { return Background != null ? Background.Type : default(global::NorroTor.BL.Project.SectionFormats.Backgrounds.SectionFormatBackgroundType); }
        }

        public global::NorroTor.BL.States.State<SectionFormat> GetState()
        {
            return new global::NorroTor.BL.Project.Storage.Helpers.SectionFormatState(this);
        }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        public global::NorroTor.BL.Project.Common.BorderStyle BorderStyle { get; set; } = new global::NorroTor.BL.Project.Common.BorderStyle();

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer ShapeSource { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public global::NorroTor.BL.Project.SectionFormats.SectionFormatParallaxDirection ParallaxEffect { get; set; }

        public void GenerateFGs()
        {
            NorroTor.BL.Project.Files.OutputFiles.Generate(this);
        }

        /// <summary>Makes the format's files, tied to the page.</summary>
        public void GenerateFGs(int pageID)
        {
            NorroTor.BL.Project.Files.OutputFiles.Generate(this, pageID);
        }

        public void UpdateFGs()
        {
            NorroTor.BL.Project.Files.OutputFiles.Update(this);
        }

        public void RemoveFGs(bool recursive = true)
        {
            NorroTor.BL.Project.Files.OutputFiles.Remove(this);
        }

        /// <summary>Releases the files of the format's background.</summary>
        public void RemoveSources()
        {
            // The walk starts at the whole format rather than at Background. The format also holds
            // ShapeSource.
            foreach (var container in global::NorroTor.BL.Project.Storage.Helpers.SourceContainerWalker.FindAll(this))
                container.Remove();
        }
    }
}
