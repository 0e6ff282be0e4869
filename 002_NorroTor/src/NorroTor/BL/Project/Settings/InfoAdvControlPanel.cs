using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings
{
    public class InfoAdvControlPanel : global::NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable, global::NorroTor.Core.Interfaces.IUpdatable<InfoAdvControlPanel>
    {
        public bool EnableManagerNotifications { get; set; }

        /// <summary>The colour theme of the control panel.</summary>
        public global::NorroTor.UI.ThemeType Theme { get; set; } = global::NorroTor.UI.ThemeType.Light;

        /// <summary>The control panel shows no logo of its own any more.</summary>
        public void ResetLogoSource()
        {
            LogoSource?.Remove();
        }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        /// <summary>Takes over the values of another InfoAdvControlPanel (e.g. the copy a transaction changed).</summary>
        public void Update(InfoAdvControlPanel other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer LogoSource { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();
    }
}
