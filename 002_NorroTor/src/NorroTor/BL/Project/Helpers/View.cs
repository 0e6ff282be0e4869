using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Helpers
{
    public class View
    {
        /// <summary>
        /// Static and settable, so each property holds one value shared across the whole process.
        /// </summary>
        public static int Details { get; set; }

        public static int LargeIcon { get; set; }

        public static int Tile { get; set; }
    }
}
