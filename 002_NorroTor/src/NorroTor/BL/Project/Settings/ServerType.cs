namespace NorroTor.BL.Project.Settings
{
    /// <summary>
    /// FTP is value 0, the default of an unset ServerType.
    /// </summary>
    public enum ServerType
    {
        FTP,
        FTPES,
        FTPS,
        SFTP,
    }
}
