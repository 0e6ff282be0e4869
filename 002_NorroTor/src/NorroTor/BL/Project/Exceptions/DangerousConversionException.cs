using System;

namespace NorroTor.BL.Project.Exceptions
{
    /// <summary>The project was saved by an older core; opening it converts it, which may lose data.</summary>
    public class DangerousConversionException : Exception
    {
        public DangerousConversionException(string coreVersion, bool conversionToPreview, bool forceProjectDuplication)
            : base(coreVersion)
        {
            CoreVersion = coreVersion;
            ConversionToPreview = conversionToPreview;
            ForceProjectDuplication = forceProjectDuplication;
        }

        public string CoreVersion { get; }

        public bool ConversionToPreview { get; }

        public bool ForceProjectDuplication { get; }
    }
}
