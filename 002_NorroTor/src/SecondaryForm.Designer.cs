using NorroTor.UI;

/// <summary>The cart search page's pane: it edits the project's search page data.</summary>
public sealed class SecondaryForm : ShoppingCartSearchPageSource
{
    public override PaneEnum GetActivePane()
    {
        return PaneEnum.SpecialPageCartSearch;
    }

    public override PaneEnum GetPreviousPane()
    {
        return PaneEnum.PlanWebsite;
    }

    public override PaneEnum GetNextPane()
    {
        return PaneEnum.PlanWebsite;
    }
}
