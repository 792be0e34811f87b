/*
 * Gathers entries from every log parser into one list, newest first, and picks a time-zone label.
 * Analyze appends each parser's output to m_Items, so entries from repeated calls accumulate. The
 * time zone comes from whichever offset-bearing source converted its last record at the latest UTC
 * time, and defaults to +00:00. After sorting, repeated internal entries are thinned: runs of two
 * kinds are shortened, and three other kinds collapse into their newest entry, which is annotated
 * with a time range and count. Indices to drop are collected first, then removed from the end so
 * the earlier indices stay valid.
 */
using System;
using System.Collections.Generic;

namespace BrireLio.MonitoringInfo
{
    public class LogsInfo
    {
        private List<LogValue> m_Items;

        public string TimeZoneValue { get; set; }
        public List<LogValue> Items
        {
            get
            {
                return m_Items;
            }
        }

        public LogsInfo()
        {
            m_Items = new List<LogValue>();
            TimeZoneValue = string.Empty;
        }

        /// <summary>
        /// Orders entries descending by parsed Date, so newer entries come first, and null entries
        /// sort before all others. If DateTime.Parse rejects either Date, the pair compares as
        /// equal.
        /// </summary>
        private static int CompareLogValue(LogValue xValue, LogValue yValue)
        {
            if (xValue == null && yValue == null)
            {
                return 0;
            }
            else if (xValue == null)
            {
                return -1;
            }
            else if (yValue == null)
            {
                return 1;
            }

            try
            {
                DateTime xTime = DateTime.Parse(xValue.Date);
                DateTime yTime = DateTime.Parse(yValue.Date);

                return yTime.CompareTo(xTime);
            }
            catch
            {
                return 0;
            }
        }

        public void Analyze(string folder)
        {
            // Floor for the time-zone choice. A source wins only if its last converted UTC time is
            // strictly later, so on a tie the earlier source in this order keeps its zone.
            DateTime dtMax = new DateTime(1900, 1, 1);

            BootLogInfo bootLogInfo = new BootLogInfo();
            // Boot, dying-message, cvdump and subdump entries are only appended. The time-zone
            // choice consults just the error, access, network, event and operation sources.
            List<LogValue> bootItems = bootLogInfo.Analyze(folder);
            m_Items.AddRange(bootItems);

            ErrorLogInfo errorLogInfo = new ErrorLogInfo();
            List<LogValue> errorItems = errorLogInfo.Analyze(folder);
            m_Items.AddRange(errorItems);
            // A source that converted no record keeps an empty TimeZoneValue and is skipped.
            if (0 < errorLogInfo.TimeZoneValue.Length)
            {
                if(dtMax < errorLogInfo.DateTimeOfTimeZoneLog)
                {
                    TimeZoneValue = errorLogInfo.TimeZoneValue;
                    dtMax = errorLogInfo.DateTimeOfTimeZoneLog;
                }
            }

            AccessLogInfo accessLogInfo = new AccessLogInfo();
            List<LogValue> accessItems = accessLogInfo.Analyze(folder);
            m_Items.AddRange(accessItems);
            if (0 < accessLogInfo.TimeZoneValue.Length)
            {
                if (dtMax < accessLogInfo.DateTimeOfTimeZoneLog)
                {
                    TimeZoneValue = accessLogInfo.TimeZoneValue;
                    dtMax = accessLogInfo.DateTimeOfTimeZoneLog;
                }
            }

            NetworkLogInfo networkLogInfo = new NetworkLogInfo();
            List<LogValue> networkItems = networkLogInfo.Analyze(folder);
            m_Items.AddRange(networkItems);
            if (0 < networkLogInfo.TimeZoneValue.Length)
            {
                if (dtMax < networkLogInfo.DateTimeOfTimeZoneLog)
                {
                    TimeZoneValue = networkLogInfo.TimeZoneValue;
                    dtMax = networkLogInfo.DateTimeOfTimeZoneLog;
                }
            }

            EventLogInfo eventLogInfo = new EventLogInfo();
            List<LogValue> eventItems = eventLogInfo.Analyze(folder);
            m_Items.AddRange(eventItems);
            if (0 < eventLogInfo.TimeZoneValue.Length)
            {
                if (dtMax < eventLogInfo.DateTimeOfTimeZoneLog)
                {
                    TimeZoneValue = eventLogInfo.TimeZoneValue;
                    dtMax = eventLogInfo.DateTimeOfTimeZoneLog;
                }
            }

            OperationLogInfo operationLog = new OperationLogInfo();
            List<LogValue> operationItems = operationLog.Analyze(folder);
            m_Items.AddRange(operationItems);
            if (0 < operationLog.TimeZoneValue.Length)
            {
                if (dtMax < operationLog.DateTimeOfTimeZoneLog)
                {
                    TimeZoneValue = operationLog.TimeZoneValue;
                    dtMax = operationLog.DateTimeOfTimeZoneLog;
                }
            }

            DyingmsgLogInfo dyingmsgLogInfo = new DyingmsgLogInfo();
            List<LogValue> dyingmsgItems = dyingmsgLogInfo.Analyze(folder);
            m_Items.AddRange(dyingmsgItems);

            CvdumpLogInfo cvdumpLogInfo = new CvdumpLogInfo();
            List<LogValue> cvdumpItems = cvdumpLogInfo.Analyze(folder);
            m_Items.AddRange(cvdumpItems);

            SubdumpLogInfo subdumpLogInfo = new SubdumpLogInfo();
            List<LogValue> subdumpItems = subdumpLogInfo.Analyze(folder);
            m_Items.AddRange(subdumpItems);

            if (TimeZoneValue.Length == 0)
            {
                // Used when none of the consulted sources converted a record.
                TimeZoneValue = "+00:00";
            }

            // Any exception here ends the thinning silently, and Analyze returns with m_Items in
            // whatever state it reached.
            try
            {
                // After this sort, the first entry met of any kind is its newest, which the passes
                // below rely on.
                m_Items.Sort(CompareLogValue);

                List<int> removeList = new List<int>();
                string oldValue1 = "";
                int index1 = -1;
                string oldValue2 = "";
                int index_3node_start = -1;
                int index_3node_last = -1;
                int count_3node = 0;
                int index_error_start = -1;
                int index_error_last = -1;
                int count_error = 0;
                int index_over_start = -1;
                int index_over_last = -1;
                int count_over = 0;

                // Delete duplicate internal log
                for (int i = 0; i < m_Items.Count; i++)
                {
                    // Within each run of RaidRecover entries with the same Value (counting only
                    // that kind), the first and last are kept and the middle ones dropped. For a
                    // run at positions 2, 5, 7 and 9, the second match sets index1 to 5, the third
                    // drops 5, and the fourth drops 7, leaving 2 and 9.
                    if (m_Items[i].Kind == LogKind.InternalRaidRecover)
                    {
                        if (oldValue1.Equals(m_Items[i].Value))
                        {
                            if (0 <= index1)
                            {
                                removeList.Add(index1);
                            }
                            index1 = i;
                        }
                        else
                        {
                            oldValue1 = m_Items[i].Value;
                            index1 = -1;
                        }
                    }
                    else if (m_Items[i].Kind == LogKind.InternalRecCh)
                    {
                        // Each RecCh entry whose Value matches the previous RecCh entry is
                        // dropped, so only the first, newest entry of each run stays.
                        if (oldValue2.Equals(m_Items[i].Value))
                        {
                            removeList.Add(i);
                        }
                        else
                        {
                            oldValue2 = m_Items[i].Value;
                        }
                    }
                    else if (m_Items[i].Kind == LogKind.InternalN3nGet)
                    {
                        // N3nGet, N3nError and MsecMaxOver are each reduced to one entry. The
                        // first index seen is kept and every later one is dropped. The last index
                        // is remembered for the range, and the count includes the kept entry.
                        if (-1 == index_3node_start)
                        {
                            index_3node_start = i;
                            index_3node_last = i;
                        }
                        else
                        {
                            index_3node_last = i;
                            removeList.Add(i);
                        }
                        count_3node++;
                    }
                    else if (m_Items[i].Kind == LogKind.InternalN3nError)
                    {
                        if (-1 == index_error_start)
                        {
                            index_error_start = i;
                            index_error_last = i;
                        }
                        else
                        {
                            index_error_last = i;
                            removeList.Add(i);
                        }
                        count_error++;
                    }
                    else if (m_Items[i].Kind == LogKind.InternalMsecMaxOver)
                    {
                        if (-1 == index_over_start)
                        {
                            index_over_start = i;
                            index_over_last = i;
                        }
                        else
                        {
                            index_over_last = i;
                            removeList.Add(i);
                        }
                        count_over++;
                    }
                }

                if (-1 != index_3node_start)
                {
                    try
                    {
                        // Start is the newest entry and last the oldest, so the span is
                        // non-negative and is rounded to whole minutes. With four entries from
                        // 10:00 to 10:30, the kept Value gains " Range:30m, Cnt:4". The "#" format
                        // prints zero as an empty string, so a lone entry gets " Range:m, Cnt:1",
                        // and a Date that fails to parse leaves Value unchanged.
                        TimeSpan ts = DateTime.Parse(m_Items[index_3node_start].Date) - DateTime.Parse(m_Items[index_3node_last].Date);
                        m_Items[index_3node_start].Value += " Range:" + ts.TotalMinutes.ToString("#") + "m, Cnt:" + count_3node.ToString();
                    }
                    catch (Exception)
                    {
                    }
                }
                if (-1 != index_error_start)
                {
                    try
                    {
                        TimeSpan ts = DateTime.Parse(m_Items[index_error_start].Date) - DateTime.Parse(m_Items[index_error_last].Date);
                        m_Items[index_error_start].Value += " Range:" + ts.TotalMinutes.ToString("#") + "m, Cnt:" + count_error.ToString();
                    }
                    catch (Exception)
                    {
                    }
                }
                if (-1 != index_over_start)
                {
                    try
                    {
                        TimeSpan ts = DateTime.Parse(m_Items[index_over_start].Date) - DateTime.Parse(m_Items[index_over_last].Date);
                        m_Items[index_over_start].Value += " Range:" + ts.TotalMinutes.ToString("#") + "m, Cnt:" + count_over.ToString();
                    }
                    catch (Exception)
                    {
                    }
                }

                // The RaidRecover branch adds indices out of order, so the list is sorted and then
                // removed from highest to lowest.
                removeList.Sort();
                for (int i = removeList.Count - 1; 0 <= i; i--)
                {
                    m_Items.RemoveAt(removeList[i]);
                }
            }
            catch
            {
            }
        }
    }
}
