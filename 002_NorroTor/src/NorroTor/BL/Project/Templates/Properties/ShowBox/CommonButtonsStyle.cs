using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates.Properties.ShowBox
{
    public class CommonButtonsStyle
    {
        public object Type { get; set; }
    }
}
