using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.Seo
{
    public class TitleTagFormat
    {
    }
}
