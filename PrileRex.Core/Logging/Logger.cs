/*
 * Log builds one formatted line and appends it to LogFilePath inside a lock on the instance, so
 * threads sharing one Logger, such as CLogger, don't interleave lines; separate instances on the
 * same path don't share that lock. LogException only adds the exception text and passes the result
 * through Log.
 */
using System;
using System.IO;

namespace PrileRex.Core.Logging
{
    public enum LoggingSeverity
    {
        Info,
        Error
    }

    /// <summary>
    /// Appends timestamped lines to a log file; CLogger writes to PrileRex.log in the temp folder.
    /// </summary>
    public class Logger
    {
        private readonly object _lock = new object();

        public static Logger CLogger { get; } = new Logger(Path.Combine(Path.GetTempPath(), "PrileRex.log"));

        public Logger(string logFilePath)
        {
            LogFilePath = logFilePath;
        }

        public string LogFilePath { get; }

        public void Log(string message, LoggingSeverity severity = LoggingSeverity.Info, string source = null)
        {
            // With source "Sync" and Error severity a line reads "<time> [Error] Sync: message";
            // with a null source the name and colon are left out.
            var line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} [{severity}]{(source == null ? "" : " " + source + ":")} {message}{Environment.NewLine}";
            lock (_lock)
            {
                try
                {
                    File.AppendAllText(LogFilePath, line);
                }
                catch (IOException)
                {
                    // A log that can't be written must not stop the caller.
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }

        public void LogException(string message, Exception exception, LoggingSeverity severity = LoggingSeverity.Error, string source = null)
        {
            // A null exception adds only the newline.
            Log(message + Environment.NewLine + exception, severity, source);
        }
    }
}
