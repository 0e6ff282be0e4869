using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.RSSFeed
{
    public class InfoAdvRSSFeed : global::NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable, global::NorroTor.Core.Interfaces.IUpdatable<InfoAdvRSSFeed>
    {
        public string Description { get; set; } = string.Empty;

        public string Title { get; set; } = string.Empty;

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        /// <summary>Takes over the values of another InfoAdvRSSFeed (e.g. the copy a transaction changed).</summary>
        public void Update(InfoAdvRSSFeed other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }
    }
}
