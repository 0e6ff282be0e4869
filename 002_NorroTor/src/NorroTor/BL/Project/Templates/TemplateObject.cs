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
    }
}
