using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Exceptions
{
    /// <summary>Fonts the project uses are not installed.</summary>
    public class FontsNotFoundProjectException : Exception
    {
        public FontsNotFoundProjectException(IEnumerable<string> fontsNotFound)
        {
            // Copies the names into a new list; a null argument throws ArgumentNullException.
            FontsNotFound = new List<string>(fontsNotFound);
        }

        public List<string> FontsNotFound { get; }
    }
}
