using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Storage
{
    public class ClipboardManager
    {
    }
}
