namespace NorroTor.BL.Project.Settings
{
    /// <summary>The kind of welcome (intro) page the site shows before the home page.</summary>
    public enum WelcomePageType
    {
        Left,
        Languages,
        ResponsiveImage,
        Slideshow,
        RandomFadeIn,
    }
}
