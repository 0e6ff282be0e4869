using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Helpers
{
    public class Helper
    {
        /// <summary>The start of a page: the doctype and the html element with the given attributes (none when null).</summary>
        public static string GenerateHTMLOpeningTag(string attributes)
        {
            return "<!DOCTYPE html><html" + (string.IsNullOrEmpty(attributes) ? string.Empty : " " + attributes.Trim()) + ">";
        }
    }
}
