using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.PrivacySecurity
{
    public class InfoAdvPrivacySecurity : global::NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable, global::NorroTor.Core.Interfaces.IUpdatable<InfoAdvPrivacySecurity>
    {
        public bool AcceptButton { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor AcceptButtonBackgroundColor { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor AcceptButtonForeColor { get; set; }

        public global::NorroTor.BL.Project.Settings.PrivacySecurity.PrivacyPolicyBannerStyle BannerStyle { get; set; }

        public bool HTMLCodeProtection { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor PopupBackgroundColor { get; set; }

        public global::NorroTor.BL.Project.Helpers.VerticalTwoAlignment PopupBarPosition { get; set; }

        public global::NorroTor.BL.Project.Helpers.HVAlignment PopupBoxPosition { get; set; }

        public bool PopupEnabled { get; set; }

        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer PopupFont { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor PopupForeColor { get; set; }

        /// <summary>The rules the site's user passwords follow.</summary>
        public PasswordPolicy PasswordPolicy { get; set; } = new PasswordPolicy();

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        /// <summary>Takes over the values of another InfoAdvPrivacySecurity (e.g. the copy a transaction changed).</summary>
        public void Update(InfoAdvPrivacySecurity other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }
    }
}
