using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Exceptions
{
    public class ProjectVersionConversionException : Exception
    {
    }
}
