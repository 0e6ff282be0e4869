using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates.Properties
{
    public class TipArrowShapesLibrary
    {
    }
}
