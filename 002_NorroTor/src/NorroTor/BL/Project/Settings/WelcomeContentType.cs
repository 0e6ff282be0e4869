namespace NorroTor.BL.Project.Settings
{
    /// <summary>What the welcome page shows (the editor lists them in this order).</summary>
    public enum WelcomeContentType
    {
        Image,
        Video,
        Languages,
        HTML
    }
}
