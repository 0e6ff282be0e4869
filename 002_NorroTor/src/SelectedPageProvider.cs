/*
 * Transactional scope whose value is read from the project's currently selected page.
 */
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.SiteElements;

public class SelectedPageProvider : TransactionalScope<InfoPage>
{
	public SelectedPageProvider()
		: base(() => ProjectProvider.Project.SelectedPage)
	{
	}
}
