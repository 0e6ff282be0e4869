using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    /// <summary>
    /// Base of the field descriptors here. Fields start disabled and hidden, since both backing
    /// fields default to false.
    /// </summary>
    public class AppInputField
    {
        private bool _enabled;

        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                // Setting the same value again returns early, so handlers run only when the state
                // actually flips.
                if (_enabled == value)
                {
                    return;
                }
                _enabled = value;
                // The field is stored before the event is raised, so handlers read the new value.
                EnabledChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EnabledChanged;

        public string ID { get; set; } = string.Empty;

        public bool Mandatory { get; set; }

        private bool _visible;

        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible == value)
                {
                    return;
                }
                _visible = value;
                VisibleChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler VisibleChanged;

        /// <summary>
        /// Null until set, because there is no initializer.
        /// </summary>
        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppInputFieldValue DefaultValue { get; set; }

        public string Description { get; set; } = string.Empty;

        public int Indent { get; set; }

        public string Label { get; set; } = string.Empty;

        public bool LabelIndependentWidthAuto { get; set; }

        public int Position { get; set; }

        public bool PositionAuto { get; set; }

        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.LabelPosition LabelPosition { get; set; }

        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppInputFieldType Type { get; set; }

        public int LabelWidth { get; set; }

        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.DescriptionStyle DescriptionStyle { get; set; }
    }
}
