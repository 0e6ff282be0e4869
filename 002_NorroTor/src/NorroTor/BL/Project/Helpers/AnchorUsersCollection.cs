using System;
using System.Collections.Generic;
using System.Linq;

namespace NorroTor.BL.Project.Helpers
{
    /// <summary>The anchor names the objects of a page use; anchors must be unique in a page.</summary>
    public class AnchorUsersCollection
    {
        private readonly HashSet<string> names;

        public AnchorUsersCollection(IEnumerable<string> anchors)
        {
            names = new HashSet<string>(anchors.Where(a => !string.IsNullOrEmpty(a)), StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>The anchors of the objects.</summary>
        public AnchorUsersCollection(IEnumerable<global::NorroTor.BL.Project.Objects.InfoObject> objects)
            : this(objects.Select(o => o.Anchor))
        {
        }

        public bool Contains(string name)
        {
            return names.Contains(name);
        }

        /// <summary>Whether another object (not the one whose anchor is 'own') already uses 'name'.</summary>
        public bool Exists(string name, string own)
        {
            return !string.IsNullOrEmpty(name) && names.Contains(name) && !string.Equals(name, own, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 'name' when no object uses it yet (or it is 'allowed', the anchor of the object being
        /// replaced), otherwise 'name' followed by the first number that makes it unique.
        /// </summary>
        public string GetUniqueName(string name, string allowed)
        {
            if (string.IsNullOrEmpty(name) || !names.Contains(name) || string.Equals(name, allowed, StringComparison.OrdinalIgnoreCase))
                return name;
            int i = 1;
            while (names.Contains(name + i))
                i++;
            return name + i;
        }
    }
}
