namespace NorroTor.BL.Project.Objects.Form.Fields
{
    /// <summary>
    /// Agreement is first, so a FormField whose Type was never set reports Agreement.
    /// </summary>
    public enum FormFieldType
    {
        Agreement,
        Attachment,
        CheckBoxes,
        CheckQuestion,
        Date,
        Description,
        DropDownList,
        Email,
        List,
        Password,
        RadioButtons,
        SectionSeparator,
        Separator,
        Text,
        TextArea,
    }
}
