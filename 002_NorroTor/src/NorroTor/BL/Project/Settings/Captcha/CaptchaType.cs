namespace NorroTor.BL.Project.Settings.Captcha
{
    /// <summary>The captcha the site's forms use.</summary>
    public enum CaptchaType
    {
        ReCaptcha2,
        ReCaptcha3,
        ReCaptchaEnterprise,
        X5Captcha,
    }
}
