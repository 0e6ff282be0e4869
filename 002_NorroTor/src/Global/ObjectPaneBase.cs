using NorroTor.BL.Core;
using NorroTor.BL.Project.Objects;
using NorroTor.UI;

/// <summary>
/// Base of the title object's pane. It puts the pane's own steps on the object editor's ones:
/// PopulateOptions fills the controls once (MoveNext), LoadFromObject reads the object into them
/// (MovePrevious), SaveToObject writes them back before the pane closes (CanClose), PrepareClose
/// checks the navigation (ValidateRequest) and ReadLinkFromObject reloads the link after a refresh.
/// </summary>
public abstract class ObjectPaneBase : ObjectEditorForm<ObjectTitle>
{
    /// <summary>
    /// The pane's caption and status labels under the names the title pane's designer code uses.
    /// </summary>
    protected SeparatorLabel headerTitleLabel
    {
        get { return Caption; }
    }

    protected System.Windows.Forms.Label headerInfoLabel
    {
        get { return StatusLabel; }
    }

    public abstract PaneEnum PaneType();

    public override PaneEnum GetActivePane()
    {
        return PaneType();
    }

    public virtual void PopulateOptions()
    {
    }

    public virtual void LoadFromObject()
    {
    }

    public virtual bool SaveToObject()
    {
        return true;
    }

    public virtual bool PrepareClose(PaneManager.PaneNavigation navigation)
    {
        return base.ValidateRequest(navigation);
    }

    public virtual void ReadLinkFromObject()
    {
    }

    public override void MoveNext()
    {
        base.MoveNext();
        PopulateOptions();
    }

    public override void MovePrevious()
    {
        base.MovePrevious();
        LoadFromObject();
    }

    public override bool CanClose()
    {
        return SaveToObject() && base.CanClose();
    }

    public override bool ValidateRequest(PaneManager.PaneNavigation navigation)
    {
        return PrepareClose(navigation);
    }

    public override void Refresh2()
    {
        base.Refresh2();
        ReadLinkFromObject();
    }

    protected ObjectTitle GetObject()
    {
        return GetCurrentObject();
    }

    protected BLManager GetConfiguration()
    {
        return GetBusinessManager();
    }
}
