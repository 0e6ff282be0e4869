using System;

namespace NorroTor.Core.Helpers.API.Exceptions
{
    /// <summary>
    /// The web API answered that the user already owns a licence for what was to be bought.
    /// </summary>
    [Serializable]
    public class AlreadyLicencedException : Exception
    {
        public AlreadyLicencedException(string message)
            : base(message)
        {
        }
    }
}
