using System;

namespace NorroTor.BL.Project.Exceptions
{
    /// <summary>The project's feed uses an obsolete format and is ready to be converted.</summary>
    public class ObsoleteFeedReadyException : Exception
    {
        public ObsoleteFeedReadyException(string message)
            : base(message)
        {
        }
    }
}
