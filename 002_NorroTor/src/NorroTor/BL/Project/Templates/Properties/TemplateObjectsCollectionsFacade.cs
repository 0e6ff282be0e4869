using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates.Properties
{
    public class TemplateObjectsCollectionsFacade : global::NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable, global::NorroTor.Core.Interfaces.IUpdatable<TemplateObjectsCollectionsFacade>, global::NorroTor.BL.Project.Interfaces.IObjectUser, global::NorroTor.BL.Project.Interfaces.IPluginAppUser
    {
        public global::System.Collections.Generic.SortedDictionary<global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint, global::NorroTor.BL.Project.Templates.Properties.TemplateProperties> DynamicProperties { get; set; }

        public global::System.Collections.Generic.Dictionary<global::NorroTor.BL.Project.Templates.Properties.TemplateSection, global::NorroTor.BL.Project.Templates.TemplateObjectsCollection> ObjectsCollection { get; set; } = new global::System.Collections.Generic.Dictionary<global::NorroTor.BL.Project.Templates.Properties.TemplateSection, global::NorroTor.BL.Project.Templates.TemplateObjectsCollection>();

        public bool ResponsiveEnabled { get; set; }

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
        /// Takes over the values of another TemplateObjectsCollectionsFacade (e.g. the copy a transaction changed)
        /// and gives them to the template the facade belongs to.
        /// </summary>
        public void Update(TemplateObjectsCollectionsFacade other)
        {
            var template = Template;
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
            Template = template;
            if (template != null)
                template.Update(this);
        }

        /// <summary>The objects placed in the template's sections, each once.</summary>
        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Objects.InfoObject> GetUsedObjects()
        {
            var used = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Objects.InfoObject>();
            foreach (var collection in ObjectsCollection.Values)
            {
                foreach (var templateObject in collection)
                {
                    if (templateObject.Object != null && !used.Contains(templateObject.Object))
                        used.Add(templateObject.Object);
                }
            }
            return used;
        }
    }
}
