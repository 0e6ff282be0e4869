public sealed partial class ImageButton
{
    /// <summary>
    /// How the button behaves: Tab shows its linked panel while checked, CheckBox keeps a checked
    /// look, Ungroup is a plain push button; Highlighted buttons take the step's colour from their
    /// pane. The other names are the callers' names for the same behaviours.
    /// </summary>
    public enum ButtonState
    {
        Tab,
        CheckBox,
        Ungroup,
        Highlighted,
        Normal = Ungroup,
        Radio = Tab,
        MyFiles = Tab,
        TopOnly = Tab,
        Toggle = CheckBox
    }
}
