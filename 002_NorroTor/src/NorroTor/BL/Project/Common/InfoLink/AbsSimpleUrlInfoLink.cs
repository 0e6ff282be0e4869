using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.InfoLink
{
    /// <summary>
    /// Adds only the new-window flag to InfoLink; each subclass supplies Type.
    /// </summary>
    public abstract class AbsSimpleUrlInfoLink : InfoLink
    {
        public bool OpenInANewWindow { get; set; }
    }
}
