namespace NorroTor.BL.Project.Settings.Captcha
{
    /// <summary>reCAPTCHA v2, with the site's key pair.</summary>
    public class ReCaptcha : Captcha
    {
        public string SiteKey { get; set; } = string.Empty;

        public string SecretKey { get; set; } = string.Empty;

        public override CaptchaType Type
        {
            get { return CaptchaType.ReCaptcha2; }
        }
    }

    /// <summary>reCAPTCHA v3, with the site's key pair.</summary>
    public class ReCaptchaV3 : ReCaptcha
    {
        public override CaptchaType Type
        {
            get { return CaptchaType.ReCaptcha3; }
        }
    }

    /// <summary>reCAPTCHA Enterprise: site key, API key and the cloud project.</summary>
    public class ReCaptchaEnterprise : Captcha
    {
        public string SiteKey { get; set; } = string.Empty;

        public string ApiKey { get; set; } = string.Empty;

        public string ProjectId { get; set; } = string.Empty;

        public override CaptchaType Type
        {
            get { return CaptchaType.ReCaptchaEnterprise; }
        }
    }
}
