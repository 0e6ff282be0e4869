namespace NorroTor.BL.Project.Analysis.Positions
{
    /// <summary>Where in the project an item of the analysis report is (a page row, a product ...).</summary>
    public abstract class ReportPosition
    {
    }
}
