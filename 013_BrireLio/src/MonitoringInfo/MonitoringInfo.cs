/*
 * Extracts monitoring events from device log files into lists of LogValue entries.
 * OperationLogInfo reads one HTML file, takes the text after an OPERATION_LOG= marker, splits it
 * on commas and turns each five-item record into an operation entry with its time converted to
 * UTC. SubdumpLogInfo pulls sub_dump.log out of tgz archives (some nested inside another archive)
 * into temporary files. AnalyzeFile then scans each file with parallel workers, sending keyword
 * lines through SearchLog, which dates each match with CheckLogDate from the file's header date
 * plus the line's time of day. Read and parse failures are swallowed, so callers get whatever
 * entries were collected.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using PelleRa.Common;

namespace BrireLio.MonitoringInfo
{
    // OperationInfo
    public class OperationLogInfo
    {
        private const string LogInfoFile = @"..\..\HttpLogs\as_opelog.html";
        private const string m_LogKeywd = "OPERATION_LOG=";
        /// <summary>
        /// Number of comma-separated items that make up one operation record.
        /// </summary>
        private const int m_LogItemNum = 5;

        public string TimeZoneValue
        {
            get; set;
        }
        public DateTime DateTimeOfTimeZoneLog
        {
            get; set;
        }

        public OperationLogInfo()
        {
            this.TimeZoneValue = String.Empty;
        }

        // ログの解析
        public List<LogValue> Analyze(string folder)
        {
            // The log path is built by climbing two levels above folder into HttpLogs; entries
            // come back in the order their records appear in the file.
            List<LogValue> resultValues = new List<LogValue>();

            // 解析対象ファイル取得
            string logInfoFileFullPath = folder + @"\..\..\HttpLogs\as_opelog.html";
            string fileBuf = null;
            try
            {
                fileBuf = File.ReadAllText(logInfoFileFullPath);
                // Only text after the first OPERATION_LOG= marker is parsed; without the marker
                // the result is empty.
                int startIndex = fileBuf.IndexOf(m_LogKeywd);
                if (startIndex >= 0)
                {
                    startIndex += m_LogKeywd.Length;
                    // The remaining text is split into comma-separated items through
                    // CsvFormat.Split; every five consecutive items form one record, of which only
                    // item 1 (date), item 3 (value) and item 4 (GMT offset) are read.
                    List<string> logItems = CsvFormat.Split(fileBuf.Substring(startIndex), ',');
                    int nextIndex, logCount = logItems.Count;
                    for (int i = 0; i < logCount; i = nextIndex)
                    {
                        // A trailing partial record is dropped: with 12 items, records start at 0
                        // and 5, and at i = 10 nextIndex is 15, which exceeds 12, so the loop
                        // stops.
                        nextIndex = i + m_LogItemNum;
                        if (nextIndex > logCount)
                        {
                            break;
                        }

                        LogValue logval = new LogValue();
                        logval.Kind = LogKind.Operation;

                        // ログ日時 : <数字>/<数字>/ year|month|date <数字>:<数字>:<数字> GMT<+|-><数字>:<数字>
                        string strTimeZone = logItems[i + 4].Replace("GMT", string.Empty);
                        // Date and offset are joined so the parse can apply the offset, e.g. item
                        // 4 GMT+09:00 becomes +09:00 and is appended after item 1.
                        string strDatetime = logItems[i + 1] + " " + strTimeZone;
                        try
                        {
                            DateTime convertDatetime = DateTime.Parse(strDatetime);
                            // Parsing text with an offset yields local time, which is converted
                            // here to UTC before being reformatted as yyyy/MM/dd HH:mm:ss.
                            DateTime utcTime = TimeZoneInfo.ConvertTimeToUtc(convertDatetime);
                            this.TimeZoneValue = strTimeZone;
                            this.DateTimeOfTimeZoneLog = utcTime;
                            strDatetime = utcTime.ToString("yyyy/MM/dd HH:mm:ss");
                        }
                        catch
                        {
                        }
                        // If parsing failed, the empty catch leaves strDatetime as the raw joined
                        // text and the two properties unchanged, and the entry is still added.
                        logval.Date = strDatetime;

                        // ログ値 : <操作対象> <操作者> <Operation概要>
                        logval.Value = logItems[i + 3];

                        resultValues.Add(logval);
                    }
                }
            }
            catch
            {
            }

            // A read failure or any exception inside the loop ends parsing; entries added before
            // it are still returned.
            return resultValues;
        }
    }

    // 監視情報(SUBDUMP)
    public class SubdumpLogInfo
    {
        public string TimeZoneValue
        {
            get; set;
        }
        public DateTime DateTimeOfTimeZoneLog
        {
            get; set;
        }

        // 解析対象のファイル
        const string BaseLogInfoFile = "sub_dump.log";
        /// <summary>
        /// Primary archives, each expected to contain sub_dump.log directly.
        /// </summary>
        static readonly string[] LogFiles =  { @"..\..\FtpLogs\mntPatch\etc_files\subdump.tgz",
                                               @"..\..\FtpLogs\mntPatch\etc_files\subdump_old.tgz" };
        /// <summary>
        /// Backup archives contain subdump.tgz, which in turn contains sub_dump.log, so each needs
        /// two extraction steps.
        /// </summary>
        static readonly string[] BackupLogFiles = { @"..\..\FtpLogs\mntPatch\etc_files\dyingmsg02.tgz",
                                                    @"..\..\FtpLogs\mntPatch\etc_files\dyingmsg03.tgz" };
        /// <summary>
        /// Sets the number of parallel workers, the size of the per-worker result array and the
        /// line stride in AnalyzeFile; all three read this one field, so they stay equal.
        /// </summary>
        private int m_analyzeThreadNum = 3;

        // 解析対象文字列(固定値)
        const string m_LogKeywd_BaseDate = "PRINT DUMP INFORMATION";
        /// <summary>
        /// Header expected on the first line of the log; its date and time become the base for
        /// every entry's date.
        /// </summary>
        const string m_LogFormat_BaseDate = @"PRINT DUMP INFORMATION < (?<BaseDate>\d{4}/\d{2}/\d{2}) (?<BaseTime>\d{2}:\d{2}:\d{2}) >";
        private Regex m_SearchReg_BaseDate = new Regex(m_LogFormat_BaseDate, RegexOptions.Compiled);
        /// <summary>
        /// Fallback used by SearchLog when a specific pattern misses: everything after the
        /// microsecond timestamp becomes the value.
        /// </summary>
        const string m_LogFormat_Basic = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} (?<LogValue>.+)";
        private Regex m_SearchReg_Basic = new Regex(m_LogFormat_Basic, RegexOptions.Compiled);
        const string m_LogKeywd_TimeOver = "TimeOver";
        /// <summary>
        /// Captures from disk through the TimeOver text to the end of the line; the Time= number is
        /// read separately by m_SearchReg_TimeTimeOver for the threshold check.
        /// </summary>
        const string m_LogFormat_TimeOver = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>disk.+" + m_LogKeywd_TimeOver + ".+)";
        const string m_LogFormat_TimeTimeOver = @"disk.+\(Time=(?<Time>\d+.\d+),";
        private Regex m_SearchReg_TimeOver = new Regex(m_LogFormat_TimeOver, RegexOptions.Compiled);
        private Regex m_SearchReg_TimeTimeOver = new Regex(m_LogFormat_TimeTimeOver, RegexOptions.Compiled);
        /// <summary>
        /// TimeOver entries whose Time value is below this are dropped by SearchLog; e.g. Time=0.5
        /// is skipped and Time=2.3 is kept.
        /// </summary>
        private double m_TimeTimeOverThreshold = 1.0;
        /// <summary>
        /// TimeOver lines containing this text are skipped without any search.
        /// </summary>
        const string m_TimeOver_Exception01 = "PRO4";

        const string m_LogKeywd_ErrCode48 = "ErrCode: 48.";
        const string m_LogFormat_ErrCode48 = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>ErrCode: 48\.)";
        private Regex m_SearchReg_ErrCode48 = new Regex(m_LogFormat_ErrCode48, RegexOptions.Compiled);
        const string m_LogKeywd_ErrCode4 = "ErrCode: 4.";
        /// <summary>
        /// The escaped dot keeps ErrCode: 4. apart from ErrCode: 48., because the character after
        /// the 4 must be a dot.
        /// </summary>
        const string m_LogFormat_ErrCode4 = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>ErrCode: 4\.)";
        private Regex m_SearchReg_ErrCode4 = new Regex(m_LogFormat_ErrCode4, RegexOptions.Compiled);
        const string m_LogKeywd_ErrCode29 = "ErrCode: 29.";
        const string m_LogFormat_ErrCode29 = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>ErrCode: 29\.)";
        private Regex m_SearchReg_ErrCode29 = new Regex(m_LogFormat_ErrCode29, RegexOptions.Compiled);
        const string m_LogKeywd_ReadChunkError = "READ CHUNK ERROR";
        const string m_LogFormat_ReadChunkError = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>CAM.+" + m_LogKeywd_ReadChunkError + @".+)";
        private Regex m_SearchReg_ReadChunkError = new Regex(m_LogFormat_ReadChunkError, RegexOptions.Compiled);
        const string m_LogKeywd_HttpdExitDone = "thttpd exit done";
        const string m_LogFormat_HttpdExitDone = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>" + m_LogKeywd_HttpdExitDone + ".+)";
        private Regex m_SearchReg_HttpdExitDone = new Regex(m_LogFormat_HttpdExitDone, RegexOptions.Compiled);
        const string m_LogKeywd_Hang = "HANG !!";
        const string m_LogFormat_Hang = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>THREAD.+" + m_LogKeywd_Hang + ".+)";
        private Regex m_SearchReg_Hang = new Regex(m_LogFormat_Hang, RegexOptions.Compiled);
        const string m_LogKeywd_FileDescriptorOver = "file descriptor over";
        const string m_LogFormat_FileDescriptorOver = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>used.+" + m_LogKeywd_FileDescriptorOver + ".+)";
        private Regex m_SearchReg_FileDescriptorOver = new Regex(m_LogFormat_FileDescriptorOver, RegexOptions.Compiled);
        const string m_LogKeywd_LdwatchIf = "[LDWATCH] I/F";
        const string m_LogFormat_LdwatchIf = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>I/F\(.+)";
        private Regex m_SearchReg_LdwatchIf = new Regex(m_LogFormat_LdwatchIf, RegexOptions.Compiled);
        const string m_LogKeywd_IpcDriver = "IPC_DRIVER can not initialize";
        const string m_LogFormat_IpcDriver = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>WATCH.+)";
        private Regex m_SearchReg_IpcDriver = new Regex(m_LogFormat_IpcDriver, RegexOptions.Compiled);

        const string m_LogKeywd_RecoverDrv = "RepHDD:";
        /// <summary>
        /// Rebuild lines containing this exact bracket text are not reported.
        /// </summary>
        const string m_LogKeywd_RecoverDrv_Expect = "[Err:255 Rcover:255]";
        const string m_LogFormat_RecoverDrv = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>Unit:.+HDD\[Err:.+ Rcover:.+\])";
        private Regex m_SearchReg_RecoverDrv = new Regex(m_LogFormat_RecoverDrv, RegexOptions.Compiled);
        const string m_LogKeywd_Recover = "Recover:";
        const string m_LogFormat_Recover = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>" + m_LogKeywd_Recover + @"[0-9]+)";
        private Regex m_SearchReg_Recover = new Regex(m_LogFormat_Recover, RegexOptions.Compiled);

        /// <summary>
        /// Applied to the rebuild value joined with the following Recover: value, to pull out unit,
        /// drive number and percentage.
        /// </summary>
        const string m_LogFormat_RaidRecover = @"(?<Unit>Unit:\d+).+RepHDD:(?<Hdd>\d+).+Recover:(?<Percent>\d+)";
        private Regex m_SearchReg_RaidRecover = new Regex(m_LogFormat_RaidRecover, RegexOptions.Compiled);

        public SubdumpLogInfo()
        {
            this.TimeZoneValue = string.Empty;
        }

        // ログの解析
        public List<LogValue> Analyze(string folder)
        {
            // Entries from the primary archives come first, then those from the backups, each
            // file's entries in the order AnalyzeFile produces them.
            List<LogValue> resultValues = new List<LogValue>();

            // サブダンプログ
            for (int fileNo = 0; fileNo < LogFiles.Length; fileNo++)
            {
                // Each extraction gets its own temporary file, which is deleted on every path
                // through the loop.
                string tempPath = Path.GetTempFileName();
                // A non-zero result from Extract is treated as failure and ends this loop, so a
                // failed first archive also skips the second; the backup loop still runs.
                if (TgzFile.Extract(folder + @"\" + LogFiles[fileNo], BaseLogInfoFile, tempPath) != 0)
                {
                    DeleteTempFile(tempPath);
                    break;
                }
                AnalyzeFile(tempPath, ref resultValues);
                DeleteTempFile(tempPath);
            }

            for (int backupFileNo = 0; backupFileNo < BackupLogFiles.Length; backupFileNo++)
            {
                // バックアップログ１段階目
                string tempPath2 = Path.GetTempFileName();
                // First step: extract the inner subdump.tgz from the backup archive.
                if (TgzFile.Extract(folder + @"\" + BackupLogFiles[backupFileNo], "subdump.tgz", tempPath2) != 0)
                {
                    DeleteTempFile(tempPath2);
                    break;
                }

                // バックアップログ２段階目
                string tempPath3 = Path.GetTempFileName();
                // Second step: extract sub_dump.log from the inner archive; the intermediate file
                // is removed before the result is checked, so it is cleaned up either way.
                int extractResult = TgzFile.Extract(tempPath2, BaseLogInfoFile, tempPath3);
                DeleteTempFile(tempPath2);
                if (extractResult != 0)
                {
                    DeleteTempFile(tempPath3);
                    break;
                }
                AnalyzeFile(tempPath3, ref resultValues);
                DeleteTempFile(tempPath3);
            }

            return resultValues;
        }

        /// <summary>
        /// Deletion errors are swallowed so cleanup never aborts the analysis.
        /// </summary>
        private static void DeleteTempFile(string path)
        {
            try
            {
                File.Delete(path);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads the whole file, checks the header, then splits the body lines among workers; each
        /// worker writes only to its own list in threadResults, so no locking is needed, and the
        /// lists are merged only after Parallel.For returns.
        /// </summary>
        private void AnalyzeFile(string file, ref List<LogValue> resultValues)
        {
            string[] fileBuf = null;
            try
            {
                // An empty file makes fileBuf[0] throw; the outer catch then ends analysis with
                // nothing added.
                fileBuf = File.ReadAllLines(file);

                // 基準時刻取得
                string baseDate = string.Empty;
                string baseTime = string.Empty;

                // ログの抽出
                List<LogValue>[] threadResults = new List<LogValue>[this.m_analyzeThreadNum];
                for (int threadNum = 0; threadNum < this.m_analyzeThreadNum; threadNum++)
                {
                    threadResults[threadNum] = new List<LogValue>();
                }

                // Without the header keyword on the first line the file is ignored. If the keyword
                // is present but the full header pattern misses, baseDate and baseTime stay empty
                // and CheckLogDate returns bare times.
                if (fileBuf[0].IndexOf(m_LogKeywd_BaseDate) >= 0)
                {
                    // ファイル日時を取得し記録
                    if (m_SearchReg_BaseDate.IsMatch(fileBuf[0]))
                    {
                        Match m = m_SearchReg_BaseDate.Match(fileBuf[0]);
                        baseDate = m.Groups["BaseDate"].Value;
                        baseTime = m.Groups["BaseTime"].Value;
                    }
                }
                else
                {
                    return;
                }

                Parallel.For(0, this.m_analyzeThreadNum, (threadNo) =>
                {
                    // Index 0 is the header, so worker n starts at n + 1 and steps by the worker
                    // count: with 3 workers, worker 0 reads indexes 1, 4, 7, worker 1 reads 2, 5,
                    // 8 and worker 2 reads 3, 6, 9.
                    for (int fileBufIndex = threadNo + 1; fileBufIndex < fileBuf.Length; fileBufIndex += this.m_analyzeThreadNum)
                    {
                        // TimeOver事象
                        if(fileBuf[fileBufIndex].IndexOf(m_LogKeywd_TimeOver) >= 0)
                        {
                            if(fileBuf[fileBufIndex].IndexOf(m_TimeOver_Exception01) < 0)
                            {
                                SearchLog(m_SearchReg_TimeOver, fileBuf[fileBufIndex], baseDate, baseTime, ref threadResults[threadNo]);
                            }
                            continue;
                        }

                        // ErrCode: 48.
                        if (fileBuf[fileBufIndex].IndexOf(m_LogKeywd_ErrCode48) >= 0)
                        {
                            SearchLog(m_SearchReg_ErrCode48, fileBuf[fileBufIndex], baseDate, baseTime, ref threadResults[threadNo]);
                            continue;
                        }

                        // ErrCode: 4.
                        if (fileBuf[fileBufIndex].IndexOf(m_LogKeywd_ErrCode4) >= 0)
                        {
                            SearchLog(m_SearchReg_ErrCode4, fileBuf[fileBufIndex], baseDate, baseTime, ref threadResults[threadNo]);
                            continue;
                        }

                        // ErrCode: 29.
                        if (fileBuf[fileBufIndex].IndexOf(m_LogKeywd_ErrCode29) >= 0)
                        {
                            SearchLog(m_SearchReg_ErrCode29, fileBuf[fileBufIndex], baseDate, baseTime, ref threadResults[threadNo]);
                            continue;
                        }

                        // READ CHUNK ERROR
                        if (fileBuf[fileBufIndex].IndexOf(m_LogKeywd_ReadChunkError) >= 0)
                        {
                            SearchLog(m_SearchReg_ReadChunkError, fileBuf[fileBufIndex], baseDate, baseTime, ref threadResults[threadNo]);
                            continue;
                        }

                        // thttpd exit done
                        if (fileBuf[fileBufIndex].IndexOf(m_LogKeywd_HttpdExitDone) >= 0)
                        {
                            SearchLog(m_SearchReg_HttpdExitDone, fileBuf[fileBufIndex], baseDate, baseTime, ref threadResults[threadNo]);
                            continue;
                        }

                        // HANG !!
                        if (fileBuf[fileBufIndex].IndexOf(m_LogKeywd_Hang) >= 0)
                        {
                            SearchLog(m_SearchReg_Hang, fileBuf[fileBufIndex], baseDate, baseTime, ref threadResults[threadNo]);
                            continue;
                        }

                        // file descriptor over
                        if (fileBuf[fileBufIndex].IndexOf(m_LogKeywd_FileDescriptorOver) >= 0)
                        {
                            SearchLog(m_SearchReg_FileDescriptorOver, fileBuf[fileBufIndex], baseDate, baseTime, ref threadResults[threadNo]);
                            continue;
                        }

                        // [LDWATCH] I/F
                        if (fileBuf[fileBufIndex].IndexOf(m_LogKeywd_LdwatchIf) >= 0)
                        {
                            SearchLog(m_SearchReg_LdwatchIf, fileBuf[fileBufIndex], baseDate, baseTime, ref threadResults[threadNo]);
                            continue;
                        }

                        // IPC_DRIVER can not initialize
                        if (fileBuf[fileBufIndex].IndexOf(m_LogKeywd_IpcDriver) >= 0)
                        {
                            SearchLog(m_SearchReg_IpcDriver, fileBuf[fileBufIndex], baseDate, baseTime, ref threadResults[threadNo]);
                            continue;
                        }

                        // RaidModule:リビルドログ Unit:* RepHDD:* [Err:* Rcover:*]
                        if (fileBuf[fileBufIndex].IndexOf(m_LogKeywd_RecoverDrv) >= 0
                            && fileBuf[fileBufIndex].IndexOf(m_LogKeywd_RecoverDrv_Expect) < 0)
                        {
                            // ログ出力
                            int countBeforeSearch = threadResults[threadNo].Count;
                            SearchLog(m_SearchReg_RecoverDrv, fileBuf[fileBufIndex], baseDate, baseTime, ref threadResults[threadNo]);
                            if (threadResults[threadNo].Count == countBeforeSearch)
                            {
                                continue;
                            }

                            // ログ区分:RAIDリビルド推移
                            threadResults[threadNo][threadResults[threadNo].Count - 1].Kind = LogKind.InternalRaidRecover;

                            // 次行がレベル情報
                            for (int levelInfoIndex = fileBufIndex + 1; levelInfoIndex < fileBuf.Length; levelInfoIndex++)
                            {
                                if (fileBuf[levelInfoIndex].IndexOf(m_LogKeywd_Recover) >= 0)
                                {
                                    List<LogValue> extractvalue = new List<LogValue>();
                                    // A scratch list receives the Recover: match so it is not
                                    // added to the results as an entry of its own.
                                    SearchLog(m_SearchReg_Recover, fileBuf[levelInfoIndex], baseDate, baseTime, ref extractvalue);
                                    if (extractvalue.Count <= 0)
                                    {
                                        break;
                                    }

                                    // ログ値 % Unit:<Unit番号> Hdd:<HDD番号> -> <パーセント>
                                    string tempval = threadResults[threadNo][threadResults[threadNo].Count - 1].Value + " " + extractvalue[0].Value;
                                    if (!m_SearchReg_RaidRecover.IsMatch(tempval))
                                    {
                                        break;
                                    }
                                    Match m = m_SearchReg_RaidRecover.Match(tempval);
                                    string unit = m.Groups["Unit"].Value;
                                    string hdd = m.Groups["Hdd"].Value;
                                    string per = m.Groups["Percent"].Value;
                                    int hddno = 0;
                                    int.TryParse(hdd, out hddno);
                                    // The drive number is shown plus one; if TryParse fails hddno
                                    // stays 0 and Hdd:1 is shown.
                                    hddno = hddno + 1;
                                    threadResults[threadNo][threadResults[threadNo].Count - 1].Value = unit + " Hdd:" + hddno + " -> " + per + "%";
                                    break;
                                }
                            }

                            continue;
                        }
                    }
                });

                // ログ確定
                for (int threadNum = 0; threadNum < this.m_analyzeThreadNum; threadNum++)
                {
                    // Merging worker by worker groups entries by worker, not by file order: all of
                    // worker 0's lines first, then worker 1's, then worker 2's.
                    resultValues.AddRange(threadResults[threadNum]);
                }
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Tries the given pattern first and falls back to the basic timestamp pattern, so a line
        /// holding a keyword that misses its pattern is still recorded with everything after its
        /// timestamp; a line matching neither adds nothing.
        /// </summary>
        private void SearchLog(Regex reg, string fileBuf, string baseDate, string baseTime, ref List<LogValue> resultValues)
        {
            // ログが存在しなかったら処理しない
            if (reg.IsMatch(fileBuf))
            {
                Match m = reg.Match(fileBuf);

                // ログ時刻
                string logTime = m.Groups["LogTime"].Value;

                // ログ値
                string logVal = m.Groups["LogValue"].Value;

                // TimeOverの場合はTime値1秒以上のみ解析する
                if (fileBuf.IndexOf(m_LogKeywd_TimeOver) >= 0)
                {
                    try
                    {
                        Match m2 = this.m_SearchReg_TimeTimeOver.Match(fileBuf);
                        double logTimeVal = double.Parse(m2.Groups["Time"].Value);
                        if(logTimeVal < this.m_TimeTimeOverThreshold)
                        {
                            return;
                        }
                    }
                    catch
                    {
                    }
                }

                // ログ確定
                LogValue logval = new LogValue();
                logval.Kind = LogKind.Internal;
                // The date is the file header's date joined with this line's time of day, moved
                // back a day where needed.
                logval.Date = CheckLogDate(baseDate, baseTime, logTime);
                logval.Value = logVal;
                resultValues.Add(logval);

                return;
            }
            // ログ時刻とログ値
            else if (m_SearchReg_Basic.IsMatch(fileBuf))
            {
                Match m = m_SearchReg_Basic.Match(fileBuf);

                // ログ時刻
                string logTime = m.Groups["LogTime"].Value;

                // ログ値
                string logVal = m.Groups["LogValue"].Value;

                // ログ確定
                LogValue logval = new LogValue();
                logval.Kind = LogKind.Internal;
                logval.Date = CheckLogDate(baseDate, baseTime, logTime);
                logval.Value = logVal;
                resultValues.Add(logval);

                return;
            }
        }

        /// <summary>
        /// 基準時刻
        /// </summary>
        private string CheckLogDate(string baseDate, string baseTime, string logTime)
        {
            // Falls back to the bare time of day when either parse fails, for example when the
            // header was not matched and baseDate is empty.
            string logdateTime = logTime;
            try
            {
                // 基準時刻と今回解析のログ時刻を比較し、ログ時刻が基準時刻より後の場合は前日として扱う
                DateTime bd = DateTime.Parse(baseDate + " " + baseTime);
                DateTime ld = DateTime.Parse(baseDate + " " + logTime);

                // 基準時刻より未来のときはログは前日
                if (bd < ld)
                {
                    // Example: with base time 01:00:00, a line at 23:30:00 parses as later than
                    // the base on the same day, so it is moved back one day; a line at 00:45:00
                    // keeps the base date.
                    ld = ld.AddDays(-1);
                }
                logdateTime = ld.ToString("yyyy/MM/dd HH:mm:ss");
            }
            catch
            {
            }

            return logdateTime;
        }
    }
}
