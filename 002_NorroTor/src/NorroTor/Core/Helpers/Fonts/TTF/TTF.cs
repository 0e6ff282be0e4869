using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace NorroTor.Core.Helpers.Fonts.TTF
{
    /// <summary>
    /// What the editor reads from a TrueType/OpenType font file: its family names (the 'name'
    /// table, per language) and its style (the 'OS/2' selection flags, else the 'head' mac style).
    /// </summary>
    public class TTF
    {
        /// <summary>
        /// nameID 1 in the 'name' table holds the font family name.
        /// </summary>
        private const ushort FamilyNameId = 1;

        private readonly List<NameRecord> familyNames = new List<NameRecord>();

        private TTF(string path)
        {
            Path = path;
        }

        public string Path { get; private set; }

        /// <summary>
        /// Regular, Bold, Italic or Bold|Italic.
        /// </summary>
        public FontStyle Style { get; private set; }

        /// <summary>
        /// Reads the font file; throws InvalidDataException when it is not a TrueType/OpenType font.
        /// </summary>
        public static TTF ReadFromFile(string path)
        {
            TTF ttf = new TTF(path);
            // Errors from reading the file itself, such as a missing path, pass through unwrapped.
            // Only parsing errors are turned into InvalidDataException below.
            byte[] data = File.ReadAllBytes(path);
            try
            {
                ttf.Read(data);
            }
            catch (IndexOutOfRangeException ex)
            {
                throw new InvalidDataException("Not a valid font file: " + path, ex);
            }
            catch (ArgumentException ex)
            {
                throw new InvalidDataException("Not a valid font file: " + path, ex);
            }
            return ttf;
        }

        /// <summary>
        /// The family name in the language with this two-letter code, else in English, else the
        /// first one the file has (empty when it has none).
        /// </summary>
        public string GetFamilyName(string twoLetterLanguage)
        {
            // The language is compared exactly and case-sensitively, so pass a lower-case code
            // such as "de". Windows records come first in the list, so the last fallback prefers
            // them.
            NameRecord match = familyNames.FirstOrDefault(n => n.Language == twoLetterLanguage)
                ?? familyNames.FirstOrDefault(n => n.Language == "en")
                ?? familyNames.FirstOrDefault();
            return match == null ? string.Empty : match.Value;
        }

        private void Read(byte[] data)
        {
            uint version = ReadUInt32(data, 0);
            // Only these three sfnt versions are accepted. Anything else throws, and this
            // exception reaches the caller as it is.
            if (version != 0x00010000 && version != 0x4F54544F && version != 0x74727565)
            {
                throw new InvalidDataException("Not a TrueType/OpenType font: " + Path);
            }
            int numTables = ReadUInt16(data, 4);
            Dictionary<string, int> tables = new Dictionary<string, int>();
            for (int i = 0; i < numTables; i++)
            {
                // The table directory follows the 12-byte offset table in 16-byte records, with
                // the tag at +0 and the offset at +8. For example, table 2's record starts at 12 +
                // 2*16 = 44.
                int record = 12 + i * 16;
                // If a tag repeats, the last record's offset wins.
                tables[Encoding.ASCII.GetString(data, record, 4)] = (int)ReadUInt32(data, record + 8);
            }
            int offset;
            if (tables.TryGetValue("name", out offset))
            {
                ReadNames(data, offset);
            }
            int fsSelection = -1;
            if (tables.TryGetValue("OS/2", out offset))
            {
                // fsSelection sits at byte 62 of 'OS/2'; bit 5 (0x20) means bold and bit 0 means
                // italic. When 'OS/2' exists, 'head' is never read.
                fsSelection = ReadUInt16(data, offset + 62);
                Style = ((fsSelection & 0x20) != 0 ? FontStyle.Bold : FontStyle.Regular) | ((fsSelection & 0x01) != 0 ? FontStyle.Italic : FontStyle.Regular);
            }
            else if (tables.TryGetValue("head", out offset))
            {
                // macStyle sits at byte 44 of 'head'; bit 0 means bold and bit 1 means italic.
                // With neither table, Style keeps its default.
                int macStyle = ReadUInt16(data, offset + 44);
                Style = ((macStyle & 0x01) != 0 ? FontStyle.Bold : FontStyle.Regular) | ((macStyle & 0x02) != 0 ? FontStyle.Italic : FontStyle.Regular);
            }
        }

        private void ReadNames(byte[] data, int table)
        {
            // The 'name' header holds the record count at +2 and the string storage offset at +4,
            // relative to the table start. Records follow at +6, 12 bytes each.
            int count = ReadUInt16(data, table + 2);
            int strings = table + ReadUInt16(data, table + 4);
            List<NameRecord> others = new List<NameRecord>();
            for (int i = 0; i < count; i++)
            {
                int record = table + 6 + i * 12;
                int platform = ReadUInt16(data, record);
                int language = ReadUInt16(data, record + 4);
                int nameId = ReadUInt16(data, record + 6);
                int length = ReadUInt16(data, record + 8);
                // String offsets count from the storage area. For example, table 1000, storage 200
                // and record offset 30 give byte 1230.
                int start = strings + ReadUInt16(data, record + 10);
                if (nameId != FamilyNameId)
                {
                    continue;
                }
                if (platform == 3)
                {
                    // Windows records carry an LCID and UTF-16 big-endian text.
                    familyNames.Add(new NameRecord(LanguageOfLcid(language), Encoding.BigEndianUnicode.GetString(data, start, length)));
                }
                else if (platform == 0)
                {
                    // Unicode-platform records are UTF-16 big-endian and get no language.
                    others.Add(new NameRecord(null, Encoding.BigEndianUnicode.GetString(data, start, length)));
                }
                else if (platform == 1)
                {
                    // Macintosh records are single-byte text. Language 0 is English, and every
                    // other language code gets null.
                    others.Add(new NameRecord(language == 0 ? "en" : null, Encoding.GetEncoding("ISO-8859-1").GetString(data, start, length)));
                }
            }
            // Non-Windows names go after all the Windows ones, whatever their order in the file.
            familyNames.AddRange(others);
        }

        private static string LanguageOfLcid(int lcid)
        {
            try
            {
                // An unknown or invalid LCID yields a null language, so such a record is matched
                // only by the first-record fallback.
                return CultureInfo.GetCultureInfo(lcid).TwoLetterISOLanguageName;
            }
            catch (CultureNotFoundException)
            {
                return null;
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        private static int ReadUInt16(byte[] data, int offset)
        {
            // Big-endian, as every sfnt field is. For example, bytes 0x01 0x02 give 258.
            return (data[offset] << 8) | data[offset + 1];
        }

        private static uint ReadUInt32(byte[] data, int offset)
        {
            return ((uint)data[offset] << 24) | ((uint)data[offset + 1] << 16) | ((uint)data[offset + 2] << 8) | data[offset + 3];
        }

        private sealed class NameRecord
        {
            public NameRecord(string language, string value)
            {
                Language = language;
                Value = value;
            }

            public string Language { get; private set; }

            public string Value { get; private set; }
        }
    }
}
