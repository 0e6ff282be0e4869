using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates.Properties
{
    public class TemplateSectionsFacade : global::NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable, global::NorroTor.Core.Interfaces.IUpdatable<TemplateSectionsFacade>
    {

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        /// <summary>Takes over the values of another TemplateSectionsFacade (e.g. the copy a transaction changed).</summary>
        public void Update(TemplateSectionsFacade other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        /// <summary>The template's properties at each break point.</summary>
        public global::System.Collections.Generic.SortedDictionary<global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint, TemplateProperties> DynamicProperties { get; set; } = new global::System.Collections.Generic.SortedDictionary<global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint, TemplateProperties>();
    }
}
