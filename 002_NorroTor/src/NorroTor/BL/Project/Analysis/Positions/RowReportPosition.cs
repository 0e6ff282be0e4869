using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Analysis.Positions
{
    /// <summary>
    /// A report position marked by StartPos, which starts at 0.
    /// </summary>
    public class RowReportPosition : ReportPosition
    {
        public int StartPos { get; set; }
    }
}
