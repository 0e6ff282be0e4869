using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates
{
    public class TemplateObject : NorroTor.BL.Project.Files.OutputGenerator
    {
        public bool Confirmed { get; set; }

        public string ID { get; set; } = string.Empty;

        public global::NorroTor.BL.Project.Objects.InfoObject Object { get; set; }

        public global::System.Collections.Generic.Dictionary<global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint, global::NorroTor.BL.Project.Templates.TemplateObjectPlacement> Positions { get; set; } = new global::System.Collections.Generic.Dictionary<global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint, global::NorroTor.BL.Project.Templates.TemplateObjectPlacement>();

        /// <summary>A new template object holding the object, at the same place and size, visible, at every break point.</summary>
        public static TemplateObject Create(global::NorroTor.BL.Project.Objects.InfoObject infoObject, global::System.Drawing.Point position, global::System.Drawing.Size size, global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPointCollection breakPoints)
        {
            var templateObject = new TemplateObject { ID = Guid.NewGuid().ToString(), Object = infoObject };
            if (breakPoints != null)
            {
                foreach (var breakPoint in breakPoints)
                    templateObject.Positions[breakPoint] = new TemplateObjectPlacement { Position = position, Size = size, Visible = true };
            }
            return templateObject;
        }

        public void GenerateFGs()
        {
            NorroTor.BL.Project.Files.OutputFiles.Generate(this);
        }

        public void UpdateFGs()
        {
            NorroTor.BL.Project.Files.OutputFiles.Update(this);
        }

        public void RemoveFGs(bool recursive = true)
        {
            NorroTor.BL.Project.Files.OutputFiles.Remove(this);
        }

        /// <summary>Releases the files the template object's object uses.</summary>
        public void RemoveSources()
        {
            Object?.RemoveSources();
        }

        /// <summary>Marks the object as placed for good in the template.</summary>
        public void Confirm()
        {
            Confirmed = true;
        }
    }
}
