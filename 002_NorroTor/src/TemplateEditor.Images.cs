/*
 * Drops cached images of plugin-app objects from every section's breakpoint image sets, then
 * refreshes the plugin preview if enabled, queues a refresh and refreshes apps on the canvas.
 */
using System.Linq;
using System.Windows.Forms;
using NorroTor.BL.Project.Objects;

public sealed partial class TemplateEditor : UserControl
{
    private void RemovePluginAppImages()
    {
        foreach (var section in imageCache)
        {
            // This LINQ query is deferred, so it is re-run against the section's objects for each
            // breakpoint image set below.
            var pluginIds = collectionsFacade.ObjectsCollection[section.Key]
                .Where(o => o.Object is ObjectPluginApp)
                .Select(BackgroundLoader.Instance.GetObjectId);

            foreach (var breakPointImages in section.Value)
            {
                foreach (var id in pluginIds)
                {
                    breakPointImages.Value.Remove(id);
                }
            }
        }
    }

    public void RefreshImages()
    {
        RemovePluginAppImages();
        if (pluginSync.IsPreviewEnabled())
        {
            pluginSync.RefreshPreview();
        }
        QueueRefresh(false);
        objectCanvas.RefreshApps();
    }

    protected override void Dispose(bool disposing)
    {
        // Designer components are released only on explicit disposal, and only when some exist.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
