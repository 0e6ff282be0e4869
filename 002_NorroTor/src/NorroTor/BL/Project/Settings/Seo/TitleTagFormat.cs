using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.Seo
{
    /// <summary>
    /// Parts of the title joined by separators. Unset parts are None and unset separators are Dash,
    /// both value 0.
    /// </summary>
    public class TitleTagFormat
    {
        public TitleFormatValue PageTitle1 { get; set; } = TitleFormatValue.TitleInit1;

        public TitleSeparator PageSeparator { get; set; }

        public TitleFormatValue PageTitle2 { get; set; } = TitleFormatValue.TitleInit2;

        public TitleFormatValue PostTitle1 { get; set; } = TitleFormatValue.TitleInit1;

        public TitleSeparator PostSeparator1 { get; set; }

        public TitleFormatValue PostTitle2 { get; set; }

        public TitleSeparator PostSeparator2 { get; set; }

        public TitleFormatValue PostTitle3 { get; set; }
    }

    /// <summary>A part of a page or post title tag.</summary>
    public enum TitleFormatValue
    {
        /// <summary>
        /// Value 0, held by PostTitle2 and PostTitle3 until they are set.
        /// </summary>
        None,
        TitleInit1,
        TitleInit2,
        TitleInit3,
    }

    /// <summary>The separator between the parts of a title tag.</summary>
    public enum TitleSeparator
    {
        Dash,
        Pipe,
        Colon,
        Slash,
    }
}
