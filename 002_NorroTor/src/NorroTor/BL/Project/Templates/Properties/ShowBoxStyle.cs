using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates.Properties
{
    public class ShowBoxStyle
    {
        public bool BackgroundBlur { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor BackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);

        public global::NorroTor.BL.Project.Common.ShadowFormat DropShadow { get; set; } = new global::NorroTor.BL.Project.Common.ShadowFormat();

        public bool FullScreenEnabled { get; set; }

        public bool ShowProgress { get; set; }

        public global::NorroTor.BL.Project.Helpers.Transition TransitionEffect { get; set; }

        public bool ZoomEnabled { get; set; }

        public global::NorroTor.BL.Project.Common.BorderStyle Border { get; set; } = new global::NorroTor.BL.Project.Common.BorderStyle();

        public global::NorroTor.BL.Project.Templates.Properties.ShowBox.CommonButtonsStyle CommonButtonsStyle { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.ShowBox.CommonButtonsStyle();

        public global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle TextStyle { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle();

        /// <summary>The effect the show box opens with.</summary>
        public ShowBoxAnimation Effect { get; set; } = ShowBoxAnimation.AvailableEffects[0];

        /// <summary>A page showing an open show box in this style, its box having the element ID.</summary>
        public string HTMLPreview(string id)
        {
            // A null BackgroundColor falls back to CSS "transparent".
            string background = BackgroundColor == null ? "transparent" : BackgroundColor.ToCSS();
            // The ID is HTML-encoded because it goes into an attribute value. Effect must be set,
            // because a null Effect throws here.
            return "<!DOCTYPE html><html><head><meta charset=\"utf-8\"></head><body style=\"margin:0;background:" + background + "\">"
                + "<div id=\"" + System.Net.WebUtility.HtmlEncode(id) + "\" class=\"showbox showbox-effect-" + Effect.Name + "\"></div></body></html>";
        }
    }
}
