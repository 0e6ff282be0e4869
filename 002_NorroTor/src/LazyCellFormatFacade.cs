/*
 * Wraps the cell format facade of the object selected on the current grid page in a scope, passing
 * the base class a delegate that looks it up.
 */
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Objects.Facades;
using NorroTor.BL.Project.SiteElements;

public class LazyCellFormatFacade :
    TransactionalScope<InfoObjectCellFormatFacade>
{
    /// <summary>
    /// Each time the delegate runs, it reads the project's currently selected page; if that page is
    /// not a GridPage, the cast throws.
    /// </summary>
    public LazyCellFormatFacade() :
        base(
            () =>
                ((GridPage)ProjectProvider.Project.SiteElements.GetByID(
                    ProjectProvider.Project.SelectedPageID)).
                               SelectedObject.GetCellFormatFacade())
    {
    }
}
