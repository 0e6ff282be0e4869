using System;

namespace NorroTor.Core.Helpers.AI.Response
{
    /// <summary>
    /// The AI service answered with an error; the message is the error the service gave (callers
    /// compare it with the messages they handle, e.g. not enough credits).
    /// </summary>
    [Serializable]
    public class AIAPIErrorException : Exception
    {
        public AIAPIErrorException(string message)
            : base(message)
        {
        }

        public AIAPIErrorException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
