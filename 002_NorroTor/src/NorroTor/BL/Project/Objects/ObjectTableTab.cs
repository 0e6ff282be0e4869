using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects
{
    /// <summary>
    /// A tab of a text table; it adds nothing to ObjectRichTextTab.
    /// </summary>
    public class ObjectTableTab : ObjectRichTextTab
    {
    }
}
