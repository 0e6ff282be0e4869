namespace NorroTor.BL.Project.Helpers
{
    public enum UploadType
    {
        /// <summary>
        /// FTP is the zero value, so an unset UploadType holds FTP.
        /// </summary>
        FTP,
        FTPS,
        Upload,
        UploadToFTP,
        UploadToFTPWithInstalName,
        ZipFileForFTPExtractionToInstalName,
    }
}
