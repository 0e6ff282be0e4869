using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates
{
    public class TemplateObjectSelection : List<TemplateObject>, global::NorroTor.BL.Project.Interfaces.IStateful<TemplateObjectSelection>, ICloneable
    {
        public bool CanArrangeObjects { get; set; }

        public bool CanDistributeObjects { get; set; }

        public bool CanEditObjects { get; set; }

        public bool CanResize { get; set; }

        public bool CanShowPreview { get; set; }

        public bool Confirmed { get; set; }

        public bool ContainsEmptyObjects { get; set; }

        public bool Empty { get; set; }

        public global::NorroTor.BL.States.State<TemplateObjectSelection> GetState()
        {
            return new global::NorroTor.BL.Project.Storage.Helpers.TemplateObjectSelectionState(this);
        }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        public global::System.Collections.Generic.Dictionary<global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint, global::NorroTor.BL.Project.Templates.TemplateObjectPlacement> Positions { get; set; } = new global::System.Collections.Generic.Dictionary<global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint, global::NorroTor.BL.Project.Templates.TemplateObjectPlacement>();
    }
}
