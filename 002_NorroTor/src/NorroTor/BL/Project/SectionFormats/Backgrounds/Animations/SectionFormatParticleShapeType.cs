using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.SectionFormats.Backgrounds.Animations
{
    public class SectionFormatParticleShapeType
    {
    }
}
