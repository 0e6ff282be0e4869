using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace NorroTor.BL.Project.Objects.RichText
{
    public class RTFText
    {
        private readonly string _rtf;

        /// <summary>Rich text read from RTF; only the text and its paragraphs are kept (the other arguments are the callers' formatting options).</summary>
        public RTFText(string rtf, object fonts, object colors, bool keepFonts, bool keepColors, bool plainParagraphs)
        {
            _rtf = rtf ?? string.Empty;
        }

        /// <summary>The text as html: one paragraph per RTF paragraph, special characters encoded.</summary>
        public string HTML
        {
            get
            {
                StringBuilder html = new StringBuilder();
                // This splits on the breaks ToPlainText makes; an empty RTF still yields
                // '<p></p>'.
                foreach (string paragraph in ToPlainText().Split('\n'))
                    html.Append("<p>").Append(WebUtility.HtmlEncode(paragraph)).Append("</p>");
                return html.ToString();
            }
        }

        private string ToPlainText()
        {
            StringBuilder text = new StringBuilder();
            // Each '{' saves the skip state and each '}' restores it, so skipping ends with its
            // group. An unmatched '}' stops skipping.
            Stack<bool> skip = new Stack<bool>();
            bool skipping = false;
            for (int i = 0; i < _rtf.Length; i++)
            {
                char c = _rtf[i];
                if (c == '{') { skip.Push(skipping); continue; }
                if (c == '}') { skipping = skip.Count > 0 && skip.Pop(); continue; }
                // Raw line breaks in the RTF source are not text; only \par and \line make breaks.
                if (c == '\r' || c == '\n') continue;
                if (c != '\\') { if (!skipping) text.Append(c); continue; }
                if (i + 1 >= _rtf.Length) break;
                char next = _rtf[i + 1];
                if (next == '\\' || next == '{' || next == '}') { if (!skipping) text.Append(next); i++; continue; }
                if (next == '*') { skipping = true; i++; continue; }
                if (next == '\'' && i + 3 < _rtf.Length)
                {
                    // \'hh is a two-digit hex code: \'e9 gives character 233.
                    if (!skipping) text.Append((char)Convert.ToInt32(_rtf.Substring(i + 2, 2), 16));
                    i += 3;
                    continue;
                }
                int start = i + 1, j = start;
                while (j < _rtf.Length && char.IsLetter(_rtf[j])) j++;
                string word = _rtf.Substring(start, j - start);
                int numStart = j;
                if (j < _rtf.Length && _rtf[j] == '-') j++;
                while (j < _rtf.Length && char.IsDigit(_rtf[j])) j++;
                string number = _rtf.Substring(numStart, j - numStart);
                // A single space after a control word is its delimiter and is dropped.
                if (j < _rtf.Length && _rtf[j] == ' ') j++;
                i = j - 1;
                if (word == "fonttbl" || word == "colortbl" || word == "stylesheet" || word == "info" || word == "pict")
                    skipping = true;
                else if (!skipping && (word == "par" || word == "line"))
                    text.Append('\n');
                else if (!skipping && word == "tab")
                    text.Append('\t');
                else if (!skipping && word == "u" && number.Length > 0)
                {
                    text.Append((char)(short)int.Parse(number));
                    if (i + 1 < _rtf.Length && _rtf[i + 1] == '?') i++;
                }
            }
            // Trailing breaks are trimmed, so the HTML has no empty last paragraphs.
            return text.ToString().TrimEnd('\n');
        }
    }
}
