/*
 * Object editor form for ObjectHTMLCode that adds nothing to its generic base.
 */
using NorroTor.BL.Project.Objects;

public class HtmlCodeObjectModel : ObjectEditorForm<ObjectHTMLCode>
{
    public HtmlCodeObjectModel()
    {
    }
}
