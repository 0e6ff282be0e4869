using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Analysis.Positions
{
    /// <summary>
    /// A report position for one blog entry; EntryId starts empty, not null.
    /// </summary>
    public class BlogEntryReportPosition : ReportPosition
    {
        public string EntryId { get; set; } = string.Empty;
    }
}
