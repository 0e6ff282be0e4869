using System.Threading.Tasks;

public sealed partial class TemplateEditor
{
    /// <summary>
    /// Renders the section preview again off the UI thread; the timer keeps the canvas painting
    /// meanwhile. A request made while a render runs is kept (isReady) and run after it.
    /// </summary>
    private void QueueRefresh(bool showWaitCursor)
    {
        if (isBusy)
        {
            isReady = true;
            return;
        }
        isBusy = true;
        // The section's background at the section's size: the render draws the objects on it.
        if (collectionsFacade != null)
        {
            image = GetBackgroundImage();
            size = image.Size;
        }
        CanvasHost host = new CanvasHost();
        host.owner = this;
        host.showWaitCursor = showWaitCursor;
        refreshTimer.Start();
        Task.Factory.StartNew(host.RenderExportImage).ContinueWith(host.OnTaskCompleted);
    }
}
