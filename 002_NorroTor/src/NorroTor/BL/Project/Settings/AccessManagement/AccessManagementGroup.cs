using System;
using System.Linq;

namespace NorroTor.BL.Project.Settings.AccessManagement
{
    /// <summary>A group of the site's users; groups hold users, aliases and other groups.</summary>
    public class AccessManagementGroup : IAccessManagementTreeNode
    {
        /// <summary>The ID of the administrators' group every site has.</summary>
        public const string AdminID = "admin";

        /// <summary>Names a new group cannot take.</summary>
        private static readonly string[] KeywordNames = { "admin", "all", "everyone", "guest" };

        public bool Expanded { get; set; }

        public string Group { get; set; } = string.Empty;

        public string ID { get; set; } = string.Empty;

        public string Label { get; set; } = string.Empty;

        public string Name { get; set; } = string.Empty;

        public bool IsAdmin()
        {
            return ID == AdminID;
        }

        /// <summary>A group the site needs (the administrators'): it cannot be renamed or removed.</summary>
        public bool IsSpecialGroup()
        {
            return IsAdmin();
        }

        public static bool IsKeywordName(string name)
        {
            return name != null && KeywordNames.Contains(name.Trim(), StringComparer.OrdinalIgnoreCase);
        }
    }
}
