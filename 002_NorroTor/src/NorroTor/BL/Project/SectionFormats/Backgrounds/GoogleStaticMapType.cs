namespace NorroTor.BL.Project.SectionFormats.Backgrounds
{
    public enum GoogleStaticMapType
    {
        Hybrid,
        Roadmap,
        Satellite,
        Terrain,
    }
}
