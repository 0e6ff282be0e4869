using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.Seo
{
    public class OpeningHoursRange
    {
        public OpeningHoursRange()
        {
        }

        /// <summary>
        /// The hours and minutes arrive as ints and are kept as decimals.
        /// </summary>
        public OpeningHoursRange(int day, int startHour, int startMinute, int endHour, int endMinute)
        {
            Day = day;
            StartHour = startHour;
            StartMinute = startMinute;
            EndHour = endHour;
            EndMinute = endMinute;
        }

        public int Day { get; set; }

        public decimal EndHour { get; set; }

        public decimal EndMinute { get; set; }

        public decimal StartHour { get; set; }

        public decimal StartMinute { get; set; }

        /// <summary>Orders ranges by day, then start, then end time.</summary>
        public int CompareTo(OpeningHoursRange other)
        {
            // A null other throws here; the operators below test for null before calling this.
            int result = Day.CompareTo(other.Day);
            if (result == 0)
                result = (StartHour * 60 + StartMinute).CompareTo(other.StartHour * 60 + other.StartMinute);
            if (result == 0)
                result = (EndHour * 60 + EndMinute).CompareTo(other.EndHour * 60 + other.EndMinute);
            return result;
        }

        public static bool operator >(OpeningHoursRange a, OpeningHoursRange b)
        {
            // Null ranks below any range: a null a is never greater, and a non-null a beats a null
            // b.
            return a != null && (b == null || a.CompareTo(b) > 0);
        }

        public static bool operator <(OpeningHoursRange a, OpeningHoursRange b)
        {
            // Swapped operands of >, so null is handled the same way.
            return b > a;
        }
    }
}
