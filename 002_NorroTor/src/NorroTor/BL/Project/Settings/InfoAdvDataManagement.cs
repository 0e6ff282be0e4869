using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings
{
    /// <summary>
    /// Mail and database settings. Clone makes a deep copy through ProjectCloner.
    /// </summary>
    public class InfoAdvDataManagement : ICloneable
    {
        public string CommonEmailAddress { get; set; } = string.Empty;

        public bool EnableSenderHeader { get; set; }

        public string PublicFolder { get; set; } = string.Empty;

        public global::NorroTor.BL.Project.Settings.SMTPEncryption SMTPEncryption { get; set; }

        public string SMTPHost { get; set; } = string.Empty;

        public string SMTPPassword { get; set; } = string.Empty;

        public decimal SMTPPort { get; set; }

        public string SMTPUsername { get; set; } = string.Empty;

        public bool UseSMTP { get; set; }

        public bool UseSMTPAuth { get; set; }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        /// <summary>The databases the site uses.</summary>
        public List<DBConfig> Databases { get; set; } = new List<DBConfig>();

        /// <summary>Adds a database with a new ID and returns it.</summary>
        public DBConfig NewDB()
        {
            // The ID is a GUID in "N" form, 32 hex digits with no dashes. The entry is added
            // before it is returned.
            var database = new DBConfig { ID = Guid.NewGuid().ToString("N") };
            Databases.Add(database);
            return database;
        }

        public void RemoveDB(string id)
        {
            // Removes every entry with this ID; an unknown ID does nothing.
            Databases.RemoveAll(d => d.ID == id);
        }

        /// <summary>The database of the given name, or the first one when the name is null.</summary>
        public DBConfig GetDB(string name)
        {
            // With a null name this returns the first database, or null when the list is empty.
            // Names match exactly and case-sensitively.
            return name == null ? Databases.Find(d => true) : Databases.Find(d => d.Name == name);
        }


        public global::NorroTor.BL.Project.Settings.EmailFormScriptType EmailFormScript { get; set; }

        /// <summary>Releases the files the settings use.</summary>
        public void Remove()
        {
            // Finds every SourceContainer in these settings and releases each one.
            foreach (var container in global::NorroTor.BL.Project.Storage.Helpers.SourceContainerWalker.FindAll(this))
                container.Remove();
        }
    }
}
