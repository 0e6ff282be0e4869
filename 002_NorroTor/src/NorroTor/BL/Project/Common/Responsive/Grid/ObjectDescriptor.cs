using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.Responsive.Grid
{
    public class ObjectDescriptor : GridElementDescriptor
    {
        public global::NorroTor.BL.Project.Objects.InfoObject RealObject { get; set; }
    }
}
