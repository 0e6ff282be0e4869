using System;

namespace NorroTor.BL.Project.Exceptions
{
    /// <summary>The project cannot be converted to the current format.</summary>
    public class ForbiddenConversionException : ProjectVersionConversionException
    {
        public ForbiddenConversionException(string message)
            : base(message)
        {
        }
    }
}
