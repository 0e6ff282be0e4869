using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates.Properties
{
    public class TemplateStylesFacade : global::NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable, global::NorroTor.Core.Interfaces.IUpdatable<TemplateStylesFacade>
    {
        public global::NorroTor.BL.Project.Templates.Properties.ShowBoxStyle ShowBox { get; set; }

        public global::NorroTor.BL.Project.Templates.Properties.TipStyle Tip { get; set; }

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
        /// Takes over the values of another TemplateStylesFacade (e.g. the copy a transaction changed)
        /// and gives them to the template the facade belongs to.
        /// </summary>
        public void Update(TemplateStylesFacade other)
        {
            var template = Template;
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
            Template = template;
            if (template != null)
                template.Update(this);
        }

        public global::NorroTor.BL.Project.Templates.Properties.TemplateDefaults Defaults { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateDefaults();

        public global::NorroTor.BL.Project.Templates.Properties.EmailTemplateStyle Email { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.EmailTemplateStyle();

        /// <summary>The "back to top" button.</summary>
        public PageToTop PageToTop { get; set; } = new PageToTop();
    }
}
