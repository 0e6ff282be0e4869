namespace NorroTor.BL.Project.Settings.Captcha
{
    /// <summary>The captcha the site's forms use; each kind names its type.</summary>
    public abstract class Captcha
    {
        public abstract CaptchaType Type { get; }
    }
}
