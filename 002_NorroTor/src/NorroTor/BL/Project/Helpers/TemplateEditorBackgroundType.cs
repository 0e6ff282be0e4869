namespace NorroTor.BL.Project.Helpers
{
    /// <summary>The background the template editor shows behind the template.</summary>
    public enum TemplateEditorBackgroundType
    {
        Light,
        Dark,
        Chess,
        LIGHT = Light,
        CHESS = Chess,
        LIGHT_GRAY = Light,
    }
}
