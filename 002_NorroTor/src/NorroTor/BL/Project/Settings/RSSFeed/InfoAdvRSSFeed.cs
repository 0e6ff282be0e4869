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

        /// <summary>The feed's picture.</summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer Image { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        /// <summary>The feed's news, newest first.</summary>
        public global::System.Collections.Generic.List<RSSFeedData> NewsList { get; set; } = new global::System.Collections.Generic.List<RSSFeedData>();

        /// <summary>Adds the news in date order (newest first).</summary>
        public void AddItem(RSSFeedData data)
        {
            int index = NewsList.FindIndex(n => n.Date < data.Date);
            NewsList.Insert(index < 0 ? NewsList.Count : index, data);
        }

        public void RemoveItemAt(int index)
        {
            if (index >= 0 && index < NewsList.Count)
                NewsList.RemoveAt(index);
        }

        /// <summary>A new news item dated now, not yet in the feed.</summary>
        public RSSFeedData GetNewFeedData()
        {
            return new RSSFeedData { Date = global::System.DateTime.Now };
        }
    }
}
