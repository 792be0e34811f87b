using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// Application log. Each Write appends one tab-separated line to the log file:
    /// time, level, model, ip, process, thread, class:method, text, additional text.
    /// </summary>
    public class AppLogCtrl
    {
        /// <summary>
        /// Log levels. The callers use both spellings, so each level has two names of one value.
        /// </summary>
        public enum LogLevel
        {
            Debug = 0,
            DBG = Debug,
            Info = 1,
            INFO = Info,
            Warn = 2,
            WARN = Warn,
            Error = 3,
            ERROR = Error,
        }

        /// <summary>appSettings key of the log file path.</summary>
        public const string ConfigKeyLogFile = "LogFile";

        /// <summary>appSettings key of the lowest level written.</summary>
        public const string ConfigKeyLogLevel = "LogLevel";

        private readonly object _lock = new object();

        /// <param name="logFilePath">Log file; null for the default (AppDataPath\Log\&lt;process&gt;.log).</param>
        /// <param name="enabled">false writes nothing.</param>
        public AppLogCtrl(string logFilePath, bool enabled)
        {
            LogFilePath = logFilePath;
            Enabled = enabled;
        }

        /// <summary>Log file written to.</summary>
        public string LogFilePath { get; set; }

        /// <summary>false: Write does nothing.</summary>
        public bool Enabled { get; set; }

        /// <summary>Lowest level written.</summary>
        public LogLevel MinLevel { get; set; } = LogLevel.Debug;

        /// <summary>
        /// Set up the log from the application config file (appSettings LogFile and LogLevel).
        /// Without them the log goes to AppDataPath\Log\&lt;process name&gt;.log at every level.
        /// </summary>
        public void InitialSettintLog()
        {
            string file = null;
            string level = null;
            try
            {
                file = ConfigurationManager.AppSettings[ConfigKeyLogFile];
                level = ConfigurationManager.AppSettings[ConfigKeyLogLevel];
            }
            catch (ConfigurationErrorsException)
            {
            }

            if (!string.IsNullOrEmpty(file))
            {
                LogFilePath = file;
            }
            else if (string.IsNullOrEmpty(LogFilePath))
            {
                LogFilePath = Path.Combine(Path.Combine(SharedInstance.AppDataPath, "Log"),
                    Process.GetCurrentProcess().ProcessName + ".log");
            }

            LogLevel parsed;
            if (!string.IsNullOrEmpty(level) && Enum.TryParse(level, true, out parsed))
            {
                MinLevel = parsed;
            }
        }

        /// <summary>Writes a text line at Info level.</summary>
        public void Write(string text)
        {
            Write(LogLevel.Info, "", "", "", "", "", text, "");
        }

        /// <summary>Writes a record without the thread column.</summary>
        public void Write(LogLevel level, string model, string ip, string category, string method, string title, string message)
        {
            Write(level, model, ip, category, "", method, title, message);
        }

        /// <summary>Writes one record.</summary>
        public void Write(LogLevel level, string model, string ip, string processName, string threadId, string classMethod, string text, string addText)
        {
            if (!Enabled || level < MinLevel)
            {
                return;
            }

            string path = LogFilePath;
            if (string.IsNullOrEmpty(path))
            {
                InitialSettintLog();
                path = LogFilePath;
            }

            var line = new StringBuilder();
            line.Append(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff")).Append('\t');
            line.Append(LevelName(level)).Append('\t');
            line.Append(model).Append('\t');
            line.Append(ip).Append('\t');
            line.Append(processName).Append('\t');
            line.Append(threadId).Append('\t');
            line.Append(classMethod).Append('\t');
            line.Append(text).Append('\t');
            line.Append(addText);

            lock (_lock)
            {
                try
                {
                    string dir = Path.GetDirectoryName(Path.GetFullPath(path));
                    if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                    {
                        Directory.CreateDirectory(dir);
                    }
                    File.AppendAllText(path, line.ToString() + Environment.NewLine, Encoding.UTF8);
                }
                catch (IOException)
                {
                    // A log that cannot be written must not stop the caller.
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }

        private static string LevelName(LogLevel level)
        {
            switch (level)
            {
                case LogLevel.Debug: return "DEBUG";
                case LogLevel.Info: return "INFO";
                case LogLevel.Warn: return "WARN";
                case LogLevel.Error: return "ERROR";
                default: return ((int)level).ToString();
            }
        }
    }
}
