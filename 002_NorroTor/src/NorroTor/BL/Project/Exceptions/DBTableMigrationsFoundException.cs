using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Settings;

namespace NorroTor.BL.Project.Exceptions
{
    /// <summary>Opening the project needs changes to the tables of these databases.</summary>
    public class DBTableMigrationsFoundException : Exception
    {
        public DBTableMigrationsFoundException(IEnumerable<DBConfig> databases)
        {
            Databases = new List<DBConfig>(databases);
        }

        public List<DBConfig> Databases { get; }
    }
}
