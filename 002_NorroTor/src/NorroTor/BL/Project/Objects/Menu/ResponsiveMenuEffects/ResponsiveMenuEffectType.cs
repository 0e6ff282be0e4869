namespace NorroTor.BL.Project.Objects.Menu.ResponsiveMenuEffects
{
    /// <summary>
    /// FadeIn is first and is the unset value. StaticFade from LevelMenuEffectType has no
    /// counterpart here.
    /// </summary>
    public enum ResponsiveMenuEffectType
    {
        FadeIn,
        Grow,
        None,
        SlideToDown,
        SlideToLeft,
        SlideToRight,
        SlideToUp,
    }
}
