public sealed partial class CalloutForm
{
    /// <summary>
    /// Look of the callout: Classic, or Modern with a wider border; Info is the information look.
    /// Default is the classic one.
    /// </summary>
    public enum PopupStyle
    {
        Classic,
        Modern,
        Info,
        Default = Classic
    }
}
