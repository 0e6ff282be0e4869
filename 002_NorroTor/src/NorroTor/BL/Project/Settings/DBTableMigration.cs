using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings
{
    /// <summary>
    /// Holds only a database's ID, as text, empty by default.
    /// </summary>
    public class DBTableMigration
    {
        public string DBID { get; set; } = string.Empty;
    }
}
