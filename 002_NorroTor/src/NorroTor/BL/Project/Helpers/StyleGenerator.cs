using System;
using System.Text;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Templates.Properties;

namespace NorroTor.BL.Project.Helpers
{
    /// <summary>Writes CSS rules from the template's styles.</summary>
    public static class StyleGenerator
    {
        /// <summary>One rule per heading style of the template ("prefix h1 { font, colors, margins }").</summary>
        public static string HeadingStylesCSS(global::NorroTor.BL.InfoProject project, Template model, string selectorPrefix, bool important)
        {
            StringBuilder css = new StringBuilder();
            // A missing model, Defaults or list gives an empty string; null headings or Styles are
            // skipped.
            if (model?.Defaults?.HeadingsStyles == null)
                return string.Empty;
            foreach (HeadingStyle heading in model.Defaults.HeadingsStyles)
            {
                if (heading?.Styles == null)
                    continue;
                // Rules are joined with no separator, so prefix "#page" gives "#page h1 { ...
                // }#page h2 { ... }". An empty prefix gives bare tags.
                css.Append(string.IsNullOrEmpty(selectorPrefix) ? string.Empty : selectorPrefix + " ")
                    .Append(HtmlHeadingMethods.ToTagName(heading.Type)).Append(" { ")
                    .Append(CSSHelpers.TextStyleGenerator(heading.Styles.TextFont, heading.Styles.BackgroundColor, heading.Styles.TextColor, important, heading.Styles.BackgroundColor != null));
                if (heading.Margins != null)
                    css.Append(CSSHelpers.Margin(heading.Margins, UnitType.px, important));
                css.Append(" }");
            }
            return css.ToString();
        }
    }
}
