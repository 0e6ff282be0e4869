namespace NorroTor.BL.Project.Analysis.Positions
{
    /// <summary>Where in the project an item of the analysis report is (a page row, a product ...).</summary>
    public abstract class ReportPosition
    {
        /// <summary>The index of the field of the report the position points at, when it points at one.</summary>
        public int? FieldIndex { get; set; }

    }
}
