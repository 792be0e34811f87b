/*
 * Pulls event-log entries out of an HTML file in which the text after the EVENT_LOG= marker is one
 * comma-separated field list, making a LogValue of kind Event from each complete five-field
 * record. Each record's time and GMT offset are converted to a UTC string. The offset and UTC time
 * of the last converted record stay in the two properties, for LogsInfo to read after Analyze
 * returns.
 */
using System;
using System.IO;
using System.Collections.Generic;
using PelleRa.Common;

namespace BrireLio.MonitoringInfo
{
    public class EventLogInfo
    {
        private const string LogInfoFile = @"..\..\HttpLogs\as_eventlog.html";
        private const string m_LogKeywd = @"EVENT_LOG=";
        private const int m_LogItemNum = 5;

        public string TimeZoneValue { get; set; }
        public DateTime DateTimeOfTimeZoneLog { get; set; }

        public EventLogInfo()
        {
            TimeZoneValue = string.Empty;
        }

        public List<LogValue> Analyze(string folder)
        {
            List<LogValue> logValues = new List<LogValue>();
            string logInfoFile = folder + @"\" + LogInfoFile;

            string logFileText = null;
            try
            {
                logFileText = File.ReadAllText(logInfoFile);

                int start_idx = logFileText.IndexOf(m_LogKeywd);
                if (0 <= start_idx)
                {
                    start_idx += m_LogKeywd.Length;

                    List<string> items = CsvFormat.Split(logFileText.Substring(start_idx), ',');
                    // One record per pass: field 1 is the time, 3 the value and 4 the offset. With
                    // 12 fields, records start at 0 and 5, and at 10 only two fields remain, so
                    // the loop breaks.
                    for (int i = 0, inum = items.Count; i < inum; i += 5)
                    {
                        // In the last one, the character string at the end may end, but it is omitted because it does not end correctly.
                        if (i + m_LogItemNum > inum)
                        {
                            break;
                        }

                        LogValue write = new LogValue();
                        write.Kind = LogKind.Event;
                        string timezone = items[i + 4].Replace("GMT", string.Empty);
                        string date = items[i + 1] + " " + timezone;
                        // Convert from the time of tz to that of UTC.
                        try
                        {
                            // Convert from tz to +00:00
                            DateTime tzDateTime = DateTime.Parse(date);
                            // Parse applies the offset and returns local time, so this yields UTC:
                            // 12:00:00 +09:00 becomes 03:00:00. If either call throws, date keeps
                            // the raw time-plus-offset text.
                            DateTime utcDateTime = TimeZoneInfo.ConvertTimeToUtc(tzDateTime);
                            // Overwritten on every converted record, so these end up holding the
                            // last one in file order.
                            TimeZoneValue = timezone;
                            DateTimeOfTimeZoneLog = utcDateTime;
                            // Convert DateTime to string
                            date = utcDateTime.ToString("yyyy/MM/dd HH:mm:ss");
                        }
                        catch
                        {
                        }
                        write.Date = date;
                        write.Value = items[i + 3];
                        logValues.Add(write);
                    }
                }
            }
            catch
            {
            }

            // A missing file or marker gives an empty list, and an exception partway through keeps
            // the records already added.
            return logValues;
        }
    }
}
