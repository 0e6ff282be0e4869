using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.RichText
{
    public class ObjectRichText<T>
    {
    }
}
