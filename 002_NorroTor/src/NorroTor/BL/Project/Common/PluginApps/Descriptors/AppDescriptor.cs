using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors
{
    public class AppDescriptor
    {
        /// <summary>Tells two descriptors of the same app (same UUID) as equal.</summary>
        public class UuidEqualityComparer : IEqualityComparer<AppDescriptor>
        {
            public bool Equals(AppDescriptor x, AppDescriptor y)
            {
                // True for the same reference, or for two non-null descriptors whose UUIDs match
                // ignoring case. Null never equals non-null.
                return ReferenceEquals(x, y) || (x != null && y != null && string.Equals(x.UUID, y.UUID, StringComparison.OrdinalIgnoreCase));
            }

            public int GetHashCode(AppDescriptor obj)
            {
                // Lower-casing keeps the hash in line with the case-insensitive Equals. A null
                // descriptor or UUID hashes like an empty UUID.
                return (obj?.UUID ?? string.Empty).ToLowerInvariant().GetHashCode();
            }
        }

        public string Description { get; set; } = string.Empty;

        /// <summary>The categories (groups) the app is listed in.</summary>
        public global::System.Collections.Generic.List<string> GroupNames { get; set; } = new global::System.Collections.Generic.List<string>();

        public bool DevelopMode { get; set; }

        /// <summary>
        /// Icon, PreviewImage and PreviewAnimation are held by reference, and nothing in this class
        /// disposes them.
        /// </summary>
        public global::System.IO.Stream Icon { get; set; }

        public bool IsMadeInRalvilor { get; set; }

        public string LivePreviewAlternativeUrl { get; set; } = string.Empty;

        public string LivePreviewUrl { get; set; } = string.Empty;

        public int LocalVersion { get; set; }

        public string Name { get; set; } = string.Empty;

        public string NameForLabels { get; set; } = string.Empty;

        public int Price { get; set; }

        public bool Trusted { get; set; }

        public string UUID { get; set; } = string.Empty;

        public bool Active { get; set; }

        public int HeightPreview { get; set; }

        public bool Highlight { get; set; }

        public bool New { get; set; }

        public global::System.IO.Stream PreviewImage { get; set; }

        public bool Public { get; set; }

        public int RemoteVersion { get; set; }

        public bool ShowPreview { get; set; }

        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppTab> Tabs { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppTab>();

        public bool UseTableLayout { get; set; }

        public bool ValidContent { get; set; }

        public int WidthPreview { get; set; }

        public global::System.IO.Stream PreviewAnimation { get; set; }

        /// <summary>The input fields of all tabs, in tab order.</summary>
        public global::System.Collections.Generic.IEnumerable<global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppInputField> Fields
        {
            get
            {
                // Lazy: Tabs is read only when enumeration starts, so later changes to Tabs are
                // seen.
                foreach (var tab in Tabs)
                {
                    foreach (var tabField in tab.Fields)
                    {
                        yield return tabField;
                    }
                }
            }
        }

        /// <summary>The input field with the given ID, or null.</summary>
        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppInputField GetField(string id)
        {
            // Exact, case-sensitive match. The first match in tab order wins when IDs repeat, and
            // null is returned when none match.
            foreach (var f in Fields)
            {
                if (f.ID == id)
                {
                    return f;
                }
            }
            return null;
        }
    }
}
