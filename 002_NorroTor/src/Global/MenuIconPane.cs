using System.Drawing;
using System.Windows.Forms;
using NorroTor.BL.Project.SiteElements;
using NorroTor.UI;

/// <summary>
/// Pane of a level (a folder of the site map) in the Plan website step: whether the level's pages
/// are hidden from the menu as a submenu.
/// </summary>
public sealed class MenuIconPane : TransactionalScope<InfoLevel>
{
    private CheckBox hideSubMenuCheck;

    public MenuIconPane() : base(GetCurrentLevel)
    {
        hideSubMenuCheck = new CheckBox
        {
            AutoSize = true,
            Location = new Point(20, 60),
            Text = ControlLocalizer.Translate("MenuIconPane.HideSubMenu")
        };
        Controls.Add(hideSubMenuCheck);
    }

    public override PaneEnum GetActivePane()
    {
        return PaneEnum.LevelProperties;
    }

    public override PaneEnum GetPreviousPane()
    {
        return PaneEnum.PlanWebsite;
    }

    public override PaneEnum GetNextPane()
    {
        return PaneEnum.PlanWebsite;
    }

    public override void MoveNext()
    {
        base.MoveNext();
        SetIsDraft(true);
    }

    public override void MovePrevious()
    {
        base.MovePrevious();
        hideSubMenuCheck.Checked = GetValue().HideSubMenu;
    }

    public override bool CanClose()
    {
        GetValue().HideSubMenu = hideSubMenuCheck.Checked;
        return base.CanClose();
    }

    /// <summary>
    /// Null when the selected element is not a level.
    /// </summary>
    private static InfoLevel GetCurrentLevel()
    {
        return NorroTor.BL.Core.Providers.ProjectProvider.Project.SelectedElement as InfoLevel;
    }
}
