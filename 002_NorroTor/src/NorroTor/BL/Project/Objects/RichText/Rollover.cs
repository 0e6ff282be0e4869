using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.RichText
{
    /// <summary>
    /// Moving-text settings of a rich text; every value starts as false, 0 or its enum's zero value
    /// until set.
    /// </summary>
    public class Rollover : ICloneable
    {
        public bool Enable { get; set; }

        public int Height { get; set; }

        public bool MouseStop { get; set; }

        public global::NorroTor.BL.Project.Helpers.Direction MovementDirection { get; set; }

        public int Speed { get; set; }

        /// <summary>How the text moves.</summary>
        public RolloverMovementType Movement { get; set; }

        /// <summary>How the movement runs.</summary>
        public RolloverEffectType MovementEffect { get; set; }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }
    }
}
