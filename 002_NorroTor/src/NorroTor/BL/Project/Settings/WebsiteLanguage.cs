using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings
{
    public class WebsiteLanguage : ICloneable
    {
        public bool IsDefault { get; set; }

        /// <summary>The picture of the language's flag.</summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer Flag { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public string LanguageCode { get; set; } = string.Empty;

        public string LanguageName { get; set; } = string.Empty;

        public global::NorroTor.BL.Project.Common.InfoLink.InfoLink Link { get; set; }

        public string LinkPath { get; set; } = string.Empty;

        public object Clone()
        {
            // The copy comes from ProjectCloner.DeepClone. A MemberwiseClone would share Flag and
            // Link with this language.
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        /// <summary>Releases the language's files (its flag, its link's).</summary>
        public void RemoveSources()
        {
            // Flag starts as an object but Link starts null, so both are null-checked and a null
            // one is skipped.
            Flag?.Remove();
            Link?.RemoveSources();
        }
    }
}
