using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Helpers.Animations
{
    public class ObjectRevealEffect
    {
        public char Duration { get; set; }

        public char Pause { get; set; }

        public char RepeatAnimation { get; set; }

        public bool Animated { get; set; }

        public char ClassName { get; set; }
    }
}
