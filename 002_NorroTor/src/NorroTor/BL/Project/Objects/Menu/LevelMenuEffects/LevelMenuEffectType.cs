namespace NorroTor.BL.Project.Objects.Menu.LevelMenuEffects
{
    /// <summary>
    /// FadeIn is first, so an unset ShowHideEffect is FadeIn, not None.
    /// </summary>
    public enum LevelMenuEffectType
    {
        FadeIn,
        Grow,
        None,
        SlideToDown,
        SlideToLeft,
        SlideToRight,
        SlideToUp,
        StaticFade,
    }
}
