using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    /// <summary>
    /// Text input descriptor. The two request-type lists start empty, not null, so they can be
    /// enumerated without a check.
    /// </summary>
    public class AppTextField : AppInputField
    {
        public bool IsPassword { get; set; }

        public int LinesCount { get; set; }

        public global::System.Collections.Generic.List<global::NorroTor.Core.Helpers.AI.Request.CreationRequestType> MagicTextCreationTypes { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.Core.Helpers.AI.Request.CreationRequestType>();

        public global::System.Collections.Generic.List<global::NorroTor.Core.Helpers.AI.Request.EditRequestType> MagicTextEditTypes { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.Core.Helpers.AI.Request.EditRequestType>();

        /// <summary>
        /// A plain int starting at zero.
        /// </summary>
        public int MaxLength { get; set; }

        public bool MultiLine { get; set; }

        public bool ShowPasswordCreation { get; set; }

        public bool ShowScrollBar { get; set; }

        public bool ShowMagicText { get; set; }

        public string DefaultText { get; set; } = string.Empty;
    }
}
