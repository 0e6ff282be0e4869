using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates.Properties
{
    public class ShowBoxStyle
    {
        public bool BackgroundBlur { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor BackgroundColor { get; set; }

        public global::NorroTor.BL.Project.Common.ShadowFormat DropShadow { get; set; }

        public bool FullScreenEnabled { get; set; }

        public bool ShowProgress { get; set; }

        public global::NorroTor.BL.Project.Helpers.Transition TransitionEffect { get; set; }

        public bool ZoomEnabled { get; set; }

        public global::NorroTor.BL.Project.Common.BorderStyle Border { get; set; } = new global::NorroTor.BL.Project.Common.BorderStyle();

        public global::NorroTor.BL.Project.Templates.Properties.ShowBox.CommonButtonsStyle CommonButtonsStyle { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.ShowBox.CommonButtonsStyle();

        public global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle TextStyle { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle();
    }
}
