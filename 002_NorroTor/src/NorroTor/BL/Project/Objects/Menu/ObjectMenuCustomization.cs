namespace NorroTor.BL.Project.Objects.Menu
{
    /// <summary>
    /// CurrentButton is first, so it is the value when none is set.
    /// </summary>
    public enum ObjectMenuCustomization
    {
        CurrentButton,
        HoverButton,
        MenuBox,
        MenuIcon,
        NormalButton,
        SeparationLine,
        SeparatorButton,
    }
}
