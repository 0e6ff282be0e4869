using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Exceptions
{
    public class ProjectVersionConversionException : Exception
    {
        public ProjectVersionConversionException()
        {
        }

        public ProjectVersionConversionException(string message)
            : base(message)
        {
        }

        /// <summary>The version of the project that cannot be converted as asked.</summary>
        public global::NorroTor.BL.Project.Common.ProjectVersion CurrentVersion { get; set; } = new global::NorroTor.BL.Project.Common.ProjectVersion();
    }
}
