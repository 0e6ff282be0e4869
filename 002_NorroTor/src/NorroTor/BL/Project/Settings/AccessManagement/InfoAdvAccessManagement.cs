using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace NorroTor.BL.Project.Settings.AccessManagement
{
    /// <summary>
    /// The site's access tree. Groups nest through their Group parent ID, users sit in one home
    /// group, and aliases show a user in further groups.
    /// </summary>
    public class InfoAdvAccessManagement : global::NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable, global::NorroTor.Core.Interfaces.IUpdatable<InfoAdvAccessManagement>
    {
        public string IntroText { get; set; } = string.Empty;

        /// <summary>Who manages the site's users.</summary>
        public InfoAdvAccessManagementType Type { get; set; } = InfoAdvAccessManagementType.Administrator;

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

        public List<AccessManagementGroup> Groups { get; set; } = new List<AccessManagementGroup>();

        public List<AccessManagementUser> Users { get; set; } = new List<AccessManagementUser>();

        public List<AccessManagementAlias> Aliases { get; set; } = new List<AccessManagementAlias>();

        /// <summary>The administrators' group, made when missing.</summary>
        private AccessManagementGroup EnsureAdmin()
        {
            // The first group that reports IsAdmin is used. When none exists, a new one is made
            // with the admin ID as ID, name and label.
            var admin = Groups.FirstOrDefault(g => g.IsAdmin());
            if (admin == null)
            {
                admin = new AccessManagementGroup { ID = AccessManagementGroup.AdminID, Name = AccessManagementGroup.AdminID, Label = AccessManagementGroup.AdminID };
                // Inserted at the front, so GetAllGroups lists it before every other group.
                Groups.Insert(0, admin);
            }
            return admin;
        }

        private static string NewID()
        {
            // Format "N" gives 32 hex digits with no dashes.
            return Guid.NewGuid().ToString("N");
        }

        public List<AccessManagementGroup> GetRoots()
        {
            // Most getters call EnsureAdmin first, so merely reading can add the admin group to
            // Groups.
            EnsureAdmin();
            // A root group has an empty or null parent ID.
            return Groups.Where(g => string.IsNullOrEmpty(g.Group)).ToList();
        }

        public List<AccessManagementGroup> GetAllGroups()
        {
            EnsureAdmin();
            return Groups.ToList();
        }

        public AccessManagementGroup GetGroup(string id)
        {
            EnsureAdmin();
            // An ordinal, case-sensitive ID match. Returns null when nothing matches.
            return Groups.FirstOrDefault(g => g.ID == id);
        }

        public AccessManagementGroup GetGroupByName(string name, bool caseSensitive)
        {
            EnsureAdmin();
            var comparison = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            return Groups.FirstOrDefault(g => string.Equals(g.Name, name, comparison));
        }

        /// <summary>The groups in the group ('recursive': also those in them).</summary>
        public List<AccessManagementGroup> GetGroupGroups(string groupID, bool recursive)
        {
            var result = new List<AccessManagementGroup>();
            // The matches are copied before the loop. A group whose parent is itself is listed,
            // but it is not walked again.
            foreach (var group in Groups.Where(g => g.Group == groupID).ToList())
            {
                result.Add(group);
                if (recursive && group.ID != groupID)
                    result.AddRange(GetGroupGroups(group.ID, true));
            }
            return result;
        }

        private List<string> GroupAndSubgroups(string groupID, bool recursive)
        {
            // The group itself comes first. Recursive adds the ID of every nested group.
            var ids = new List<string> { groupID };
            if (recursive)
                ids.AddRange(GetGroupGroups(groupID, true).Select(g => g.ID));
            return ids;
        }

        public List<AccessManagementUser> GetGroupUsers(string groupID, bool recursive)
        {
            var ids = GroupAndSubgroups(groupID, recursive);
            // Only a user's home Group counts here. Aliases are not followed.
            return Users.Where(u => ids.Contains(u.Group)).ToList();
        }

        public List<AccessManagementAlias> GetGroupAliases(string groupID, bool recursive)
        {
            var ids = GroupAndSubgroups(groupID, recursive);
            return Aliases.Where(a => ids.Contains(a.Group)).ToList();
        }

        public AccessManagementUser GetUser(string id)
        {
            return Users.FirstOrDefault(u => u.ID == id);
        }

        /// <summary>The user with the e-mail address other than 'exceptID', or null.</summary>
        public AccessManagementUser GetUserByEmail(string email, string exceptID)
        {
            // A case-insensitive address match. A null or empty address gives null. Passing a
            // user's own ID finds any other user with the same address.
            return string.IsNullOrEmpty(email) ? null : Users.FirstOrDefault(u => string.Equals(u.Email, email, StringComparison.OrdinalIgnoreCase) && u.ID != exceptID);
        }

        /// <summary>Whether more than one user has the address.</summary>
        public bool IsDuplicateEmail(string email)
        {
            // An address held once returns false. Two or more holders, in any letter case, return
            // true.
            return !string.IsNullOrEmpty(email) && Users.Count(u => string.Equals(u.Email, email, StringComparison.OrdinalIgnoreCase)) > 1;
        }

        /// <summary>Whether the group is the administrators' or lies inside it.</summary>
        public bool IsInsideOfAdmin(AccessManagementGroup group)
        {
            var seen = new HashSet<string>();
            // The seen set ends the climb if parent IDs ever come round again, so each group is
            // checked once.
            while (group != null && seen.Add(group.ID))
            {
                if (group.IsAdmin())
                    return true;
                // A parent ID that matches no group ends the climb, and the result is false.
                group = string.IsNullOrEmpty(group.Group) ? null : GetGroup(group.Group);
            }
            return false;
        }

        /// <summary>A new group with the name (made unique), at the root when 'atRoot'.</summary>
        public AccessManagementGroup AddGroup(string name, bool atRoot)
        {
            EnsureAdmin();
            string unique = name;
            // Names are compared ignoring case. If "Team" is taken this gives "Team 2", then "Team
            // 3" if that is taken too.
            for (int i = 2; GetGroupByName(unique, false) != null; i++)
                unique = name + " " + i;
            // Group is set to empty, so the new group is always a root.
            var group = new AccessManagementGroup { ID = NewID(), Name = unique, Label = unique, Group = string.Empty };
            Groups.Add(group);
            return group;
        }

        /// <summary>Adds the user (with a new ID unless 'keepID'); a user in no group goes to the administrators'.</summary>
        public AccessManagementUser AddUser(AccessManagementUser user, bool keepID)
        {
            // With keepID the user's own ID is kept only when it is non-empty.
            if (!keepID || string.IsNullOrEmpty(user.ID))
                user.ID = NewID();
            // An unknown group ID is treated like no group, so the user lands with the
            // administrators.
            if (string.IsNullOrEmpty(user.Group) || GetGroup(user.Group) == null)
                user.Group = EnsureAdmin().ID;
            // Local time, set only while Created still holds its default value.
            if (user.Created == default(DateTime))
                user.Created = DateTime.Now;
            Users.Add(user);
            return user;
        }

        /// <summary>Shows the user in one more group too.</summary>
        public AccessManagementAlias AddAlias(string userID, string groupID)
        {
            // Adds the alias as given. Copy checks the group and duplicates before calling this.
            var alias = new AccessManagementAlias { ID = userID, Group = groupID };
            Aliases.Add(alias);
            return alias;
        }

        /// <summary>Removes the entry: a group with all it holds, a user with its aliases, or an alias.</summary>
        public void Remove(IAccessManagementTreeNode node)
        {
            if (node is AccessManagementGroup group)
            {
                // Special groups are never removed, and neither is anything inside them.
                if (group.IsSpecialGroup())
                    return;
                // Nested groups are removed first, depth first, so their users and aliases go with
                // them.
                foreach (var child in GetGroupGroups(group.ID, false))
                    Remove(child);
                foreach (var user in GetGroupUsers(group.ID, false))
                    Remove(user);
                // Aliases placed in this group go here. Aliases of its own users elsewhere already
                // went with each user's removal above.
                Aliases.RemoveAll(a => a.Group == group.ID);
                Groups.Remove(group);
            }
            else if (node is AccessManagementUser user)
            {
                Users.Remove(user);
                // An alias's ID holds the user ID, so this drops the user's aliases in every
                // group.
                Aliases.RemoveAll(a => a.ID == user.ID);
            }
            else if (node is AccessManagementAlias alias)
            {
                Aliases.Remove(alias);
            }
        }

        /// <summary>Moves the entry into the group; a group cannot go into itself or one of its groups.</summary>
        public bool Move(string groupID, IAccessManagementTreeNode node)
        {
            if (node == null || GetGroup(groupID) == null)
                return false;
            // Moving a group into itself or into one of its nested groups would make a loop of
            // parents, so it is refused.
            if (node is AccessManagementGroup group && (group.IsSpecialGroup() || group.ID == groupID || GetGroupGroups(group.ID, true).Any(g => g.ID == groupID)))
                return false;
            node.Group = groupID;
            return true;
        }

        /// <summary>Copies a user into the group as an alias (a user already there fails); groups are not copied.</summary>
        public bool Copy(string groupID, IAccessManagementTreeNode node)
        {
            if (GetGroup(groupID) == null)
                return false;
            // A user and an alias both yield the user ID. A group yields null and fails.
            string userID = node is AccessManagementUser user ? user.ID : node is AccessManagementAlias alias ? alias.ID : null;
            // Fails when the user's home group is the target or the user already has an alias
            // there.
            if (userID == null || GetUser(userID)?.Group == groupID || Aliases.Any(a => a.ID == userID && a.Group == groupID))
                return false;
            AddAlias(userID, groupID);
            return true;
        }

        public bool CanEdit(IAccessManagementTreeNode node)
        {
            // Special groups can be neither edited nor removed. Every other entry can.
            return node is AccessManagementUser || node is AccessManagementAlias || (node is AccessManagementGroup group && !group.IsSpecialGroup());
        }

        public bool CanAddNewUser(IAccessManagementTreeNode node)
        {
            return node is AccessManagementGroup;
        }

        public bool CanRemove(IAccessManagementTreeNode node)
        {
            return node != null && !(node is AccessManagementGroup group && group.IsSpecialGroup());
        }

        /// <summary>Writes the users to a CSV file: e-mail, first name, last name, group name, created.</summary>
        public void ExportUsers(string file)
        {
            var csv = new StringBuilder();
            // Semicolon-separated, with a header row. Every field is quoted and inner quotes are
            // doubled, so a"b becomes "a""b".
            csv.AppendLine("Email;FirstName;LastName;Group;Created");
            foreach (var user in Users)
            {
                // A user whose group no longer exists gets an empty group name.
                string group = GetGroup(user.Group)?.Name ?? string.Empty;
                // Created is written as yyyy-MM-dd, so the time of day is dropped.
                csv.AppendLine(string.Join(";", new[] { user.Email, user.FirstName, user.LastName, group, user.Created.ToString("yyyy-MM-dd") }
                    .Select(v => "\"" + (v ?? string.Empty).Replace("\"", "\"\"") + "\"")));
            }
            // Encoding.UTF8 writes a byte order mark at the start of the file.
            File.WriteAllText(file, csv.ToString(), Encoding.UTF8);
        }
    }
}
