public sealed partial class ImageEditorForm
{
    // The crop tab's title: the designer code builds it under this name, the form's code reads it
    // as cropGroupLabel.
    private SeparatorLabel cropTitleLabel
    {
        get { return this.cropGroupLabel; }
        set { this.cropGroupLabel = value; }
    }
}
