using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Helpers.Animations
{
    public class FadeInAnimation
    {
    }
}
