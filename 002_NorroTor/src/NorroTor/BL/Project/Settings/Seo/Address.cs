using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.Seo
{
    /// <summary>
    /// A postal and contact address. Every field starts as an empty string, not null.
    /// </summary>
    public class Address
    {
        public string email { get; set; } = string.Empty;

        public string city { get; set; } = string.Empty;

        public string country { get; set; } = string.Empty;

        public string name { get; set; } = string.Empty;

        public string phone { get; set; } = string.Empty;

        public string state_province { get; set; } = string.Empty;

        public string street_address { get; set; } = string.Empty;

        public string zip { get; set; } = string.Empty;
    }
}
