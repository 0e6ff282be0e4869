using System;
using System.ComponentModel;

namespace NorroTor.BL.Core.Helpers
{
    /// <summary>
    /// A message for the user from a project operation.
    /// </summary>
    public class MessageHandlerArgs : EventArgs
    {
        public MessageHandlerArgs(string message)
        {
            this.Message = message;
        }

        public string Message { get; }
    }

    /// <summary>
    /// The end of a template or project import: the imported package and the project made.
    /// </summary>
    public class ImportHandlerArgs : EventArgs
    {
        public ImportHandlerArgs(string iwzipPath, string projectName)
        {
            this.IwzipPath = iwzipPath;
            this.ProjectName = projectName;
        }

        public string IwzipPath { get; }

        public string ProjectName { get; }
    }

    /// <summary>
    /// The events of the operations the start page runs on the projects (first save, imports).
    /// </summary>
    public class ProjectSelectionHelper
    {
        public event EventHandler<MessageHandlerArgs> OnSaveError;

        public event EventHandler<MessageHandlerArgs> OnFirstSaveCompleted;

        public event EventHandler OnImportStarted;

        public event ProgressChangedEventHandler OnImportProgress;

        public event EventHandler<MessageHandlerArgs> OnImportError;

        public event EventHandler<ImportHandlerArgs> OnImportFinished;
    }
}
