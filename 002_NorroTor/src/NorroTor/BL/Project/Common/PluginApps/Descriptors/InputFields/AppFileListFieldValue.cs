using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppFileListFieldValue : AppInputFieldValue
    {
        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppFileListFieldItem> ExtendedItems { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppFileListFieldItem>();

        public void AddItem(global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppFileListFieldItem item)
        {
            // Adds the item as given, with no check for null or duplicates.
            ExtendedItems.Add(item);
        }

        /// <summary>Releases the files of all items.</summary>
        public override void Remove()
        {
            // Items whose File is null are skipped, but a null item in the list would throw.
            foreach (var item in ExtendedItems)
            {
                item.File?.Remove();
            }
        }
    }
}
