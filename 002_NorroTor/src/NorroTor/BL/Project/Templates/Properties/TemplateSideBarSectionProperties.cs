using System;

namespace NorroTor.BL.Project.Templates.Properties
{
    /// <summary>The properties of the template's side bar: a section that sits beside the content.</summary>
    public class TemplateSideBarSectionProperties : TemplateSectionProperties
    {
    }
}
