using System;

namespace NorroTor.BL.Project.Exceptions
{
    /// <summary>The project was made with a higher edition than the one running.</summary>
    public class HigherEditionProjectException : Exception
    {
        public HigherEditionProjectException(string edition)
            : base(edition)
        {
            Edition = edition;
        }

        public string Edition { get; }
    }
}
