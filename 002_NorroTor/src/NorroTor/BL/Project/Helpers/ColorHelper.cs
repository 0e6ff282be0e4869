using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Helpers
{
    public class ColorHelper
    {
    }
}
