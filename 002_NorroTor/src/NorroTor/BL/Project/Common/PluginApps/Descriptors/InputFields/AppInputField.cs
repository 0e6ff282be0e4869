using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppInputField
    {
        public bool Enabled { get; set; }

        public int EnabledChanged { get; set; }

        public string ID { get; set; } = string.Empty;

        public bool Mandatory { get; set; }

        public bool Visible { get; set; }

        public int VisibleChanged { get; set; }

        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppMarginsHorVerFieldValue DefaultValue { get; set; }

        public string Description { get; set; } = string.Empty;

        public int Indent { get; set; }

        public string Label { get; set; } = string.Empty;

        public bool LabelIndependentWidthAuto { get; set; }

        public int Position { get; set; }

        public bool PositionAuto { get; set; }

        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.LabelPosition LabelPosition { get; set; }

        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppInputFieldType Type { get; set; }
    }
}
