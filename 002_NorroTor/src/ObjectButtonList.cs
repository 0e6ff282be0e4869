/*
 * Binds the generic ObjectEditorForm to ObjectButton items and adds no members of its own.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SiteElements;

public class ObjectButtonList : ObjectEditorForm<ObjectButton>
{
}
