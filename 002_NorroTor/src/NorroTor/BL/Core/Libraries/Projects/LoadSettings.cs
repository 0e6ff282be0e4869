namespace NorroTor.BL.Core.Libraries.Projects
{
    /// <summary>
    /// How a project is to be opened.
    /// </summary>
    public class LoadSettings
    {
        /// <summary>
        /// The project's folder name under the projects folder.
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        /// When set, the project is opened as a new project of this name (a copy of ProjectName).
        /// </summary>
        public string NewProjectName { get; set; }

        /// <summary>
        /// Open the recovery copy left by an editor that did not close.
        /// </summary>
        public bool Recovery { get; set; }

        /// <summary>
        /// Open even if another editor holds the project.
        /// </summary>
        public bool ForceLoad { get; set; }

        public bool ForceDangerousConversion { get; set; }

        public bool InstallingFullTemplate { get; set; }

        public FontsLoadBehavior FontsLoadBehavior { get; set; }

        /// <summary>
        /// Move the project's database tables into <see cref="MainDB"/> while opening it.
        /// </summary>
        public bool MigrateDBTables { get; set; }

        /// <summary>
        /// The id of the database the tables go to.
        /// </summary>
        public string MainDB { get; set; }
    }

    /// <summary>
    /// What to do with fonts the project uses that are not installed.
    /// </summary>
    public enum FontsLoadBehavior
    {
        Ask,
        Skip,
        /// <summary>
        /// Open the project with the installed fonts standing in for the missing ones.
        /// </summary>
        Recovery
    }
}
