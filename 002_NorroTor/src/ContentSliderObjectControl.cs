/*
 * Declares two editor controls: a form typed to content slider objects, and a scope type whose
 * target is read from the project's selected element.
 */
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SiteElements;

public class ContentSliderObjectControl : ObjectEditorForm<ObjectContentSlider>
{
    public ContentSliderObjectControl()
    {
    }
}

public class InfoSeparatorControl : TransactionalScope<InfoSeparator>
{
    public InfoSeparatorControl() : base(GetCurrentSeparator)
    {
    }

    private static InfoSeparator GetCurrentSeparator()
    {
        // Yields null when nothing is selected or the selected element is not an InfoSeparator.
        return NorroTor.BL.Core.Providers.ProjectProvider.Project.SelectedElement as InfoSeparator;
    }
}
