public sealed partial class ImageHelpers
{
    /// <summary>
    /// Buttons a choice dialog (MessageDialog3) offers; Timer closes it by itself.
    /// </summary>
    public enum SelectionStyle
    {
        Default,
        OK,
        OKCancel,
        OKIgnore,
        YesNo,
        YesNoCancel,
        YesNoAll,
        YesYesToAllNo,
        Timer
    }
}
