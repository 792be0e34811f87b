/*
 * Reads boot.log line by line and turns every line with at least three space-separated tokens into
 * a LogValue of kind Boot, with no time-zone conversion.
 */
using System;
using System.IO;
using System.Collections.Generic;
using PelleRa.Common;

namespace BrireLio.MonitoringInfo
{
    public class BootLogInfo
    {
        private const string LogInfoFile = @"..\mntPatch\etc_files\boot.log";

        public string TimeZoneValue { get; set; }
        public DateTime DateTimeOfTimeZoneLog { get; set; }

        public BootLogInfo()
        {
            TimeZoneValue = string.Empty;
        }

        public List<LogValue> Analyze(string folder)
        {
            List<LogValue> logValues = new List<LogValue>();
            string logInfoFile = folder + @"\" + LogInfoFile;

            string[] logFileText = null;
            try
            {
                logFileText = File.ReadAllLines(logInfoFile);

                foreach (string logtext in logFileText)
                {
                    // The split is on single spaces, so a run of spaces yields empty tokens.
                    // Tokens 0 and 1 form the date, token 2 the value, and later tokens are
                    // dropped.
                    string[] lines = logtext.Split(' ');
                    if (3 <= lines.Length)
                    {
                        LogValue write = new LogValue();
                        write.Kind = LogKind.Boot;
                        write.Date = lines[0] + ' ' + lines[1];
                        write.Value = lines[2];
                        logValues.Add(write);
                    }
                }
            }
            catch
            {
            }

            // An unreadable file gives an empty list.
            return logValues;
        }
    }
}
