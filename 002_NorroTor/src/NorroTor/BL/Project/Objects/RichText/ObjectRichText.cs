using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.RichText
{
    /// <summary>An object made of rich-text tabs (T is the tab type), with the tab bar settings.</summary>
    public abstract class ObjectRichText<T> : InfoObject, global::NorroTor.BL.Core.FileCreation.IHtmlContent where T : RichTextContent
    {
        public global::NorroTor.BL.Core.Settings.XMLColor ActiveTabBackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Gray);

        public global::NorroTor.BL.Core.Settings.XMLColor ActiveTabTextColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.White);

        public bool AutoStart { get; set; }

        public global::NorroTor.BL.Project.Objects.TextTableButtonsBehavior ButtonsBehavior { get; set; }

        public int ButtonsStyle { get; set; }

        public int Delay { get; set; }

        public global::NorroTor.BL.Project.Helpers.TransitionType Effect { get; set; }

        public bool EnableFixedHeight { get; set; }

        public int FixedHeight { get; set; }

        public global::NorroTor.Core.DataTypes.Padding InnerMargin { get; set; } = new global::NorroTor.Core.DataTypes.Padding();

        public bool IsBlack { get; set; }

        public bool ObjectWidthAdapted { get; set; }

        /// <summary>
        /// SetInnerWidth keeps this as the largest value in InnerWidths; it is 0 when the
        /// dictionary is empty or all values are negative.
        /// </summary>
        public int MaxInnerWidth { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor TabBackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.LightGray);

        public global::NorroTor.BL.Core.Settings.XMLColor TabBorderColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Gray);

        public int TabHeight { get; set; }

        public global::NorroTor.BL.Project.Helpers.Position TabPosition { get; set; }

        public global::NorroTor.BL.Project.Helpers.TabStyle TabStyle { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor TabTextColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Black);

        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer TabTextFont { get; set; } = new global::NorroTor.BL.Project.Helpers.Fonts.FontContainer();

        public int TabWidth { get; set; }

        public global::NorroTor.BL.Project.Objects.ObjectTextTableType Type { get; set; }

        public bool UseCustomLinkStyles { get; set; }

        /// <summary>The object's own link styles (used when UseCustomLinkStyles).</summary>
        public global::NorroTor.BL.Project.Templates.Properties.LinkStyle LinkStyles { get; set; }

        /// <summary>The tabs of the object (one when it has no tabs).</summary>
        public List<T> Tabs { get; set; } = new List<T>();

        /// <summary>The inner width of the object per break point (by name).</summary>
        public Dictionary<string, int> InnerWidths { get; set; } = new Dictionary<string, int>();

        /// <summary>The text of the tabs for the generated page: each tab's CSS and HTML.</summary>
        public string GetHtml()
        {
            var html = new System.Text.StringBuilder();
            // For each tab, its CSS goes into a style element (skipped when empty), then its
            // RawHTML into a div, both as they stand. No tabs gives an empty string.
            foreach (T tab in Tabs)
            {
                if (!string.IsNullOrEmpty(tab.RawCSS))
                    html.Append("<style>").Append(tab.RawCSS).Append("</style>");
                html.Append("<div>").Append(tab.RawHTML).Append("</div>");
            }
            return html.ToString();
        }

        /// <summary>The title shown on a tab.</summary>
        protected abstract string GetTabTitle(T tab);

        /// <summary>Sets the inner width for a break point; MaxInnerWidth follows the widest.</summary>
        public void SetInnerWidth(global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint, int width)
        {
            // A null break point is stored under the empty name; a name already present has its
            // width overwritten.
            InnerWidths[breakPoint?.Name ?? string.Empty] = width;
            // The maximum is rebuilt from all widths, so lowering the widest one lowers it. Widths
            // 900 and 320, then 900 set to 600, give 600.
            MaxInnerWidth = 0;
            foreach (int value in InnerWidths.Values)
                MaxInnerWidth = Math.Max(MaxInnerWidth, value);
        }

        /// <summary>A page showing the first tab's text at the given width.</summary>
        public string GetSizedPreview(int width)
        {
            // Without tabs, the page holds only the base CSS and an empty div of the given width.
            T tab = Tabs.Count > 0 ? Tabs[0] : null;
            return "<!DOCTYPE html><html><head><meta charset='utf-8'><style>" + InfoRichText.GetBaseCSS(false) + (tab?.RawCSS ?? string.Empty)
                + "</style></head><body style='margin: 0;'><div style='width: " + width + "px;'>" + (tab?.RawHTML ?? string.Empty) + "</div></body></html>";
        }

        /// <summary>A page showing the tab bar (with its colours, font size and position) over the first tab's text.</summary>
        public string GetPreviewWithTabs(global::NorroTor.BL.Core.Settings.XMLColor background, int width, int fontSize)
        {
            var html = new System.Text.StringBuilder();
            // Vertical tabs are block boxes and stack; Horizontal ones are inline-block and sit in
            // a row.
            bool vertical = Type == ObjectTextTableType.Vertical;
            // Tabs are fixed TabWidth by TabHeight boxes. border-box keeps the 1px border inside
            // that size, and a line-height equal to the height centres one line of title. Null
            // colours fall back to transparent or inherit.
            html.Append("<!DOCTYPE html><html><head><meta charset='utf-8'><style>" + InfoRichText.GetBaseCSS(false)
                + " body { margin: 0; background: " + (background?.ToCSS() ?? "transparent") + "; }"
                + " .tab { display: " + (vertical ? "block" : "inline-block") + "; box-sizing: border-box; width: " + TabWidth + "px; height: " + TabHeight + "px; line-height: " + TabHeight + "px;"
                + " text-align: center; font-size: " + fontSize + "px; overflow: hidden; color: " + (TabTextColor?.ToCSS() ?? "inherit")
                + "; background: " + (TabBackgroundColor?.ToCSS() ?? "transparent") + "; border: 1px solid " + (TabBorderColor?.ToCSS() ?? "transparent") + "; }"
                + " .tab.active { color: " + (ActiveTabTextColor?.ToCSS() ?? "inherit") + "; background: " + (ActiveTabBackgroundColor?.ToCSS() ?? "transparent") + "; }"
                + "</style></head><body><div style='width: " + width + "px;'><div>");
            // Only the first tab is marked active. Titles are HTML-encoded, and a null title shows
            // as empty.
            for (int i = 0; i < Tabs.Count; i++)
                html.Append("<div class='tab" + (i == 0 ? " active" : string.Empty) + "'>" + System.Net.WebUtility.HtmlEncode(GetTabTitle(Tabs[i]) ?? string.Empty) + "</div>");
            // Padding follows the CSS order top, right, bottom, left, with 0 for a null
            // InnerMargin; 10, 20, 10, 20 gives 'padding: 10px 20px 10px 20px'.
            html.Append("</div><div style='padding: " + (InnerMargin?.Top ?? 0) + "px " + (InnerMargin?.Right ?? 0) + "px " + (InnerMargin?.Bottom ?? 0) + "px " + (InnerMargin?.Left ?? 0) + "px;'>"
                + (Tabs.Count > 0 ? Tabs[0].RawHTML : string.Empty) + "</div></div></body></html>");
            return html.ToString();
        }
    }
}
