/*
 * Binds the generic object editor to ObjectAnimation and adds no behaviour of its own.
 */
using System.Windows.Forms;

public class ObjectAnimationPane : ObjectEditorForm<NorroTor.BL.Project.Objects.ObjectAnimation>
{
}
