// Stands in for the Rebex log writers (namespace Rebex: LogLevel, ILogWriter, LogWriterBase) of the
// Rebex FTP/SFTP components. The clients in Rebex.Net write their session log through these.
using System;

namespace Rebex
{
    /// <summary>Importance of a log message, lowest first.</summary>
    public enum LogLevel
    {
        Verbose = 0,
        Debug = 10,
        Info = 20,
        Error = 30,
        Off = 100
    }

    /// <summary>Receives the log messages of a client.</summary>
    public interface ILogWriter
    {
        LogLevel Level { get; set; }

        void Write(LogLevel level, Type objectType, int objectId, string area, string message);
    }

    /// <summary>
    /// Base of a log writer: it holds the minimum level, and a derived class writes the messages.
    /// The area names the kind of message ("Info", "Command", "Response", "Error").
    /// </summary>
    public abstract class LogWriterBase : ILogWriter
    {
        public LogLevel Level { get; set; } = LogLevel.Info;

        public abstract void Write(LogLevel level, Type objectType, int objectId, string area, string message);
    }
}
