public sealed partial class ImageEditorForm
{
    // Built by the designer code (the crop tab's title); its declaration was missing.
    private SeparatorLabel cropTitleLabel;
}
