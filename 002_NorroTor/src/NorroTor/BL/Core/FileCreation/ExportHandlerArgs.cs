using System;

namespace NorroTor.BL.Core.FileCreation
{
    /// <summary>
    /// Progress of an export: <see cref="Value"/> steps of <see cref="Max"/> done (-1: unknown).
    /// </summary>
    public class BatchExportHandlerProgressArgs : EventArgs
    {
        public BatchExportHandlerProgressArgs(int value, int max)
        {
            this.Value = value;
            this.Max = max;
        }

        public int Value { get; }

        public int Max { get; }
    }

    /// <summary>
    /// An error met by an export.
    /// </summary>
    public class BatchExportHandlerErrorArgs : EventArgs
    {
        public BatchExportHandlerErrorArgs(string message)
        {
            this.Message = message;
        }

        public string Message { get; }
    }

    /// <summary>
    /// How much a batch export zip is compressed.
    /// </summary>
    public enum BatchCompression
    {
        None,
        Fast,
        Normal,
        Maximum
    }
}
