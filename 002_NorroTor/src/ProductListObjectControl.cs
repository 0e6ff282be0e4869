/*
 * Declares an editor form typed to product list objects, adding no behavior of its own.
 */
using NorroTor.BL.Project.Objects;

public class ProductListObjectControl : ObjectEditorForm<ObjectProductList>
{
    public ProductListObjectControl()
    {
    }
}
