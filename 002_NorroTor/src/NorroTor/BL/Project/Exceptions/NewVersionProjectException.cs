using System;

namespace NorroTor.BL.Project.Exceptions
{
    /// <summary>The project was saved by a newer version of the program than the one running.</summary>
    public class NewVersionProjectException : Exception
    {
        public NewVersionProjectException(int version)
            : base(version.ToString())
        {
            Version = version;
        }

        public int Version { get; }
    }
}
