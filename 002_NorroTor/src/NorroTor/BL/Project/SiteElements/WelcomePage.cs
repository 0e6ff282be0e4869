using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.SiteElements
{
    public class WelcomePage
    {
    }
}
