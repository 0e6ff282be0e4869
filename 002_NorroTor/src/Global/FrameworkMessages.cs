/// <summary>
/// Messages of the project loading errors, read through the translations (the same keys the
/// other dialogs use for these errors).
/// </summary>
public static class FrameworkMessages
{
    /// <summary>
    /// The project is already open in another instance; formatted with the project name.
    /// </summary>
    public static string fng
    {
        get { return ControlLocalizer.Translate("messageExceptionProjectIsOpen"); }
    }

    /// <summary>
    /// The project's feed data is from an older version and must be rebuilt.
    /// </summary>
    public static string fml
    {
        get { return ControlLocalizer.Translate("messageExceptionObsoleteFeedReady"); }
    }
}
