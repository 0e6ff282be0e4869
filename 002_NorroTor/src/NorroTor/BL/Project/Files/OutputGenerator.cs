using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Files
{
    /// <summary>Something that makes output (HTML, files) for the exported site: the objects of the pages.</summary>
    public interface OutputGenerator
    {
    }
}
