using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.AccessManagement
{
    public class AccessManagementUser : ICloneable, IAccessManagementTreeNode
    {
        public AccessManagementUser()
        {
        }

        /// <summary>A new user (ID null: given one when added) in the group.</summary>
        public AccessManagementUser(string id, string group)
        {
            // Null becomes an empty string, so ID and Group are not null after this constructor.
            ID = id ?? string.Empty;
            Group = group ?? string.Empty;
        }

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

        public void SetPassword(string password)
        {
            // The value is kept as passed in, with null turned into an empty string.
            Password = password ?? string.Empty;
        }

        /// <summary>Takes the values of another user (e.g. the copy an edit dialog changed), keeping its own ID and group.</summary>
        public void MemberwiseUpdate(AccessManagementUser other)
        {
            // ID and Group are saved before the copy and put back after it. An edited copy
            // therefore cannot change the user's identity or move it to another group.
            string id = ID;
            string group = Group;
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
            ID = id;
            Group = group;
        }
    }
}
