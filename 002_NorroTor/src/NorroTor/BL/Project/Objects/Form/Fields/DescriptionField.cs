using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.Form.Fields
{
    /// <summary>
    /// Margins and Style start as new instances and TextDescription starts empty.
    /// </summary>
    public class DescriptionField : FormField
    {
        public global::NorroTor.Core.DataTypes.Padding Margins { get; set; } = new global::NorroTor.Core.DataTypes.Padding();

        public string TextDescription { get; set; } = string.Empty;

        public global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle Style { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle();
    }
}
