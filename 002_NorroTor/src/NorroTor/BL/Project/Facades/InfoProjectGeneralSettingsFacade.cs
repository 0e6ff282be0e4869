/*
 * Holds the project's general site settings (title, description, author, language, PWA options,
 * backup-reminder state, writing direction, icon and image) as a detached object that a
 * transaction can clone and later write back. Clone makes a deep copy through ProjectCloner.
 * Update copies another instance's values onto this one and then hands the result to the owning
 * project.
 */
using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Facades
{
    public class InfoProjectGeneralSettingsFacade : global::NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable, global::NorroTor.Core.Interfaces.IUpdatable<InfoProjectGeneralSettingsFacade>
    {
        public int BackupReminderInterval { get; set; }

        public bool? UserWantBackupReminder { get; set; }

        public bool FlipDirection { get; set; }

        public global::NorroTor.BL.Project.Helpers.WritingDirection WritingDirection { get; set; }

        public bool IsModified { get; set; }

        public global::System.DateTime LastBackupReminderShowed { get; set; }

        public bool ModifiedLocalizations { get; set; }

        public bool MustShowBackupReminder { get; set; }

        public bool PWAEnabled { get; set; }

        public string PWAShortName { get; set; } = string.Empty;

        public global::NorroTor.BL.Core.Settings.XMLColor PWAThemeColor { get; set; }

        public string WebsiteAuthor { get; set; } = string.Empty;

        public string WebsiteCategory { get; set; } = string.Empty;

        public string WebsiteContentLanguage { get; set; } = string.Empty;

        public string WebsiteDescription { get; set; } = string.Empty;

        public string WebsiteTitle { get; set; } = string.Empty;

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        /// <summary>
        /// The project the facade was taken from (not saved nor copied): an update of the facade
        /// is handed on to it.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public global::NorroTor.BL.InfoProject Project { get; set; }

        /// <summary>
        /// Takes over the values of another InfoProjectGeneralSettingsFacade (e.g. the copy a transaction changed)
        /// and gives them to the project the facade belongs to.
        /// </summary>
        public void Update(InfoProjectGeneralSettingsFacade other)
        {
            // Project is held aside and put back after CopyProperties, so whatever that copy does
            // with the property, the facade keeps handing updates to its own project and not to
            // the other instance's.
            var project = Project;
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
            Project = project;
            // Without a project, the copied values stay only in this facade.
            if (project != null)
                project.Update(this);
        }

        /// <summary>
        /// Both file containers start empty rather than null, so a new facade always has one to
        /// fill.
        /// </summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer WebsiteIcon { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer WebsiteImage { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();
    }
}
