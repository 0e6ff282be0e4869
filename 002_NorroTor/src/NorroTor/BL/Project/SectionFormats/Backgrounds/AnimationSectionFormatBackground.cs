using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.SectionFormats.Backgrounds
{
    public class AnimationSectionFormatBackground : SectionFormatBackground
    {
    }
}
