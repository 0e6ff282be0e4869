using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.Form.Fields
{
    /// <summary>
    /// Clone is shared by all field subclasses; each one hands the whole object to
    /// ProjectCloner.DeepClone.
    /// </summary>
    public class FormField : ICloneable
    {
        public string DBName { get; set; } = string.Empty;

        public string Description { get; set; } = string.Empty;

        public bool EnableDBName { get; set; }

        public bool EnableName { get; set; }

        public string Label { get; set; } = string.Empty;

        public bool Mandatory { get; set; }

        public string Name { get; set; } = string.Empty;

        public int Width { get; set; }

        public bool Wrap { get; set; }

        /// <summary>
        /// Type is a property of its own, set apart from the subclass; its unset value is
        /// Agreement.
        /// </summary>
        public FormFieldType Type { get; set; }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }
    }
}
