namespace NorroTor.Core.Helpers.ImageOptimizer
{
    /// <summary>
    /// How hard the images of the site are compressed when it is exported.
    /// </summary>
    public enum OptimizationLevel
    {
        Light,
        Medium,
        Heavy
    }
}
