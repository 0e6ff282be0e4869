namespace NorroTor.BL.Project.Settings
{
    /// <summary>
    /// Encryption for InfoAdvDataManagement's SMTP settings; None is the default value.
    /// </summary>
    public enum SMTPEncryption
    {
        None,
        SSL,
        TLS,
    }
}
