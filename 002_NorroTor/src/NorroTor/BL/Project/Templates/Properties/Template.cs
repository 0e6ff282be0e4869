using System;
namespace NorroTor.BL.Project.Templates.Properties
{
    /// <summary>A template: how its objects and break points are merged into a project that takes it.</summary>
    public class Template : ICloneable
    {
        public enum ObjectsMergeType
        {
            Replace,
            MergeObjects,
            UsingExternalObjects,
            UsingCurrentObjects,
        }

        public enum BreakPointsMergeType
        {
            Responsive,
            UsingExternalBreakPoints,
            UsingCurrentBreakPoints,
        }

        public global::NorroTor.BL.Project.Templates.Properties.TemplateDefaults Defaults { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateDefaults();

        /// <summary>The fonts the editor offers; its web fonts are saved in a file of their own, not in the project file.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public global::NorroTor.BL.Project.Helpers.Fonts.FontsLibrary Fonts { get; set; } = new global::NorroTor.BL.Project.Helpers.Fonts.FontsLibrary();

        public string ID { get; set; } = string.Empty;

        public string RequiredPageExtension { get; set; } = string.Empty;

        public bool RequiresSpecialPageExtension { get; set; }

        public float ResponsiveMinTextSize { get; set; }

        public bool ResponsiveTextMargin { get; set; }

        public global::NorroTor.BL.Project.Templates.Properties.ShowBoxStyle ShowBox { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.ShowBoxStyle();

        public global::NorroTor.BL.Project.Templates.Properties.TipStyle Tip { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TipStyle();

        public global::NorroTor.BL.Project.Templates.Properties.EmailTemplateStyle Email { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.EmailTemplateStyle();

        /// <summary>The template's header section.</summary>
        public global::NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties Header { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties();

        /// <summary>The objects placed in each section of the template (header, footer ...).</summary>
        public global::System.Collections.Generic.Dictionary<TemplateSection, global::NorroTor.BL.Project.Templates.TemplateObjectsCollection> ObjectsCollection { get; set; } = new global::System.Collections.Generic.Dictionary<TemplateSection, global::NorroTor.BL.Project.Templates.TemplateObjectsCollection>();

        /// <summary>The template's properties at each break point.</summary>
        public global::System.Collections.Generic.SortedDictionary<global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint, TemplateProperties> DynamicProperties { get; set; } = new global::System.Collections.Generic.SortedDictionary<global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint, TemplateProperties>();

        public bool ResponsiveEnabled { get; set; } = true;

        /// <summary>How much, in percent, the layout may shrink before the next break point.</summary>
        public int ResponsiveMaxReduction { get; set; }

        private T GetFacade<T>(T facade)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyMatchingProperties(this, facade);
            return facade;
        }

        /// <summary>The open project, when the template is its model (its break points and responsive switch are the project's).</summary>
        private global::NorroTor.BL.InfoProject GetProject()
        {
            var project = global::NorroTor.BL.Core.Providers.ProjectProvider.Project;
            return project != null && project.Model == this ? project : null;
        }

        public TemplateStylesFacade GetTemplateStylesFacade()
        {
            return GetFacade(new TemplateStylesFacade { Template = this });
        }

        /// <summary>The objects of the template's sections, with the project's responsive switch.</summary>
        public TemplateObjectsCollectionsFacade GetTemplateObjectsCollectionsFacade()
        {
            var facade = GetFacade(new TemplateObjectsCollectionsFacade { Template = this });
            var project = GetProject();
            if (project != null)
                facade.ResponsiveEnabled = project.ResponsiveEnabled;
            return facade;
        }

        /// <summary>The responsive settings, with the project's break points and responsive switch.</summary>
        public TemplateResponsiveFacade GetTemplateResponsiveFacade()
        {
            var facade = GetFacade(new TemplateResponsiveFacade { Template = this });
            var project = GetProject();
            if (project != null)
            {
                facade.BreakPoints = project.BreakPoints;
                facade.ResponsiveEnabled = project.ResponsiveEnabled;
            }
            return facade;
        }

        public TemplateSectionsFacade GetTemplateSectionsFacade()
        {
            return GetFacade(new TemplateSectionsFacade { Template = this });
        }

        /// <summary>Takes over the settings changed through a facade.</summary>
        public void Update(TemplateStylesFacade facade)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyMatchingProperties(facade, this);
        }

        public void Update(TemplateObjectsCollectionsFacade facade)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyMatchingProperties(facade, this);
        }

        /// <summary>
        /// Takes over the responsive settings and gives the project its break points and switch: the
        /// properties of a moved break point go with it, and the template is rebuilt for them.
        /// </summary>
        public void Update(TemplateResponsiveFacade facade)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyMatchingProperties(facade, this);
            var project = GetProject();
            if (project == null || facade.BreakPoints == null)
                return;
            foreach (var breakPoint in facade.BreakPoints)
            {
                var moved = System.Linq.Enumerable.FirstOrDefault(DynamicProperties.Keys, b => b.Equals(breakPoint) && b.Width != breakPoint.Width);
                if (moved == null)
                    continue;
                var properties = DynamicProperties[moved];
                DynamicProperties.Remove(moved);
                DynamicProperties[breakPoint] = properties;
            }
            project.BreakPoints = facade.BreakPoints;
            project.ResponsiveEnabled = facade.ResponsiveEnabled;
            project.RebuildModel();
        }

        public void Update(TemplateSectionsFacade facade)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyMatchingProperties(facade, this);
        }

        /// <summary>Releases the files the template's objects and sections use.</summary>
        public void RemoveSources()
        {
            foreach (var objects in ObjectsCollection.Values)
                objects.RemoveSources();
            foreach (var container in global::NorroTor.BL.Project.Storage.Helpers.SourceContainerWalker.FindAll(Header))
                container.Remove();
        }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }
    }
}
