using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorroTor.BL.Core.Helpers.MagicSite;
using NorroTor.BL.Core.Libraries;

public sealed partial class MagicSiteControl
{
    /// <summary>
    /// Shows the error of a failed project duplication.
    /// </summary>
    private sealed class DuplicateErrorHandler
    {
        public MagicSiteControl owner;

        public Exception error2;

        public void ShowError()
        {
            ImageHelpers.ShowErrorMessage(error2.Message, owner);
        }
    }

    /// <summary>
    /// Shows the progress of a template download in the status label.
    /// </summary>
    private sealed class ProgressHandler
    {
        public MagicSiteControl owner;

        public System.ComponentModel.ProgressChangedEventArgs progressArgs;

        public void ReportProgress()
        {
            owner.statusLabel2.Text = progressArgs.ProgressPercentage + "%";
            owner.statusLabel2.Visible = true;
        }
    }

    /// <summary>
    /// Fills the project list with the projects of the selected folder and selects the named one.
    /// </summary>
    private sealed class ProjectListRefresher
    {
        public MagicSiteControl Owner;

        public string SelectedProjectName;

        public void RefreshList()
        {
            string folder = Owner.folderTree.SelectedNode?.Tag as string ?? string.Empty;
            Owner.projectList.BeginUpdate();
            Owner.projectList.Items.Clear();
            foreach (ProjectMetadata project in Owner.businessManager.Projects.GetAll(folder))
            {
                string path = string.IsNullOrEmpty(folder) ? project.Name : Path.Combine(folder, project.Name);
                ListViewItem item = new ListViewItem(project.Name) { Tag = path };
                Owner.projectList.Items.Add(item);
                if (!string.IsNullOrEmpty(SelectedProjectName) && (project.Name == SelectedProjectName || path == SelectedProjectName))
                {
                    item.Selected = true;
                    item.EnsureVisible();
                }
            }
            Owner.projectList.EndUpdate();
        }
    }

    /// <summary>
    /// The project chosen for deletion; once the deletion task is over the list is refreshed on
    /// the control's thread and a failure is shown.
    /// </summary>
    private sealed class DeleteProjectContext
    {
        public MagicSiteControl owner;

        public ListViewItem selectedItem;

        public void OnTaskDone(Task task)
        {
            ImageHelpers.InvokeSafely(owner, () =>
            {
                owner.Cursor = Cursors.Default;
                if (task.IsFaulted)
                {
                    ImageHelpers.ShowErrorMessage(task.Exception.GetBaseException().Message, owner);
                }
                owner.RefreshProjectList();
            });
        }
    }

    /// <summary>
    /// Moves the chosen project to the recycle bin; with keepRetrying a locked project is tried
    /// again until it can be removed.
    /// </summary>
    private sealed class DeleteProjectWorker
    {
        public DeleteProjectContext owner;

        public bool keepRetrying;

        public void RemoveWithRetry()
        {
            while (true)
            {
                try
                {
                    owner.owner.businessManager.Projects.Remove((string)owner.selectedItem.Tag, true);
                    return;
                }
                catch (IOException)
                {
                    if (!keepRetrying)
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(500);
                }
            }
        }
    }

    /// <summary>
    /// Cached filter of the chat messages that count: those with content.
    /// </summary>
    private sealed class DelegateCache
    {
        public static readonly DelegateCache Instance = new DelegateCache();

        public static Func<ChatMessage, bool> ChatMessageFilter;

        public bool HasContent(ChatMessage message)
        {
            return !string.IsNullOrEmpty(message.content);
        }
    }
}
