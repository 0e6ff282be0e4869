/*
 * Supplies an object editor form for ObjectEmailForm, adding no behaviour.
 */
using System.Windows.Forms;

using NorroTor;

using NorroTor.BL.Project.Objects;

public class EmailFormObjectProvider : ObjectEditorForm<ObjectEmailForm>
{
    public EmailFormObjectProvider()
    {}
}
