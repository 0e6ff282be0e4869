using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates.Properties.ShowBox
{
    public class CommonButtonsStyle
    {
        public CommonButtonsStyleType Type { get; set; }

        /// <summary>The style of the show box's buttons of the type.</summary>
        public static CommonButtonsStyle GetCommonButtonsStyleFromType(CommonButtonsStyleType type)
        {
            return new CommonButtonsStyle { Type = type };
        }
    }
}
