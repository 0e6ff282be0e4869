using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates
{
    /// <summary>
    /// Has no members, so an instance carries no data.
    /// </summary>
    public class SelectionState
    {
    }
}
