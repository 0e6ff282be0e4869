using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.Seo
{
    /// <summary>
    /// Details of a local business. Every member starts non-null: strings empty, Images an empty
    /// list, Logo and OpeningHours fresh objects.
    /// </summary>
    public class LocalBusinessData
    {
        public string Address { get; set; } = string.Empty;

        public string Country { get; set; } = string.Empty;

        public string Email { get; set; } = string.Empty;

        public string Locality { get; set; } = string.Empty;

        public string Name { get; set; } = string.Empty;

        public string PostalCode { get; set; } = string.Empty;

        public string Region { get; set; } = string.Empty;

        public string Telephone { get; set; } = string.Empty;

        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Common.SimpleImage> Images { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Common.SimpleImage>();

        public global::NorroTor.BL.Project.Common.SimpleImage Logo { get; set; } = new global::NorroTor.BL.Project.Common.SimpleImage();

        public OpeningHours OpeningHours { get; set; } = new OpeningHours();
    }
}
