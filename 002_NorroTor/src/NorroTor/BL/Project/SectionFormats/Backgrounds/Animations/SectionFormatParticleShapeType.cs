namespace NorroTor.BL.Project.SectionFormats.Backgrounds.Animations
{
    /// <summary>The shape of the particles of a Particles animation background.</summary>
    public enum SectionFormatParticleShapeType
    {
        Circle,
        Edge,
        Triangle,
        Polygon,
        Star,
    }
}
