namespace NorroTor.BL.Project.SectionFormats.Backgrounds.Animations
{
    /// <summary>
    /// Rain and rain, Smoke and smoke are separate values, told apart only by case.
    /// </summary>
    public enum SectionFormatBackgroundAnimationType
    {
        Flocking,
        GlitterDust,
        GlitterFireflies,
        Islands,
        Particles,
        Rain,
        Roomy,
        Smoke,
        SpaceParticles,
        Windows,
        bubbles,
        confetti,
        fire,
        fireworks,
        galaxy,
        rain,
        smoke,
        snow,
        starry_sky,
        waves,
    }
}
