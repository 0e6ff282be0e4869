using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.Form.Fields
{
    public class SeparatorField : FormField
    {
        /// <summary>
        /// The line colour starts gray and the text colour starts black.
        /// </summary>
        public global::NorroTor.BL.Core.Settings.XMLColor LineColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Gray);

        public bool NewPage { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor TextColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Black);
    }
}
