using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.Responsive.Exceptions
{
    /// <summary>
    /// Carries no message or data; the type alone signals the duplicate width.
    /// </summary>
    public class DuplicateBreakPointWidthException : Exception
    {
    }
}
