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

        public global::NorroTor.BL.Project.Helpers.Fonts.FontsLibrary Fonts { get; set; }

        public string ID { get; set; } = string.Empty;

        public object RequiredPageExtension { get; set; }

        public bool RequiresSpecialPageExtension { get; set; }

        public float ResponsiveMinTextSize { get; set; }

        public bool ResponsiveTextMargin { get; set; }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }
    }
}
