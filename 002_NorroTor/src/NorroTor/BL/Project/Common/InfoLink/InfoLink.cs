using System;

namespace NorroTor.BL.Project.Common.InfoLink
{
    /// <summary>
    /// What happens when a visitor clicks an element: open a page, a file or address, write an
    /// e-mail, call, show a message ... One subclass per kind of link. A link may also show a tip.
    /// </summary>
    public abstract class InfoLink : ICloneable, global::NorroTor.BL.Project.Files.OutputGenerator
    {
        public abstract LinkType Type { get; }

        /// <summary>The text of the tip shown over the linked element.</summary>
        public string TipText { get; set; } = string.Empty;

        public int TipWidth { get; set; } = 200;

        public int TipImageWidth { get; set; } = 100;

        /// <summary>A link that does nothing and shows no tip.</summary>
        public static bool IsNullOrEmpty(InfoLink link)
        {
            return link == null || ((link.Type == LinkType.Undefined || link.Type == LinkType.None) && string.IsNullOrEmpty(link.TipText));
        }

        /// <summary>A short text telling where the link goes.</summary>
        public virtual string GetDescription()
        {
            return Type.ToString();
        }

        /// <summary>Releases the files the link uses.</summary>
        public void GenerateFGs()
        {
            global::NorroTor.BL.Project.Files.OutputFiles.Generate(this);
        }

        public void UpdateFGs()
        {
            global::NorroTor.BL.Project.Files.OutputFiles.Update(this);
        }

        public void RemoveFGs(bool recursive = true)
        {
            global::NorroTor.BL.Project.Files.OutputFiles.Remove(this);
        }

        /// <summary>Releases the tip's picture.</summary>
        public virtual void RemoveSources()
        {
            TipImage.Remove();
        }

        /// <summary>The picture the link's tip shows.</summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer TipImage { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public global::NorroTor.BL.Project.Common.AccessibilityProperties TipImageAccessibilityProps { get; set; }

        /// <summary>Where the tip's picture sits by its text.</summary>
        public global::NorroTor.BL.Project.Helpers.Position TipImagePosition { get; set; }

        public virtual object Clone()
        {
            return MemberwiseClone();
        }
    }
}
