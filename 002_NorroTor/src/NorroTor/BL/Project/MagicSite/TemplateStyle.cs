using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.MagicSite
{
    public class TemplateStyle
    {
    }
}
