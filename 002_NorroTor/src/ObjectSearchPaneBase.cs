/*
 * Gives the ObjectSearch editor form a concrete, parameterless subclass that adds no behavior.
 */
using System.Windows.Forms;
using NorroTor.BL.Project.Objects;

public class ObjectSearchPaneBase : ObjectEditorForm<ObjectSearch>
{
    public ObjectSearchPaneBase()
    {
    }
}
