using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Common;

namespace NorroTor.BL.Core.Helpers
{
    /// <summary>
    /// Sets up a project for tests from the debug configuration's quick start.
    /// </summary>
    public static class QuickStartHelper
    {
        /// <summary>
        /// When quick start is on, gives the project the configured site address and FTP server.
        /// </summary>
        public static void SetUpProject(InfoProject project, QuickStartSetting setting)
        {
            if (project == null || setting == null || !setting.Enabled)
            {
                return;
            }
            if (!string.IsNullOrEmpty(setting.WebsiteUrl))
            {
                project.WebsiteURL = setting.WebsiteUrl;
            }
            if (setting.Ftp != null && !string.IsNullOrEmpty(setting.Ftp.Host))
            {
                project.FTPSettings = new InfoFTPSettings
                {
                    Host = setting.Ftp.Host,
                    Port = setting.Ftp.Port,
                    Username = setting.Ftp.User,
                    BaseDir = setting.Ftp.Folder ?? string.Empty,
                    MaxSimultaneousConnections = setting.Ftp.MaxConnections
                };
            }
            project.IsModified = true;
        }
    }
}
