public sealed partial class OptionsForm
{
    /// <summary>
    /// What the two numbers of the form stand for; it picks the form's texts on load.
    /// </summary>
    public enum OptionMode
    {
        None,
        Preview,
        Thumbnail,
        Amount,
        Weight,
        PriceTier,
        Quantity
    }
}
