using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    public class InfoFTPSettings : ICloneable
    {
        public string BaseDir { get; set; } = string.Empty;

        public bool Compression { get; set; }

        public string CurrentDir { get; set; } = string.Empty;

        public global::NorroTor.BL.Project.Settings.ServerType FTPServerType { get; set; }

        public string Host { get; set; } = string.Empty;

        public string InitialDir { get; set; } = string.Empty;

        public int MaxSimultaneousConnections { get; set; }

        public string Password { get; set; } = string.Empty;

        /// <summary>
        /// Defaults to 21 when not set.
        /// </summary>
        public int Port { get; set; } = 21;

        public bool SavePassword { get; set; }

        public double TimeDifference { get; set; }

        public bool UsePassive { get; set; }

        public string Username { get; set; } = string.Empty;

        /// <summary>Releases the files the settings use.</summary>
        public void Remove()
        {
            // Calls Remove on every source container FindAll returns for this object. An empty
            // result does nothing.
            foreach (var container in global::NorroTor.BL.Project.Storage.Helpers.SourceContainerWalker.FindAll(this))
                container.Remove();
        }

        public object Clone()
        {
            // The whole copy is handed to ProjectCloner.DeepClone; no members are copied here.
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        public global::NorroTor.BL.Project.Helpers.UploadType UploadMode { get; set; }
    }
}
