using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.AccessManagement
{
    public class AccessManagementUser : ICloneable
    {
        public global::System.DateTime Created { get; set; }

        public string Email { get; set; } = string.Empty;

        public int EntrancePage { get; set; }

        public string FirstName { get; set; } = string.Empty;

        public string Group { get; set; } = string.Empty;

        public string ID { get; set; } = string.Empty;

        public string LastName { get; set; } = string.Empty;

        public string Notes { get; set; } = string.Empty;

        public string Password { get; set; } = string.Empty;

        public bool UseCustomEntrancePage { get; set; }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }
    }
}
