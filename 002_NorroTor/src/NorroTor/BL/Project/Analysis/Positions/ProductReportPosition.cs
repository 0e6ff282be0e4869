using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Analysis.Positions
{
    /// <summary>
    /// A report position for one product; ProductId starts empty, not null.
    /// </summary>
    public class ProductReportPosition : ReportPosition
    {
        public string ProductId { get; set; } = string.Empty;
    }
}
