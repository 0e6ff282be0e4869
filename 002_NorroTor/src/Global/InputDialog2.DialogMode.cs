public sealed partial class InputDialog2
{
    /// <summary>
    /// Which of the three fields the dialog shows: FTP the upper one, SFTP the middle and lower
    /// ones, FTPS all three. The other names are the callers' names for the same layouts (Text,
    /// Pixels and Compact edit one text, Standard two, Extended three); None opens no dialog.
    /// </summary>
    public enum DialogMode
    {
        None,
        FTP,
        SFTP,
        FTPS,
        Compact = FTP,
        Text = FTP,
        Pixels = FTP,
        Standard = SFTP,
        Extended = FTPS
    }
}
