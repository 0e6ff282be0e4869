using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using NorroTor.BL.Project.Helpers;

namespace NorroTor.BL.Core.Libraries
{
    /// <summary>
    /// One text of the generated site in one language.
    /// </summary>
    public class Localization
    {
        public string Key { get; set; }

        public string Value { get; set; }

        public DateTime LastEdit { get; set; }
    }

    /// <summary>
    /// A language of the generated sites: its texts by key.
    /// </summary>
    public class Language
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public Direction WritingDirection { get; set; } = Direction.LEFT;

        /// <summary>
        /// The language whose texts stand in for keys this one lacks.
        /// </summary>
        public string Fallback { get; set; }

        public List<Localization> Localizations { get; set; } = new List<Localization>();

        [JsonIgnore]
        internal Language FallbackLanguage { get; set; }

        /// <summary>
        /// The text of <paramref name="key"/>, from the fallback language when missing here, else
        /// the key itself.
        /// </summary>
        public string GetLocalization(string key)
        {
            Localization localization = this.Localizations.FirstOrDefault(l => l.Key == key);
            if (localization != null)
            {
                return localization.Value;
            }
            return this.FallbackLanguage != null && this.FallbackLanguage != this ? this.FallbackLanguage.GetLocalization(key) : key;
        }

        /// <summary>
        /// Adds a text; false when the key is already there.
        /// </summary>
        public bool AddLocalization(string key, string value, DateTime lastEdit)
        {
            if (this.Localizations.Any(l => l.Key == key))
            {
                return false;
            }
            this.Localizations.Add(new Localization { Key = key, Value = value, LastEdit = lastEdit });
            return true;
        }

        public void SetLocalization(string key, string value)
        {
            Localization localization = this.Localizations.FirstOrDefault(l => l.Key == key);
            if (localization == null)
            {
                this.AddLocalization(key, value, DateTime.Now);
            }
            else
            {
                localization.Value = value;
                localization.LastEdit = DateTime.Now;
            }
        }

        public void RemoveLocalization(string key)
        {
            this.Localizations.RemoveAll(l => l.Key == key);
        }
    }

    /// <summary>
    /// The languages of the generated sites, kept as one file each in the application data
    /// folder.
    /// </summary>
    public class LanguagesLibrary
    {
        public const string DefaultCode = "EN";

        private readonly string folder;

        public LanguagesLibrary(string folder)
        {
            this.folder = folder;
            this.Load();
        }

        public List<Language> Languages { get; } = new List<Language>();

        /// <summary>
        /// The code of the language of the open project's site.
        /// </summary>
        public string CurrentLanguage { get; set; } = DefaultCode;

        private void Load()
        {
            if (Directory.Exists(this.folder))
            {
                foreach (string file in Directory.GetFiles(this.folder, "*.json"))
                {
                    Language language = JsonConvert.DeserializeObject<Language>(File.ReadAllText(file));
                    if (language != null && !string.IsNullOrEmpty(language.Code))
                    {
                        this.Languages.Add(language);
                    }
                }
            }
            if (this.Get(DefaultCode) == null)
            {
                this.Languages.Add(new Language { Code = DefaultCode, Name = "English" });
            }
            this.InitLanguageFallbacks();
        }

        public Language Get(string code)
        {
            return this.Languages.FirstOrDefault(l => string.Equals(l.Code, code, StringComparison.OrdinalIgnoreCase));
        }

        public List<Language> GetAll()
        {
            return this.Languages.OrderBy(l => l.Name, StringComparer.CurrentCultureIgnoreCase).ToList();
        }

        /// <summary>
        /// Adds a language; its texts are copied from <paramref name="copyFrom"/> when given, the
        /// language as the languages list names it ("code - name").
        /// </summary>
        public Language Add(string code, string name, string copyFrom = null)
        {
            Language language = new Language { Code = code, Name = name, Fallback = DefaultCode };
            Language source = copyFrom != null ? this.Get(copyFrom.Split('-')[0].Trim()) : null;
            if (source != null)
            {
                language.WritingDirection = source.WritingDirection;
                language.Localizations = source.Localizations.Select(l => new Localization { Key = l.Key, Value = l.Value, LastEdit = l.LastEdit }).ToList();
            }
            this.Languages.RemoveAll(l => string.Equals(l.Code, code, StringComparison.OrdinalIgnoreCase));
            this.Languages.Add(language);
            return language;
        }

        public void Remove(string code)
        {
            this.Languages.RemoveAll(l => string.Equals(l.Code, code, StringComparison.OrdinalIgnoreCase));
            string file = Path.Combine(this.folder, code + ".json");
            if (File.Exists(file))
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// Links every language to its fallback (English when none is named).
        /// </summary>
        public void InitLanguageFallbacks()
        {
            foreach (Language language in this.Languages)
            {
                language.FallbackLanguage = this.Get(string.IsNullOrEmpty(language.Fallback) ? DefaultCode : language.Fallback);
            }
        }

        /// <summary>
        /// Adds the language of a language file; returns its code.
        /// </summary>
        public string LoadLanguage(string file)
        {
            Language language = JsonConvert.DeserializeObject<Language>(File.ReadAllText(file));
            if (language == null || string.IsNullOrEmpty(language.Code))
            {
                throw new InvalidDataException(file);
            }
            this.Languages.RemoveAll(l => string.Equals(l.Code, language.Code, StringComparison.OrdinalIgnoreCase));
            this.Languages.Add(language);
            this.InitLanguageFallbacks();
            return language.Code;
        }

        /// <summary>
        /// Writes a language to a file; false when it is not in the library or can't be written.
        /// </summary>
        public bool SaveLanguage(string code, string file)
        {
            Language language = this.Get(code);
            if (language == null)
            {
                return false;
            }
            try
            {
                File.WriteAllText(file, JsonConvert.SerializeObject(language, Formatting.Indented));
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes every language to the library folder.
        /// </summary>
        public void Save()
        {
            Directory.CreateDirectory(this.folder);
            foreach (Language language in this.Languages)
            {
                this.SaveLanguage(language.Code, Path.Combine(this.folder, language.Code + ".json"));
            }
        }
    }
}
