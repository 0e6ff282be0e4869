namespace NorroTor.BL.Project.Settings.Captcha
{
    /// <summary>The site's own captcha: it needs no keys.</summary>
    public class X5Captcha : Captcha
    {
        public override CaptchaType Type
        {
            get { return CaptchaType.X5Captcha; }
        }
    }
}
