namespace NorroTor.Tools
{
    /// <summary>
    /// Fixed strings the helpers build texts, file dialog filters and label markup from.
    /// </summary>
    public static class Constants
    {
        public const string CHAR_APOSTROPHE = "'";
        public const string CHAR_COMMA = ",";
        public const string CHAR_DOT = ".";
        public const string CHAR_SEMICOLON = ";";
        public const string CHAR_SPACE = " ";
        public const string CHAR_UNDERSCORE = "_";
        public const string COMMON_BACKSLASH = "\\";

        /// <summary>
        /// The year marker a date pattern must contain.
        /// </summary>
        public const char DATE_DELIMITER_YEAR = 'y';

        // File dialog filters: "title (pattern)|pattern", entries joined by '|'; the first entry of
        // several lists all the patterns. "*.*" also takes files without an extension.
        public const string PROJECT_OPEN_DIALOG_ALL_FILTER = " (";
        public const string PROJECT_OPEN_DIALOG_ALL_SUPPORTED_FILTER = "|";
        public const string PROJECT_OPEN_DIALOG_DELIMITER = "|";
        public const string PROJECT_OPEN_DIALOG_ALL_GLOB_FILTER = "*.*";
        public const string PROJECT_OPEN_DIALOG_ALL_EQUIVALENT = "*";
        public const string PROJECT_OPEN_DIALOG_ALL_GLOB_EQUIVALENT = ";*";

        /// <summary>
        /// Prefix of the translation key of a filter's title (the pattern follows in upper case).
        /// </summary>
        public const string PROJECT_OPEN_FILTER_PREFIX = "PROJECT_OPEN_FILTER_";

        /// <summary>
        /// Value of the text-rendering define that lets a caption wrap inside its box.
        /// </summary>
        public const string PROJECT_TEXTBOX_EXTENDED_VERSION = "true";

        // Translation keys of names: prefix + name with spaces as '_', no apostrophes, and '\' as '.'.
        public const string STRING_NAME_MODIFICATION = "STRING_NAME_";
        public const string STRING_NAME_SEPARATOR = ".";

        // Label markup links: <a href="reference">format text</a>.
        public const string STR_HREF_OPEN = "<a href=\"";
        public const string STR_HREF_CLOSE = "\">";
        public const string STR_LINK_OPEN = "";
        public const string STR_LINK_CLOSE = "</a>";

        /// <summary>
        /// Finds the link targets in label markup: group 1 the attribute, 2 the quote, 3 the target.
        /// </summary>
        public const string STRING_NAME_IDENTIFIERS_REPLACE = "(href\\s*=\\s*)([\"'])(.*?)\\2";

        /// <summary>
        /// Prefix of the short ids that stand for link targets in label markup.
        /// </summary>
        public const string STR_ID_REFERENCE_STRING = "link";
    }
}
