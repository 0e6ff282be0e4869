/*
 * Builds a TransactionalScope from the project's selected element cast with as, so a selection
 * that is not an InfoLevel yields null.
 */
using System.Windows.Forms;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.SiteElements;

public class InfoLevelSelector : TransactionalScope<InfoLevel>
{
    public InfoLevelSelector()
        : base(() => ProjectProvider.Project.SelectedElement as InfoLevel)
    {
    }
}
