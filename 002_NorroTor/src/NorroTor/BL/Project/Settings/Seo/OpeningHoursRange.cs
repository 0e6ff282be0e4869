using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.Seo
{
    public class OpeningHoursRange
    {
        public OpeningHoursRange()
        {
        }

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
    }
}
