using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects
{
    /// <summary>A tab of a text or table object: its rich text, title and place among the tabs.</summary>
    public class ObjectRichTextTab : global::NorroTor.BL.Project.Objects.RichText.RichTextContent
    {
        public bool Empty { get; set; }

        public bool EnableHeightsDebug { get; set; }

        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Helpers.Fonts.FontContainer> Fonts { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Helpers.Fonts.FontContainer>();

        public int Position { get; set; }

        public string Title { get; set; } = string.Empty;

        public bool IsHtml { get; set; }

        public global::NorroTor.BL.Project.Objects.RichText.Rollover RolloverProperties { get; set; }
    }
}
