using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.Seo
{
    /// <summary>The opening hours of a local business: a list of ranges, shown when enabled.</summary>
    public class OpeningHours
    {
        public bool Enabled { get; set; }

        public List<OpeningHoursRange> Ranges { get; set; } = new List<OpeningHoursRange>();

        /// <summary>
        /// Only the ranges go; Enabled keeps its value.
        /// </summary>
        public void Clear()
        {
            Ranges.Clear();
        }

        /// <summary>
        /// Adds without checking for overlap, duplicates or order.
        /// </summary>
        public void AddRange(int day, int startHour, int startMinute, int endHour, int endMinute)
        {
            Ranges.Add(new OpeningHoursRange(day, startHour, startMinute, endHour, endMinute));
        }

        /// <summary>
        /// A new list over the same range objects: adding or removing on it leaves Ranges as it is,
        /// but editing a range edits the stored one.
        /// </summary>
        public List<OpeningHoursRange> GetRanges()
        {
            return new List<OpeningHoursRange>(Ranges);
        }
    }
}
