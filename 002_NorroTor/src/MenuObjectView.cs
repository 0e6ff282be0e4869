/*
 * Editor form for menu objects; the generic base supplies all behaviour.
 */
using NorroTor.BL.Project.Objects;

public class MenuObjectView : ObjectEditorForm<ObjectMenu>
{
    public MenuObjectView()
    {
    }
}
