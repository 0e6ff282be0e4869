namespace NorroTor.BL.Project.SectionFormats.Backgrounds
{
    /// <summary>The map kind of a static map background (its lower-case name goes into the map request).</summary>
    public enum GoogleStaticMapType
    {
        Roadmap,
        Satellite,
        Terrain,
        Hybrid,
    }
}
