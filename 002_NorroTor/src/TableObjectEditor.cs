/*
 * Specializes the generic object editor form for ObjectTable, adding no members.
 */
using NorroTor.BL.Project.Objects;

public class TableObjectEditor : ObjectEditorForm<ObjectTable>
{
}
