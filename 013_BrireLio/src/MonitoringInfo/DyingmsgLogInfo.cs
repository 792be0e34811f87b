/*
 * Scans a device's dying-message log and up to two older archived copies for known fault lines,
 * and turns each hit into a LogValue with a date and time. Analyze reads the current log directly,
 * then extracts the log from each tgz backup into a temporary file and passes it down the same
 * path. AnalyzeFile takes a base date and time from the header on the first line and splits the
 * remaining lines among parallel workers by stride, each worker filling its own list. For each
 * line, the first keyword it contains picks a regex, and SearchLog pulls out the time and message,
 * falling back to a generic time-plus-text pattern and dropping TimeOver and memory lines that
 * fall on the wrong side of their thresholds. CheckLogDate joins the header date with the line's
 * time and steps back one day when that time is later than the header's.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using PelleRa.Common;

namespace BrireLio.MonitoringInfo
{
    /// <summary>
    /// dyingmsg情報解析クラス
    /// </summary>
    public class DyingmsgLogInfo
    {
        // dyingmsg情報ファイル
        private const string BaseLogInfoFile = "dyingmsg.log";
        /// <summary>
        /// The three paths are relative to the folder passed to Analyze and are joined to it with a
        /// single backslash. The current log is read as plain text, while the two older copies are
        /// tgz archives whose inner entry is named BaseLogInfoFile.
        /// </summary>
        private const string LogInfoFile = @"..\..\FtpLogs\mntPatch\etc_files\dyingmsg.log";
        /// <summary>
        /// BackupLogFiles lists this archive before LogInfoFile03, and that order decides which
        /// archive is read first and whose entries are appended first.
        /// </summary>
        private const string LogInfoFile02 = @"..\..\FtpLogs\mntPatch\etc_files\dyingmsg02.tgz";
        /// <summary>
        /// This archive is read only if extracting LogInfoFile02 returned 0, because the backup
        /// loop stops at the first extraction that reports failure.
        /// </summary>
        private const string LogInfoFile03 = @"..\..\FtpLogs\mntPatch\etc_files\dyingmsg03.tgz";

        // Dyingmsgの日にちを取得するキーワード
        private const string m_LogKeywd_BaseDate = "PRINT DUMP INFORMATION";

        // Dyingmsgの日にちを取得するフォーマット
        private const string m_LogFormat_BaseDate = @"PRINT DUMP INFORMATION < (?<BaseDate>\d{4}/\d{2}/\d{2}) (?<BaseTime>\d{2}:\d{2}:\d{2}) >";

        // Dyingmsgのベースとなるフォーマット
        private const string m_LogFormat_Basic = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} (?<LogValue>.+)";

        // LINKDOWNを取得するキーワード
        private const string m_LogKeywd_LinkDown = "link down reboot !!";

        // LINKDOWNを取得するフォーマット
        private const string m_LogFormat_LinkDown = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>link down reboot !! \[eth\d+\])";

        // UNIT LOSTを取得するキーワード
        private const string m_LogKeywd_ExtRemove = "RAID UNIT LOST!!!";

        // UNIT LOSTを取得するフォーマット
        private const string m_LogFormat_ExtRemove = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>RAID UNIT LOST!!! UnitNo\[\d{1}\] RebootCnt\[\d+\])";

        // SWAPDISKを取得するキーワード
        private const string m_LogKeywd_SwapHdd = "SWAP WARNING REBOOT!!!";

        // SWAPDISKを取得するフォーマット
        private const string m_LogFormat_SwapHdd = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>SWAP WARNING REBOOT!!! \[Unit=\d{1}\]\[Hdd=\d+\])";

        // HalfDuplexを取得するキーワード
        private const string m_LogKeywd_HalfDuplex1 = "link half-duplex !!";

        // HalfDuplexを取得するフォーマット
        private const string m_LogFormat_HalfDuplex1 = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>link half-duplex !! \[eth\d+\])";

        // HalfDuplexを取得するキーワード
        private const string m_LogKeywd_HalfDuplex2 = "link full-duplex -> half-duplex !!";

        // HalfDuplexを取得するフォーマット
        private const string m_LogFormat_HalfDuplex2 = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>link full-duplex -> half-duplex !! \[eth\d+\])";

        // H264 SEQ-NO ERRを取得するキーワード
        private const string m_LogKeywd_H264SeqNoError = "H264 SEQ-NO ERR";

        // H264 SEQ-NO ERRを取得するフォーマット
        private const string m_LogFormat_H264SeqNoError = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue><CAM.+>.+H264 SEQ-NO ERR.+\[\d+\])";

        // H264_RCV_ERRを取得するキーワード
        private const string m_LogKeywd_H264RcvError = "H264 RCV ERR";

        // H264_RCV_ERRを取得するフォーマット
        private const string m_LogFormat_H264RcvError = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue><CAM.+>.+H264 RCV ERR.+sz\[.+\])";

        // N.MPEG4 SEQ-NO ERRを取得するキーワード
        private const string m_LogKeywd_MPEG4SeqNoError = "MPEG4 SEQ-NO ERR";

        // N.MPEG4 SEQ-NO ERRを取得するフォーマット
        private const string m_LogFormat_MPEG4SeqNoError = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue><CAM.+>.+MPEG4 SEQ-NO ERR.+\[\d+\])";

        // MPEG4_RCV_ERRを取得するキーワード
        private const string m_LogKeywd_MPEG4RcvError = "MPEG4 RCV ERR";
        // MPEG4_RCV_ERRを取得するフォーマット
        private const string m_LogFormat_MPEG4RcvError = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue><CAM.+>.+MPEG4 RCV ERR.+sz\[.+\])";

        // CoreIsDieを取得するキーワード
        private const string m_LogKeywd_CoreIsDie = "is die";

        // CoreIsDieを取得するフォーマット
        private const string m_LogFormat_CoreIsDie = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+WATCH: (?<LogValue>.+is die.+)";

        // TimeOverを取得するキーワード
        private const string m_LogKeywd_TimeOver = "TimeOver";

        // TimeOverを取得するフォーマット
        private const string m_LogFormat_TimeOver = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>disk.+TimeOver.+)";

        // TimeOver時間を取得するフォーマット
        private const string m_LogFormat_TimeTimeOver = @"disk.+\(Time=(?<Time>\d+.\d+),";

        // TimeOverの除外キーワード
        private const string m_TimeOver_Exception01 = "PRO4";

        // CounterIsNoUpdateを取得するキーワード
        private const string m_LogKeywd_CounterIsNoUpdate = "counter no update reboot";

        // CounterIsNoUpdateを取得するフォーマット
        private const string m_LogFormat_CounterIsNoUpdate = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>\[.+counter no update.+)";

        // MEMINFOを取得するキーワード
        private const string m_LogKeywd_MemInfo = "MEM INFO";

        // MEMINFOを取得するフォーマット
        private const string m_LogFormat_MemInfo = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>MEM INFO <TOTAL : \d+\.\d+MB> <FREE : \d+\.\d+MB -> \d+\.\d+MB>)";

        // MEMINFOを取得するフォーマット
        private const string m_LogFormat_FeeMemInfo = @"MEM INFO \<TOTAL : \d+.\d+MB\> \<FREE : (?<FreeMem1>\d+.\d+)MB -> (?<FreeMem2>\d+.\d+)MB";

        // FreeMem閾値
        private double m_FeeMemErrorThreshold = 10.0;

        // MP_ERR_CRCを取得するキーワード
        private const string m_LogKeywd_MpErrCrc = "MP_ERR_CRC";

        // MP_ERR_CRCを取得するフォーマット
        private const string m_LogFormat_MpErrCrc = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>MP_ERR_CRC.+)";

        // no answer fromを取得するキーワード
        private const string m_LogKeywd_NoAnswer = "no answer from";

        // no answer fromを取得するフォーマット
        private const string m_LogFormat_NoAnswer = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>no answer from.+)";

        // ErrorRebootを取得するキーワード
        private const string m_LogKeywd_ErrorReboot = "error reboot";

        // ErrorRebootを取得するフォーマット
        private const string m_LogFormat_ErrorReboot = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>error reboot.+)";

        // ErrCode: 48.を取得するキーワード
        private const string m_LogKeywd_ErrCode48 = "ErrCode: 48.";

        // ErrCode: 48.を取得するフォーマット
        private const string m_LogFormat_ErrCode48 = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>ErrCode: 48\.)";

        // ErrCode: 4.を取得するキーワード
        private const string m_LogKeywd_ErrCode4 = "ErrCode: 4.";

        // ErrCode: 4.を取得するフォーマット
        private const string m_LogFormat_ErrCode4 = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>ErrCode: 4\.)";

        // ErrCode: 29.を取得するキーワード
        private const string m_LogKeywd_ErrCode29 = "ErrCode: 29.";

        // ErrCode: 29.を取得するフォーマット
        private const string m_LogFormat_ErrCode29 = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>ErrCode: 29\.)";

        // READ CHUNK ERRORを取得するキーワード
        private const string m_LogKeywd_ReadChunkError = "READ CHUNK ERROR";

        // READ CHUNK ERRORを取得するフォーマット
        private const string m_LogFormat_ReadChunkError = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>CAM.+READ CHUNK ERROR.+)";

        // thttpd exit doneを取得するキーワード
        private const string m_LogKeywd_HttpdExitDone = "thttpd exit done";

        // thttpd exit doneを取得するフォーマット
        private const string m_LogFormat_HttpdExitDone = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>thttpd exit done.+)";

        // HANGを取得するキーワード
        private const string m_LogKeywd_Hang = "HANG !!";

        // HANGを取得するフォーマット
        private const string m_LogFormat_Hang = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>THREAD.+HANG !!.+)";

        // file descriptor overを取得するキーワード
        private const string m_LogKeywd_FileDescriptorOver = "file descriptor over";

        // file descriptor overを取得するフォーマット
        private const string m_LogFormat_FileDescriptorOver = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>used.+file descriptor over.+)";

        // ldwatch if aliveを取得するキーワード
        private const string m_LogKeywd_LdwatchIf = "[LDWATCH] I/F";

        // ldwatch if aliveを取得するフォーマット
        private const string m_LogFormat_LdwatchIf = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>\[LDWATCH\] I/F\(.+)";

        // ipc_driverを取得するキーワード
        private const string m_LogKeywd_IpcDriver = "IPC_DRIVER can not initialize";

        // ipc_driverを取得するフォーマット
        private const string m_LogFormat_IpcDriver = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>WATCH.+)";

        // n3n startを取得するキーワード
        private const string m_LogKeywd_n3nStart = "n3n start";

        // n3n startを取得するフォーマット
        private const string m_LogFormat_n3nStart = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>\<OPEN\> n3n start !!).+";

        // USER CANCELEDを取得するキーワード（n3n)
        private const string m_LogKeywd_N3nCanceled = "USER CANCELED!! filename=";

        // USER CANCELED (n3n)
        private const string m_LogKeywd_N3nCanceled_n3n = "n3n";

        // USER CANCELEDを取得するフォーマット（n3n)
        private const string m_LogFormat_N3nCanceled = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>USER CANCELED!!).+";

        // MP_ERR_DECORD_EXを取得するキーワード
        private const string m_LogKeywd_Mp_Err_Decode_Ex = "MP_ERR_DECORD_EX(CH)";

        // MP_ERR_DECORD_EXを取得するフォーマット
        private const string m_LogFormat_Mp_Err_Decode_Ex = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>MP_ERR_DECORD_EX.+)";

        // GetBuffer Errを取得するキーワード
        private const string m_LogKeywd_Get_Buffer_Err = "GetBuffer Err";

        // GetBuffer Errを取得するフォーマット
        private const string m_LogFormat_Get_Buffer_Err = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>GetBuffer Err)";

        // SND ERRを取得するキーワード
        private const string m_LogKeywd_Snd_Err = "HoldVdecCtrl : SND ERR: queue=10";

        // SND ERRを取得するフォーマット
        private const string m_LogFormat_Snd_Err = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>HoldVdecCtrl : SND ERR: queue=10)";

        // タイムゾーン文字列
        public string TimeZoneValue { get; set; }

        /// <summary>
        /// タイムゾーン：ログ日時
        /// </summary>
        public DateTime DateTimeOfTimeZoneLog { get; set; }

        // 旧ログファイル
        private string[] BackupLogFiles =
        {
            LogInfoFile02, LogInfoFile03
        };

        private int m_analyzeThreadNum = 3;

        // 解析用の正規表現(Dyingmsgの日にちを取得する)
        private Regex m_SearchReg_BaseDate = new Regex(m_LogFormat_BaseDate, RegexOptions.Compiled);

        // 解析用の正規表現(Basic)
        private Regex m_SearchReg_Basic = new Regex(m_LogFormat_Basic, RegexOptions.Compiled);

        // 解析用の正規表現(LinkDown)
        private Regex m_SearchReg_LinkDown = new Regex(m_LogFormat_LinkDown, RegexOptions.Compiled);

        // 解析用の正規表現(UnitLost)
        private Regex m_SearchReg_ExtRemove = new Regex(m_LogFormat_ExtRemove, RegexOptions.Compiled);

        // 解析用の正規表現(SwapHdd)
        private Regex m_SearchReg_SwapHdd = new Regex(m_LogFormat_SwapHdd, RegexOptions.Compiled);

        // 解析用の正規表現(HalfDuplex1)
        private Regex m_SearchReg_HalfDuplex1 = new Regex(m_LogFormat_HalfDuplex1, RegexOptions.Compiled);

        // 解析用の正規表現(HalfDuplex2)
        private Regex m_SearchReg_HalfDuplex2 = new Regex(m_LogFormat_HalfDuplex2, RegexOptions.Compiled);

        // 解析用の正規表現(H264SeqNoError)
        private Regex m_SearchReg_H264SeqNoError = new Regex(m_LogFormat_H264SeqNoError, RegexOptions.Compiled);

        // 解析用の正規表現(H264RcvError)
        private Regex m_SearchReg_H264RcvError = new Regex(m_LogFormat_H264RcvError, RegexOptions.Compiled);

        // 解析用の正規表現(MPEG4SeqNoError)
        private Regex m_SearchReg_MPEG4SeqNoError = new Regex(m_LogFormat_MPEG4SeqNoError, RegexOptions.Compiled);

        // 解析用の正規表現(MPEG4RcvError)
        private Regex m_SearchReg_MPEG4RcvError = new Regex(m_LogFormat_MPEG4RcvError, RegexOptions.Compiled);

        // 解析用の正規表現(CoreIsDie)
        private Regex m_SearchReg_CoreIsDie = new Regex(m_LogFormat_CoreIsDie, RegexOptions.Compiled);

        // 解析用の正規表現(TimeOver)
        private Regex m_SearchReg_TimeOver = new Regex(m_LogFormat_TimeOver, RegexOptions.Compiled);

        // 解析用の正規表現(TimeOver時間)
        private Regex m_SearchReg_TimeTimeOver = new Regex(m_LogFormat_TimeTimeOver, RegexOptions.Compiled);

        // LINK_TIMEOVER閾値
        private double m_TimeTimeOverThreshold = 1.0;

        // 解析用の正規表現(CounterIsNoUpdate)
        private Regex m_SearchReg_CounterIsNoUpdate = new Regex(m_LogFormat_CounterIsNoUpdate, RegexOptions.Compiled);

        // 解析用の正規表現(MemInfo)
        private Regex m_SearchReg_MemInfo = new Regex(m_LogFormat_MemInfo, RegexOptions.Compiled);

        // 解析用の正規表現(MemInfo)
        private Regex m_SearchReg_FeeMemInfo = new Regex(m_LogFormat_FeeMemInfo, RegexOptions.Compiled);

        // 解析用の正規表現(MP_ERR_CRC)
        private Regex m_SearchReg_MpErrCrc = new Regex(m_LogFormat_MpErrCrc, RegexOptions.Compiled);

        // 解析用の正規表現(no answer from)
        private Regex m_SearchReg_NoAnswer = new Regex(m_LogFormat_NoAnswer, RegexOptions.Compiled);

        // 解析用の正規表現(ErrorReboot)
        private Regex m_SearchReg_ErrorReboot = new Regex(m_LogFormat_ErrorReboot, RegexOptions.Compiled);

        // 解析用の正規表現(ErrCode: 48.)
        private Regex m_SearchReg_ErrCode48 = new Regex(m_LogFormat_ErrCode48, RegexOptions.Compiled);

        // 解析用の正規表現(ErrCode: 4.)
        private Regex m_SearchReg_ErrCode4 = new Regex(m_LogFormat_ErrCode4, RegexOptions.Compiled);

        // 解析用の正規表現(ErrCode: 29.)
        private Regex m_SearchReg_ErrCode29 = new Regex(m_LogFormat_ErrCode29, RegexOptions.Compiled);

        // 解析用の正規表現(READ CHUNK ERROR)
        private Regex m_SearchReg_ReadChunkError = new Regex(m_LogFormat_ReadChunkError, RegexOptions.Compiled);

        // 解析用の正規表現(thttpd exit done)
        private Regex m_SearchReg_HttpdExitDone = new Regex(m_LogFormat_HttpdExitDone, RegexOptions.Compiled);

        // 解析用の正規表現(HANG)
        private Regex m_SearchReg_Hang = new Regex(m_LogFormat_Hang, RegexOptions.Compiled);

        // 解析用の正規表現(file descriptor over)
        private Regex m_SearchReg_FileDescriptorOver = new Regex(m_LogFormat_FileDescriptorOver, RegexOptions.Compiled);

        // 解析用の正規表現(ldwatch if alive)
        private Regex m_SearchReg_LdwatchIf = new Regex(m_LogFormat_LdwatchIf, RegexOptions.Compiled);

        // 解析用の正規表現(ipc_driver)
        private Regex m_SearchReg_IpcDriver = new Regex(m_LogFormat_IpcDriver, RegexOptions.Compiled);

        // 解析用の正規表現(n3n start)
        private Regex m_SearchReg_n3nStart = new Regex(m_LogFormat_n3nStart, RegexOptions.Compiled);

        // 解析用の正規表現(USER CANCELED)
        private Regex m_SearchReg_N3nCanceled = new Regex(m_LogFormat_N3nCanceled, RegexOptions.Compiled);

        // 解析用の正規表現(MP_ERR_DECORD_EX)
        private Regex m_SearchReg_Mp_Err_Decode_Ex = new Regex(m_LogFormat_Mp_Err_Decode_Ex, RegexOptions.Compiled);

        // 解析用の正規表現(GetBuffer Err)
        private Regex m_SearchReg_Get_Buffer_Err = new Regex(m_LogFormat_Get_Buffer_Err, RegexOptions.Compiled);

        // 解析用の正規表現(SND ERR)
        private Regex m_SearchReg_Snd_Err = new Regex(m_LogFormat_Snd_Err, RegexOptions.Compiled);

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DyingmsgLogInfo()
        {
            // タイムゾーン文字列
            this.TimeZoneValue = string.Empty;
        }

        /// <summary>
        /// 本体ログ情報解析
        /// </summary>
        /// <returns>本体ログ情報</returns>
        public List<LogValue> Analyze(string folder)
        {
            // This list is the shared accumulator for all files. The result is the current log's
            // entries followed by those of each archive in BackupLogFiles order. A file that
            // cannot be read or lacks the header adds nothing, so the list may be empty but is
            // never null.
            List<LogValue> analyzeValues = new List<LogValue>();

            // Base
            string file = folder + @"\" + LogInfoFile;
            // The current log is analyzed first and independently of the archives. If it is
            // missing, AnalyzeFile swallows the error and the archives are still processed.
            AnalyzeFile(file, ref analyzeValues);

            // Archives are tried in array order, with one temp file created per pass.
            for (int i = 0; i < this.BackupLogFiles.Length; i++)
            {
                // Path.GetTempFileName creates an empty, uniquely named file in the temp folder
                // and returns its path, which serves as the target of the extraction.
                string decompFile = Path.GetTempFileName();

                // TgzFile.Extract is given the archive path, the entry name BaseLogInfoFile and
                // the target file. Any return value other than 0 is treated as failure.
                if (TgzFile.Extract(folder + @"\" + this.BackupLogFiles[i], BaseLogInfoFile, decompFile) != 0)
                {
                    // Breaking rather than continuing means that a failure on dyingmsg02.tgz also
                    // skips dyingmsg03.tgz.
                    break;
                }

                // The extracted copy goes through the same AnalyzeFile path as the current log, so
                // it too needs the header on its first line to yield any entries.
                AnalyzeFile(decompFile, ref analyzeValues);

                try
                {
                    // Deletion errors are swallowed, so a temp file that cannot be removed does
                    // not stop the remaining archives or the return of results.
                    File.Delete(decompFile);
                }
                catch
                {
                }

            }

            // Entries from each file keep AnalyzeFile's worker-grouped order, not the order of the
            // lines in the file.
            return analyzeValues;
        }

        /// <summary>
        /// ファイル解析
        /// </summary>
        /// <param name="file">dyingmsg ファイル</param>
        /// <param name="resultValues">解析結果</param>
        private void AnalyzeFile(string file, ref List<LogValue> resultValues)
        {
            // This stays null only if ReadAllLines throws, and then control goes straight to the
            // empty catch, so the file contributes nothing.
            string[] fileBuf = null;

            // Every failure in this method lands in the empty catch, for example a missing file,
            // an empty file where fileBuf[0] throws, or an exception raised inside the parallel
            // loop. Because results are merged only after the loop, such a failure drops all
            // entries from this file while keeping the entries that earlier files already added to
            // resultValues.
            try
            {
                // ファイルの内容取得
                fileBuf = File.ReadAllLines(file);

                // Both values stay empty when the header keyword is present but the full header
                // pattern does not match. Analysis still runs, and CheckLogDate then cannot parse
                // a base date and returns each bare log time instead of a full date.
                string baseDate = string.Empty;
                string baseTime = string.Empty;

                // Each worker gets its own list so that threads never add to the same List, which
                // does not support concurrent writes. The lists are combined only after
                // Parallel.For has returned.
                List<LogValue>[] threadResults = new List<LogValue>[m_analyzeThreadNum];
                for (int i = 0; i < m_analyzeThreadNum; i++)
                {
                    threadResults[i] = new List<LogValue>();
                }

                if (0 <= fileBuf[0].IndexOf(m_LogKeywd_BaseDate))
                {
                    // The keyword alone is enough to keep going. The full pattern must also match
                    // for the date and time to be taken, e.g. a header ending in '< yyyy/mm/dd
                    // 23:59:10 >' gives a base time of 23:59:10.
                    if (m_SearchReg_BaseDate.IsMatch(fileBuf[0]))
                    {
                        Match match = m_SearchReg_BaseDate.Match(fileBuf[0]);

                        baseDate = match.Groups["BaseDate"].Value;
                        baseTime = match.Groups["BaseTime"].Value;
                    }
                }

                else
                {
                    // 出力しない
                    return;
                }

                // Parallel.For blocks until every worker finishes, so threadResults is complete
                // when the merge loop runs. The compiled Regex objects are shared by all workers,
                // which Regex permits because matching does not change its state.
                Parallel.For(0, m_analyzeThreadNum, (threadNo) =>
                {
                    for (int i = threadNo + 1; i < fileBuf.Length; i += m_analyzeThreadNum)
                    {
                        // The else-if chain hands each line to the first keyword it contains, so
                        // the order of the branches decides which pattern handles a line holding
                        // several keywords. A TimeOver line that also contains PRO4 is dropped
                        // without trying any later keyword. A line with none of the keywords is
                        // skipped and never reaches the generic pattern in SearchLog.
                        if (0 <= fileBuf[i].IndexOf(m_LogKeywd_LinkDown))
                        {
                            // 解析
                            SearchLog(m_SearchReg_LinkDown, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
                        }
                        else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_ExtRemove))
                        {
                            // 解析
                            SearchLog(m_SearchReg_ExtRemove, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
                        }
                        else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_SwapHdd))
                        {
                            // 解析
                            SearchLog(m_SearchReg_SwapHdd, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
                        }
                        else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_HalfDuplex1))
                        {
                            // 解析
                            SearchLog(m_SearchReg_HalfDuplex1, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
                        }
                        else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_HalfDuplex2))
                        {
                            // 解析
                            SearchLog(m_SearchReg_HalfDuplex2, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
                        }
                        else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_H264SeqNoError))
                        {
                            // 解析
                            int prevCount = threadResults[threadNo].Count;
                            SearchLog(m_SearchReg_H264SeqNoError, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
                            // SearchLog adds an entry either through the specific pattern or
                            // through the basic pattern, and adds nothing when the line matches
                            // neither; only an entry it added gets the category.
                            if (prevCount < threadResults[threadNo].Count)
                            {
                                // The added entry is always the last one in this worker's list,
                                // since only this worker appends to it. Setting Detail marks the
                                // line as a network error, and the three stream-error branches
                                // below repeat the same tagging.
                                threadResults[threadNo][threadResults[threadNo].Count - 1].Detail = LogDetail.NetworkError;
                            }
                        }
                        else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_H264RcvError))
                        {
                            // 解析
                            int prevCount = threadResults[threadNo].Count;
                            SearchLog(m_SearchReg_H264RcvError, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
                            if (prevCount < threadResults[threadNo].Count)
                            {
                                threadResults[threadNo][threadResults[threadNo].Count - 1].Detail = LogDetail.NetworkError;
                            }
                        }
                        else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_MPEG4SeqNoError))
                        {
                            // 解析
                            int prevCount = threadResults[threadNo].Count;
                            SearchLog(m_SearchReg_MPEG4SeqNoError, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
                            // This is the same count check as above. A line that matches neither
                            // the MPEG4 pattern nor the generic one adds nothing, so an earlier
                            // entry is never retagged by mistake.
                            if (prevCount < threadResults[threadNo].Count)
                            {
                                threadResults[threadNo][threadResults[threadNo].Count - 1].Detail = LogDetail.NetworkError;
                            }
                        }
                        else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_MPEG4RcvError))
                        {
                            // 解析
                            int prevCount = threadResults[threadNo].Count;
                            SearchLog(m_SearchReg_MPEG4RcvError, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
                            if (prevCount < threadResults[threadNo].Count)
                            {
                                threadResults[threadNo][threadResults[threadNo].Count - 1].Detail = LogDetail.NetworkError;
                            }
                        }
                        else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_CoreIsDie))
                        {
                            // 解析
                            SearchLog(m_SearchReg_CoreIsDie, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
                        }
                        else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_TimeOver))
                        {
                            // 除外キーワードを含む場合は解析しない
                            if (0 > fileBuf[i].IndexOf(m_TimeOver_Exception01))
                            {
                                // 解析
                                SearchLog(m_SearchReg_TimeOver, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
                            }
                        }
                        else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_CounterIsNoUpdate))
                        {
                            // 解析
                            SearchLog(m_SearchReg_CounterIsNoUpdate, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
                        }
                        else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_MemInfo))
                        {
                            // 解析
                            SearchLog(m_SearchReg_MemInfo, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
                        }
                        else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_MpErrCrc))
                        {
                            // 解析
                            SearchLog(m_SearchReg_MpErrCrc, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
                        }
                        else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_NoAnswer))
                        {
                            // 解析
                            SearchLog(m_SearchReg_NoAnswer, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
                        }
                        else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_ErrorReboot))
                        {
                            // 解析
                            SearchLog(m_SearchReg_ErrorReboot, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
                        }
                        else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_ErrCode48))
                        {
                            // 解析
                            SearchLog(m_SearchReg_ErrCode48, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
                        }
                        else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_ErrCode4))
                        {
                            // 解析
                            SearchLog(m_SearchReg_ErrCode4, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
                        }
                        else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_ErrCode29))
                        {
                            // 解析
                            SearchLog(m_SearchReg_ErrCode29, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
                        }
                        else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_ReadChunkError))
                        {
                            // 解析
                            SearchLog(m_SearchReg_ReadChunkError, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
                        }
                        else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_HttpdExitDone))
                        {
                            // 解析
                            SearchLog(m_SearchReg_HttpdExitDone, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
                        }
                        else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_Hang))
                        {
                            // 解析
                            SearchLog(m_SearchReg_Hang, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
                        }
                        else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_FileDescriptorOver))
                        {
                            // 解析
                            SearchLog(m_SearchReg_FileDescriptorOver, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
                        }
                        else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_LdwatchIf))
                        {
                            // 解析
                            SearchLog(m_SearchReg_LdwatchIf, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
                        }
                        else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_IpcDriver))
                        {
                            // 解析
                            SearchLog(m_SearchReg_IpcDriver, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
                        }
                        else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_n3nStart))
                        {
                            // 解析
                            int prevCount = threadResults[threadNo].Count;
                            SearchLog(m_SearchReg_n3nStart, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
                            // This reclassifies the entry that was just added, only when SearchLog
                            // added one.
                            if (prevCount < threadResults[threadNo].Count)
                            {
                                // Kind is overwritten after SearchLog has set it to Internal, so
                                // this entry is reported as an n3n event instead of a plain
                                // internal one.
                                threadResults[threadNo][threadResults[threadNo].Count - 1].Kind = LogKind.InternalN3nGet;
                            }
                        }
                        else if
                            (0 <= fileBuf[i].IndexOf(m_LogKeywd_N3nCanceled) &&
                            0 <= fileBuf[i].IndexOf(m_LogKeywd_N3nCanceled_n3n))
                        {
                            // 解析
                            int prevCount = threadResults[threadNo].Count;
                            // This branch needs both the USER CANCELED text and n3n on the same
                            // line. A cancellation line without n3n falls through to the remaining
                            // branches.
                            SearchLog(m_SearchReg_N3nCanceled, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
                            // As in the n3n start branch, only an entry SearchLog added is
                            // reclassified.
                            if (prevCount < threadResults[threadNo].Count)
                            {
                                threadResults[threadNo][threadResults[threadNo].Count - 1].Kind = LogKind.InternalN3nError;
                            }
                        }
                        else if
                            (0 <= fileBuf[i].IndexOf(m_LogKeywd_Mp_Err_Decode_Ex))
                        {
                            // 解析
                            SearchLog(m_SearchReg_Mp_Err_Decode_Ex, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
                        }
                        else if
                            (0 <= fileBuf[i].IndexOf(m_LogKeywd_Get_Buffer_Err))
                        {
                            // 解析
                            SearchLog(m_SearchReg_Get_Buffer_Err, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
                        }
                        else if
                            (0 <= fileBuf[i].IndexOf(m_LogKeywd_Snd_Err))
                        {
                            // 解析
                            SearchLog(m_SearchReg_Snd_Err, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
                        }
                    }
                });

                for (int i = 0; i < m_analyzeThreadNum; i++)
                {
                    resultValues.AddRange(threadResults[i]);
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 解析データから該当ログを抽出する
        /// </summary>
        /// <param name="reg">正規表現</param>
        /// <param name="fileBuf">解析データ</param>
        /// <param name="resultValues">抽出したログ情報</param>
        private void SearchLog(Regex reg, string fileBuf, string baseDate, string baseTime, ref List<LogValue> resultValues)
        {
            // A line is tried first against the keyword's own pattern and only then against the
            // generic time-plus-text pattern. The TimeOver and memory thresholds below apply only
            // on the first path.
            if (reg.IsMatch(fileBuf))
            {
                Match match = reg.Match(fileBuf);

                // The time keeps hours, minutes and seconds. The six-digit fraction after the dot
                // is matched but not captured, so it is lost.
                string logTime = match.Groups["LogTime"].Value;
                // For the specific patterns, LogValue is only the named part of the line, e.g.
                // 'link down reboot !! [eth0]'. Any text between the time and that part is
                // dropped.
                string logValue = match.Groups["LogValue"].Value;

                //TimeOverの場合吐き出し閾値が存在する
                if (0 <= fileBuf.IndexOf(m_LogKeywd_TimeOver))
                {
                    // The threshold test looks at the whole line for TimeOver, so it applies to
                    // any pattern's match whose line contains that word, not only to the TimeOver
                    // branch.
                    try
                    {
                        // For example, a line with '(Time=0.50,' gives 0.50, which is below
                        // m_TimeTimeOverThreshold of 1.0, so the line is dropped. A line with
                        // 'Time=2.30' is kept.
                        Match match2 = m_SearchReg_TimeTimeOver.Match(fileBuf);

                        // If the Time pattern does not match, the group value is empty,
                        // double.Parse throws, and the empty catch lets the line be kept.
                        double tmpTime = double.Parse(match2.Groups["Time"].Value);

                        if (tmpTime < m_TimeTimeOverThreshold)
                        {
                            //保存しない
                            return;
                        }
                    }
                    catch
                    {
                    }
                }
                // MemInfoの場合吐き出し閾値が存在する
                else if (0 <= fileBuf.IndexOf(m_LogKeywd_MemInfo))
                {
                    // An entry is dropped when either free value is 0.0, or when both are at least
                    // m_FeeMemErrorThreshold of 10.0. For example, FREE 15.0MB -> 11.2MB is
                    // dropped, 15.0MB -> 8.5MB is kept because one value fell below 10, and 12.0MB
                    // -> 0.0MB is dropped.
                    try
                    {
                        Match match3 = m_SearchReg_FeeMemInfo.Match(fileBuf);

                        // A parse failure on either value is swallowed, so the entry is kept.
                        double tmpMem1 = double.Parse(match3.Groups["FreeMem1"].Value);
                        double tmpMem2 = double.Parse(match3.Groups["FreeMem2"].Value);

                        //Free MEMが0.0は、吐き出さない
                        if ((0.0 == tmpMem1) || (0.0 == tmpMem2))
                        {
                            //保存しない
                            return;
                        }
                        else
                        {
                            //Free MEMが両方とも閾値以上の場合は、吐き出さない
                            if ((tmpMem1 >= m_FeeMemErrorThreshold) && (tmpMem2 >= m_FeeMemErrorThreshold))
                            {
                                //保存しない
                                return;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                // Every entry starts as LogKind.Internal. The n3n branches in AnalyzeFile
                // overwrite Kind afterwards, and the stream-error branches set Detail.
                LogValue logValueTmp = new LogValue();

                logValueTmp.Kind = LogKind.Internal;
                // Date holds a string: a full date and time when the header parsed, otherwise just
                // the bare time of day.
                logValueTmp.Date = CheckLogDate(baseDate, baseTime, logTime);
                logValueTmp.Value = logValue;

                resultValues.Add(logValueTmp);
            }
            else if (m_SearchReg_Basic.IsMatch(fileBuf))
            {
                // This path is reached when a keyword was found but its own pattern failed. The
                // generic pattern needs only a time with a six-digit fraction and a following
                // space somewhere in the line, and LogValue then holds everything after that
                // space.
                Match match = m_SearchReg_Basic.Match(fileBuf);

                string logTime = match.Groups["LogTime"].Value;
                string logValue = match.Groups["LogValue"].Value;

                LogValue logValueTmp = new LogValue();

                logValueTmp.Kind = LogKind.Internal;
                // This uses the same date correction as the specific path. No threshold applies
                // here, so TimeOver and MEM INFO lines that miss their own pattern are kept
                // whatever their values.
                logValueTmp.Date = CheckLogDate(baseDate, baseTime, logTime);
                logValueTmp.Value = logValue;

                resultValues.Add(logValueTmp);
            }
        }

        /// <summary>
        /// ログの日にちが正しいか判定
        /// </summary>
        /// <param name="baseDate">基準となる日にち</param>
        /// <param name="baseTime">基準となる時間</param>
        /// <param name="logTime">ログの時間</param>
        /// <returns>修正後のログ日にち</returns>
        string CheckLogDate(string baseDate, string baseTime, string logTime)
        {
            // The method starts with the bare time so that any parse failure below returns it
            // unchanged. For example, when baseDate and baseTime are empty, the first string is a
            // single space, which does not parse.
            string returnDate = logTime;

            try
            {
                // This is the header timestamp. The base date is reused for the log line because
                // each line carries only a time of day.
                DateTime time1 = DateTime.Parse(baseDate + " " + baseTime);

                DateTime time2 = DateTime.Parse(baseDate + " " + logTime);

                // ログ発生時刻が1日前の場合は1日前に変更
                if (time1 < time2)
                {
                    // A line timed after the header is taken to come from the previous day. With a
                    // header at 00:10:00, a line at 23:55:00 parses as later on the same date and
                    // is moved back one day, while a line at 00:05:00 stays on the header date.
                    // Only a single wrap across midnight is corrected.
                    time2 = time2.AddDays(-1);
                }

                // The output is year/month/day followed by hours:minutes:seconds on a 24-hour
                // clock.
                returnDate = time2.ToString("yyyy/MM/dd HH:mm:ss");
            }
            catch
            {
            }

            return returnDate;
        }
    }
}
