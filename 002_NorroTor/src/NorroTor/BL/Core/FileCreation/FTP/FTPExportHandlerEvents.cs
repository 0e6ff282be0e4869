using System;

namespace NorroTor.BL.Core.FileCreation.FTP
{
    /// <summary>
    /// Progress of an upload.
    /// </summary>
    public class FTPExportHandlerProgressArgs : NorroTor.BL.Core.FileCreation.BatchExportHandlerProgressArgs
    {
        /// <summary>
        /// value of -1 is what FTPExportHandler.BuildFiles reports before generation gives a count.
        /// </summary>
        public FTPExportHandlerProgressArgs(int value, int max) : base(value, max)
        {
        }
    }

    public delegate void FTPExportHandlerProgressEventHandler(object sender, FTPExportHandlerProgressArgs args);

    public delegate void FTPExportHandlerNewOperationEventHandler(object sender, FTPOperation operation);

    /// <summary>
    /// FTPExportHandler raises this with gui set to true.
    /// </summary>
    public delegate void FTPExportHandlerUpdatedOperationEventHandler(object sender, FTPOperation operation, bool gui);

    public delegate void FTPExportHandlerFinishedOperationsEventHandler(object sender, EventArgs args);
}
