/*
 * Specializes ObjectEditorForm for ObjectPortfolio, adding nothing beyond the parameterless base
 * constructor.
 */
using NorroTor.BL.Project.Objects;

public class ObjectPortfolioProvider : ObjectEditorForm<ObjectPortfolio> {
    public ObjectPortfolioProvider() : base() {

    }
}
