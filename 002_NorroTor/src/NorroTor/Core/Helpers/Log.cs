using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace NorroTor.Core.Helpers
{
    /// <summary>
    /// The program's log: every entry is appended, with its time and level, to the log file.
    /// </summary>
    public static class Log
    {
        /// <summary>
        /// How important an entry is. The upper-case names are the ones older code uses; each entry shows the name its caller gave.
        /// </summary>
        public enum LogLevel
        {
            Trace,
            Debug,
            DEBUG,
            Info,
            INFO,
            NormalLow,
            Operation,
            Scripting,
            System,
            Warning,
            WebError,
            Error,
            ERROR,
            Critical,
            Fatal,
            FATAL
        }

        private static readonly object sync = new object();

        private static string filePath;

        /// <summary>
        /// The log file; by default <c>Logs/&lt;product&gt;.log</c> in the user's local application data.
        /// </summary>
        public static string FilePath
        {
            get
            {
                if (filePath == null)
                {
                    string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Application.ProductName, "Logs");
                    filePath = Path.Combine(folder, Application.ProductName + ".log");
                }
                return filePath;
            }
            set
            {
                filePath = value;
            }
        }

        public static void Add(string message, LogLevel level = LogLevel.Info)
        {
            Write(level, message ?? string.Empty);
        }

        /// <summary>
        /// Logs the exception with its type, message, stack trace and inner exceptions.
        /// </summary>
        public static void Add(Exception exception, LogLevel level = LogLevel.Error)
        {
            Write(level, exception == null ? string.Empty : exception.ToString());
        }

        private static void Write(LogLevel level, string text)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + " [" + level + "] " + text + Environment.NewLine;
            lock (sync)
            {
                try
                {
                    string folder = Path.GetDirectoryName(FilePath);
                    if (!string.IsNullOrEmpty(folder))
                    {
                        Directory.CreateDirectory(folder);
                    }
                    File.AppendAllText(FilePath, line, Encoding.UTF8);
                }
                catch (IOException)
                {
                    // A log that cannot be written must not stop the program.
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }
    }
}
