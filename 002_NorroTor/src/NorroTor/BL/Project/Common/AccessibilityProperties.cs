using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    public class AccessibilityProperties : ICloneable
    {
        public string Alt { get; set; } = string.Empty;

        public bool IsDecorative { get; set; }

        public string Title { get; set; } = string.Empty;

        /// <summary>
        /// Both Clone forms return the copy made by ProjectCloner.DeepClone.
        /// </summary>
        public AccessibilityProperties Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        object ICloneable.Clone()
        {
            return Clone();
        }

        /// <summary>No alternative text and no title were given.</summary>
        public bool IsEmpty()
        {
            // IsDecorative is not read, so a decorative image with no text counts as empty.
            return string.IsNullOrEmpty(Alt) && string.IsNullOrEmpty(Title);
        }

    }
}
