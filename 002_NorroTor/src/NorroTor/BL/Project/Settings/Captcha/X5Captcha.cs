using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.Captcha
{
    public class X5Captcha
    {
    }
}
