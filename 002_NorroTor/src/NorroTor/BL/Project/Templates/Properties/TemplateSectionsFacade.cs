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

        /// <summary>
        /// The template the facade was taken from (not saved nor copied): an update of the facade
        /// is handed on to it.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Template Template { get; set; }

        /// <summary>
        /// Takes over the values of another TemplateSectionsFacade (e.g. the copy a transaction changed)
        /// and gives them to the template the facade belongs to.
        /// </summary>
        public void Update(TemplateSectionsFacade other)
        {
            var template = Template;
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
            Template = template;
            if (template != null)
                template.Update(this);
        }

        /// <summary>The template's properties at each break point.</summary>
        public global::System.Collections.Generic.SortedDictionary<global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint, TemplateProperties> DynamicProperties { get; set; } = new global::System.Collections.Generic.SortedDictionary<global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint, TemplateProperties>();
    }
}
