using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates.Properties
{
    public class TemplateResponsiveFacade : global::NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable, global::NorroTor.Core.Interfaces.IUpdatable<TemplateResponsiveFacade>
    {
        public bool AcceptBreakpointsRemoval { get; set; }

        public global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPointCollection BreakPoints { get; set; }

        public bool ResponsiveEnabled { get; set; }

        public int ResponsiveMaxReduction { get; set; }

        public int ResponsiveMinTextSize { get; set; }

        public bool ResponsiveTextMargin { get; set; }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        /// <summary>Takes over the values of another TemplateResponsiveFacade (e.g. the copy a transaction changed).</summary>
        public void Update(TemplateResponsiveFacade other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }
    }
}
