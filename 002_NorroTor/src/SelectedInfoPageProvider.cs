/*
 * Wraps the project's selected InfoPage in a TransactionalScope, passing a lambda that reads
 * ProjectProvider.Project.SelectedPage instead of a fixed value.
 */
using System.Diagnostics.CodeAnalysis;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.SiteElements;

public class SelectedInfoPageProvider : TransactionalScope<InfoPage>
{
	public SelectedInfoPageProvider()
		: base(() => ProjectProvider.Project.SelectedPage)
	{
	}
}
