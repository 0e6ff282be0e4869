namespace NorroTor.BL.Project.Objects.Menu.ButtonEffects
{
    /// <summary>
    /// ARROW_BOTTOM is first, so an unset HoverEffect is ARROW_BOTTOM, not NONE.
    /// </summary>
    public enum ButtonMenuEffectType
    {
        ARROW_BOTTOM,
        ARROW_LEFT,
        ARROW_RIGHT,
        ARROW_TOP,
        CIRCLE_CENTER,
        CIRCLE_LEFT,
        CIRCLE_RIGHT,
        HORIZONTAL_DASHED,
        HORIZONTAL_UNDERLINE,
        NONE,
        SQUARE_CENTER,
    }
}
