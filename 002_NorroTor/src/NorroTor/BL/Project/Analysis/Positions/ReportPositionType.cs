using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Analysis.Positions
{
    /// <summary>
    /// It declares no members, so every instance carries no data.
    /// </summary>
    public class ReportPositionType
    {
    }
}
