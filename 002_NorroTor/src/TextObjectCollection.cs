/*
 * Object editor form typed for ObjectText, adding no behaviour of its own.
 */
using NorroTor.BL.Project.Objects;

public class TextObjectCollection : ObjectEditorForm<ObjectText>
{
  public TextObjectCollection()
  {
  }
}
