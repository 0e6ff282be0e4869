using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates.Properties
{
    public class LinkStyle : ICloneable
    {
        public bool HoverUseActiveLinkSettings { get; set; }

        public bool VisitedUseActiveLinkSettings { get; set; }

        public LinkStateStyle ActiveLink { get; set; } = new LinkStateStyle();

        public global::NorroTor.BL.Project.Templates.Properties.LinkDecoration ActiveLinkDecoration { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor BackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor();

        public LinkStateStyle HoverLink { get; set; } = new LinkStateStyle();

        public global::NorroTor.BL.Project.Templates.Properties.LinkDecoration HoverLinkDecoration { get; set; }

        /// <summary>
        /// Text defaults to blue. BackgroundColor uses XMLColor's parameterless constructor
        /// instead.
        /// </summary>
        public global::NorroTor.BL.Core.Settings.XMLColor TextColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Blue);

        public LinkStateStyle VisitedLink { get; set; } = new LinkStateStyle();

        /// <summary>
        /// The copy comes from ProjectCloner.DeepClone. A MemberwiseClone would share the three
        /// LinkStateStyle objects and both colors with the original.
        /// </summary>
        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }
    }
}
