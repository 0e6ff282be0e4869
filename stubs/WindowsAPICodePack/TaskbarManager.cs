// Stands in for the Windows API Code Pack taskbar (Microsoft.WindowsAPICodePack.Taskbar: TaskbarManager,
// TaskbarProgressBarState). The Windows taskbar is not here: IsPlatformSupported is false and the
// progress and overlay calls change nothing.
using System.Drawing;

namespace Microsoft.WindowsAPICodePack.Taskbar
{
    public enum TaskbarProgressBarState
    {
        NoProgress = 0,
        Indeterminate = 1,
        Normal = 2,
        Error = 4,
        Paused = 8
    }

    public class TaskbarManager
    {
        private static readonly TaskbarManager instance = new TaskbarManager();

        private TaskbarManager()
        {
        }

        /// <summary>False: there is no Windows taskbar to show progress on.</summary>
        public static bool IsPlatformSupported
        {
            get { return false; }
        }

        public static TaskbarManager Instance
        {
            get { return instance; }
        }

        public void SetProgressState(TaskbarProgressBarState state)
        {
        }

        public void SetProgressValue(int currentValue, int maximumValue)
        {
        }

        public void SetOverlayIcon(Icon icon, string accessibilityText)
        {
        }
    }
}
