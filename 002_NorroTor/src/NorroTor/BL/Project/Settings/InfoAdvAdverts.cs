using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings
{
    /// <summary>
    /// Pop-up message settings. Advertising starts as a cover message. Clone makes a deep copy;
    /// Update keeps this instance.
    /// </summary>
    public class InfoAdvAdverts : global::NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable, global::NorroTor.Core.Interfaces.IUpdatable<InfoAdvAdverts>
    {
        public bool Enabled { get; set; }

        public global::NorroTor.BL.Project.Common.InfoLink.InfoLink Link { get; set; }

        public decimal VisibilityDelay { get; set; }

        public global::System.DateTime VisibleEndDate { get; set; }

        public bool VisibleEndDateActive { get; set; }

        /// <summary>
        /// Integers identifying pages; an empty list is a valid value.
        /// </summary>
        public global::System.Collections.Generic.List<int> VisibleInPages { get; set; } = new global::System.Collections.Generic.List<int>();

        public global::System.DateTime VisibleStartDate { get; set; }

        public bool VisibleStartDateActive { get; set; }

        public bool VisibleWithDelay { get; set; }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        /// <summary>Takes over the values of another InfoAdvAdverts (e.g. the copy a transaction changed).</summary>
        public void Update(InfoAdvAdverts other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        public global::NorroTor.BL.Project.Settings.Advertising.Media.AbstractAdvertising Advertising { get; set; } = new global::NorroTor.BL.Project.Settings.Advertising.Media.CoverAdvertising();

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer SoundFile { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        /// <summary>Takes the message in place of the current one, releasing the files of the old one it no longer uses.</summary>
        public void SetNewAdvertising(global::NorroTor.BL.Project.Settings.Advertising.Media.AbstractAdvertising advertising)
        {
            // The old message's files are released only when it is a different object with a
            // different media source. A new message sharing the media keeps the file.
            if (Advertising != null && Advertising != advertising && Advertising.Media.SourceId != advertising.Media.SourceId)
                Advertising.RemoveSources();
            Advertising = advertising;
        }
    }
}
