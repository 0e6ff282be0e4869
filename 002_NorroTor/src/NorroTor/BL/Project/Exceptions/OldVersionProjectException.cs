using System;

namespace NorroTor.BL.Project.Exceptions
{
    /// <summary>The project was saved in a format too old to be opened.</summary>
    public class OldVersionProjectException : Exception
    {
        public OldVersionProjectException(int version)
            : base(version.ToString())
        {
            Version = version;
        }

        public int Version { get; }
    }
}
