/*
 * Holds a site's privacy and security settings: the privacy popup and its accept button, HTML code
 * protection, the password policy and the captcha the site's forms use. Clone and Update let a
 * transaction work on a copy, and Update then copies that copy's properties back onto this
 * instance. Captcha stores one captcha object, which is X5Captcha by default. Three JSON-ignored
 * getters give a typed view of it for each reCAPTCHA kind.
 */
using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.PrivacySecurity
{
    public class InfoAdvPrivacySecurity : global::NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable, global::NorroTor.Core.Interfaces.IUpdatable<InfoAdvPrivacySecurity>
    {
        public bool AcceptButton { get; set; }

        /// <summary>
        /// By default the accept button is black with white text, while the popup itself has a
        /// white background with black text.
        /// </summary>
        public global::NorroTor.BL.Core.Settings.XMLColor AcceptButtonBackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Black);

        public global::NorroTor.BL.Core.Settings.XMLColor AcceptButtonForeColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.White);

        public global::NorroTor.BL.Project.Settings.PrivacySecurity.PrivacyPolicyBannerStyle BannerStyle { get; set; }

        public bool HTMLCodeProtection { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor PopupBackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.White);

        public global::NorroTor.BL.Project.Helpers.VerticalTwoAlignment PopupBarPosition { get; set; }

        public global::NorroTor.BL.Project.Helpers.HVAlignment PopupBoxPosition { get; set; }

        public bool PopupEnabled { get; set; }

        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer PopupFont { get; set; } = new global::NorroTor.BL.Project.Helpers.Fonts.FontContainer();

        public global::NorroTor.BL.Core.Settings.XMLColor PopupForeColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Black);

        /// <summary>The rules the site's user passwords follow.</summary>
        public PasswordPolicy PasswordPolicy { get; set; } = new PasswordPolicy();

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        /// <summary>Takes over the values of another InfoAdvPrivacySecurity (e.g. the copy a transaction changed).</summary>
        public void Update(InfoAdvPrivacySecurity other)
        {
            // The three captcha views have only getters and read Captcha, so they follow whatever
            // Captcha value this copy brings.
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        /// <summary>The text of the privacy popup.</summary>
        public global::NorroTor.BL.Project.Objects.RichText.InfoRichText PopupText { get; set; } = new global::NorroTor.BL.Project.Objects.RichText.InfoRichText();

        /// <summary>The captcha the site's forms use (the site's own one unless another is chosen).</summary>
        public global::NorroTor.BL.Project.Settings.Captcha.Captcha Captcha { get; set; } = new global::NorroTor.BL.Project.Settings.Captcha.X5Captcha();

        /// <summary>The captcha's settings when it is reCAPTCHA Enterprise, else empty ones.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public global::NorroTor.BL.Project.Settings.Captcha.ReCaptchaEnterprise ReCaptchaEnterprise
        {
            // ReCaptchaEnterprise derives from Captcha and not from ReCaptcha, so this cast
            // matches only an Enterprise captcha. For any other kind, a new empty object is built
            // on each read and is never assigned to Captcha.
            get { return Captcha as global::NorroTor.BL.Project.Settings.Captcha.ReCaptchaEnterprise ?? new global::NorroTor.BL.Project.Settings.Captcha.ReCaptchaEnterprise(); }
        }

        /// <summary>The captcha's settings when it is reCAPTCHA v3, else empty ones.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public global::NorroTor.BL.Project.Settings.Captcha.ReCaptchaV3 ReCaptchaV3
        {
            // The as-cast rejects a plain ReCaptcha v2 object, because v2 is the base class of v3
            // and not the reverse.
            get { return Captcha as global::NorroTor.BL.Project.Settings.Captcha.ReCaptchaV3 ?? new global::NorroTor.BL.Project.Settings.Captcha.ReCaptchaV3(); }
        }

        /// <summary>The captcha's settings when it is reCAPTCHA v2, else empty ones.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public global::NorroTor.BL.Project.Settings.Captcha.ReCaptcha ReCaptchaV2
        {
            get
            {
                // ReCaptchaV3 derives from ReCaptcha, so this cast also succeeds for a v3 captcha;
                // the Type check below is what tells the two apart.
                var captcha = Captcha as global::NorroTor.BL.Project.Settings.Captcha.ReCaptcha;
                // Example: with a ReCaptchaV3 stored, the cast gives a non-null object whose Type
                // is ReCaptcha3, so a new empty ReCaptcha is returned instead of the v3 settings.
                return captcha != null && captcha.Type == global::NorroTor.BL.Project.Settings.Captcha.CaptchaType.ReCaptcha2 ? captcha : new global::NorroTor.BL.Project.Settings.Captcha.ReCaptcha();
            }
        }
    }
}
