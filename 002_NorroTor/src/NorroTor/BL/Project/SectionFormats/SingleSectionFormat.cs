using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.SectionFormats
{
    public class SingleSectionFormat
    {
    }
}
