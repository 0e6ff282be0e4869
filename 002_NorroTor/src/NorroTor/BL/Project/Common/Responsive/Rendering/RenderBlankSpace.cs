using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.Responsive.Rendering
{
    public class RenderBlankSpace : RenderElement
    {
    }
}
