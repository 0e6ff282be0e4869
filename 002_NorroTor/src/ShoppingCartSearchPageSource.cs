/*
 * Scope over the current project's advanced shopping cart search page data, which is null without
 * a project.
 */
using System.Windows.Forms;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Settings.ShoppingCart;

public class ShoppingCartSearchPageSource : TransactionalScope<SearchPageData>{
    public ShoppingCartSearchPageSource() : base(() => ProjectProvider.Project?.AdvShoppingCart?.SearchPageData){}
}
