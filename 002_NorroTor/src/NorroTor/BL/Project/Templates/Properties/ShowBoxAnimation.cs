namespace NorroTor.BL.Project.Templates.Properties
{
    public enum ShowBoxAnimation
    {
        AvailableEffects,
    }
}
