using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.AccessManagement
{
    public class InfoAdvAccessManagement : global::NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable, global::NorroTor.Core.Interfaces.IUpdatable<InfoAdvAccessManagement>
    {
        public string IntroText { get; set; } = string.Empty;

        public int RegistrationPage { get; set; }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        /// <summary>Takes over the values of another InfoAdvAccessManagement (e.g. the copy a transaction changed).</summary>
        public void Update(InfoAdvAccessManagement other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }
    }
}
