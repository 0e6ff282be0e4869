using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates.Properties
{
    /// <summary>
    /// Background, size and layout settings of one template section. Clone and GetState hand the
    /// work to ProjectCloner and TemplateSectionPropertiesState.
    /// </summary>
    public class TemplateSectionProperties : global::NorroTor.BL.Project.Interfaces.IStateful<TemplateSectionProperties>, ICloneable
    {
        public global::NorroTor.BL.Project.Helpers.HVAlignment BackgroundAlignment { get; set; }

        /// <summary>
        /// Transparent by default, so a new section shows whatever lies behind it until a colour is
        /// chosen.
        /// </summary>
        public global::NorroTor.BL.Core.Settings.XMLColor BackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);

        public global::NorroTor.BL.Project.Helpers.Repeat BackgroundDisposition { get; set; }

        public int Height { get; set; }

        public global::NorroTor.BL.States.State<TemplateSectionProperties> GetState()
        {
            return new global::NorroTor.BL.Project.Storage.Helpers.TemplateSectionPropertiesState(this);
        }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        public bool BackgroundFixed { get; set; }

        /// <summary>
        /// Starts as an empty container rather than null.
        /// </summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer BackgroundImage { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public global::NorroTor.BL.Project.Common.AccessibilityProperties BackgroundImageAccessibilityProps { get; set; }

        public global::NorroTor.BL.Project.Helpers.Alignment ContentAlignment { get; set; }

        public bool ExtendToBrowserWidth { get; set; }

        /// <summary>
        /// Starts as an empty Padding rather than null.
        /// </summary>
        public global::NorroTor.Core.DataTypes.Padding Margins { get; set; } = new global::NorroTor.Core.DataTypes.Padding();

        public decimal MinHeight { get; set; }

        public bool StickyOnScroll { get; set; }

        public int Width { get; set; }

        /// <summary>Releases the files the section uses (background pictures ...).</summary>
        public void RemoveSources()
        {
            // Each container the walker finds on this object is removed. BackgroundImage is not
            // named here.
            foreach (var container in global::NorroTor.BL.Project.Storage.Helpers.SourceContainerWalker.FindAll(this))
                container.Remove();
        }
    }
}
