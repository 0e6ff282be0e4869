namespace NorroTor.BL.Project.Settings
{
    /// <summary>A database the site uses.</summary>
    public class DBConfig
    {
        public string Name { get; set; } = string.Empty;

        public object Description { get; set; }

        public string Host { get; set; } = string.Empty;

        public string ID { get; set; } = string.Empty;

        public string Password { get; set; } = string.Empty;

        public string User { get; set; } = string.Empty;
    }
}
