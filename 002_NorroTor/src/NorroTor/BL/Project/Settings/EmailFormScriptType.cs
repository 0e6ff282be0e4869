namespace NorroTor.BL.Project.Settings
{
    /// <summary>
    /// Stored in InfoAdvDataManagement.EmailFormScript.
    /// </summary>
    public enum EmailFormScriptType
    {
        ContactForm,
        FormBuilder,
        PHP,
        ResponderForm,
    }
}
