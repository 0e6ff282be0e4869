namespace NorroTor.BL.Project.Objects.RichText
{
    /// <summary>The places the rich text editor is used in, each with its own set of tools.</summary>
    public enum ImTextEditorStates
    {
        AdvancedFullToolbar,
        Small,
        TextTable,
        ProductWindowEditor,
        ConditionsOfUse,
        PrivacyPolicy,
        NoSmileyInCode,
        ImTextEditorStateNoMenus,
    }
}
