using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates.Properties
{
    public class TipStyle
    {
        public global::NorroTor.BL.Project.Common.ShadowFormat DropShadow { get; set; }

        public global::NorroTor.Core.DataTypes.Padding Padding { get; set; }

        public global::NorroTor.BL.Project.Helpers.HVAlignment TipPosition { get; set; }

        public global::NorroTor.BL.Project.Common.BorderStyle Border { get; set; } = new global::NorroTor.BL.Project.Common.BorderStyle();

        public global::NorroTor.BL.Project.Templates.Properties.ToolTipEffect Effect { get; set; }

        public global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle TextStyle { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle();
    }
}
