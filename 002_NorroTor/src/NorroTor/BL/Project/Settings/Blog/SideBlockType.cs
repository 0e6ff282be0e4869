using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.Blog
{
    public class SideBlockType
    {
    }
}
