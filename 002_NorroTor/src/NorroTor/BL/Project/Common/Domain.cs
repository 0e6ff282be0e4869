namespace NorroTor.BL.Project.Common
{
    /// <summary>A domain name of a hosting package.</summary>
    public class Domain
    {
        public string Name { get; set; } = string.Empty;

        /// <summary>Whether the domain also answers as "www." + its name.</summary>
        public bool WwwVersion { get; set; }

        public bool HasWwwVersion()
        {
            return WwwVersion;
        }
    }
}
