using System;
using System.Collections.Generic;
using NorroTor.BL.Project.SectionFormats.Backgrounds;

namespace NorroTor.BL.Project.SectionFormats
{
    /// <summary>
    /// A format that covers one section, with the default values: no background colour, no
    /// margins, border or shape. The rows format pane resets a format from a new one.
    /// </summary>
    public class SingleSectionFormat : SectionFormat
    {
        public SingleSectionFormat()
        {
            SectionCount = 1;
            Empty = true;
            ShapeEmpty = true;
            Background = new ColorSectionFormatBackground { Empty = true };
        }
    }
}
