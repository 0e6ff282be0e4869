using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.RichText
{
    public class Rollover
    {
        public bool Enable { get; set; }

        public int Height { get; set; }

        public bool MouseStop { get; set; }

        public global::NorroTor.BL.Project.Helpers.Direction MovementDirection { get; set; }

        public int Speed { get; set; }
    }
}
