/*
 * Scans a device dump log for known error and status lines and turns each hit into a LogValue with
 * a full date and time. Analyze builds the log path from a folder and hands it to AnalyzeFile.
 * AnalyzeFile reads every line, assigns each line the date and time of the dump header that
 * governs it, and then splits the remaining lines across parallel workers. Each worker tests
 * keywords in a fixed order and calls SearchLog with the matching pattern. SearchLog extracts the
 * time and message and asks CheckLogDate to attach the header date, moving a time back one day
 * when it would otherwise lie well after the header. Workers write only to their own lists, which
 * are joined after all of them finish.
 */
namespace BrireLio.MonitoringInfo {
	public class CvdumpLogInfo
	{
		private int m_analyzeThreadNum = 3;

		private const string BaseLogInfoFile = "cv_dump.log";

		private const string LogInfoFile = @"..\..\FtpLogs\mntPatch\etc_files\cv_dump.log";

		/// <summary>
		/// The keyword constants are plain substrings tested with IndexOf before any regular
		/// expression runs, so only lines that contain one reach the slower pattern match. The
		/// worker tests them in a fixed order, and the first one found decides the branch; a line
		/// holding two keywords is handled only by the earlier one.
		/// </summary>
		private const string m_LogKeywd_BaseDate = "PRINT DUMP INFORMATION";

		private const string m_LogFormat_BaseDate = @"PRINT DUMP INFORMATION < (?<BaseDate>\d{4}/\d{2}/\d{2}) (?<BaseTime>\d{2}:\d{2}:\d{2}) >";

		private const string m_LogFormat_Basic = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} (?<LogValue>.+)";

		private const string m_LogKeywd_H264SeqNoError = "H264 SEQ-NO ERR";

		private const string m_LogFormat_H264SeqNoError = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue><CAM.+>.+H264 SEQ-NO ERR.+\[\d+\])";

		private const string m_LogKeywd_H264RcvError = "H264 RCV ERR";

		private const string m_LogFormat_H264RcvError = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue><CAM.+>.+H264 RCV ERR.+sz\[.+\])";

		private const string m_LogKeywd_MPEG4SeqNoError = "MPEG4 SEQ-NO ERR";

		private const string m_LogFormat_MPEG4SeqNoError = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue><CAM.+>.+MPEG4 SEQ-NO ERR.+\[\d+\])";

		private const string m_LogKeywd_MPEG4RcvError = "MPEG4 RCV ERR";

		private const string m_LogFormat_MPEG4RcvError = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue><CAM.+>.+MPEG4 RCV ERR.+sz\[.+\])";

		private const string m_LogKeywd_TimeOver = "TimeOver";

		private const string m_LogFormat_TimeOver = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>disk.+TimeOver.+)";

		private const string m_LogFormat_TimeTimeOver = @"disk.+\(Time=(?<Time>\d+.\d+),";

		/// <summary>
		/// A TimeOver line that also contains this text is dropped outright and is not tested
		/// against the keywords that follow.
		/// </summary>
		private const string m_TimeOver_Exception01 = "PRO4";

		private const string m_LogKeywd_ErrCode48 = "ErrCode: 48.";

		private const string m_LogFormat_ErrCode48 = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>ErrCode: 48\.)";

		private const string m_LogKeywd_ErrCode4 = "ErrCode: 4.";

		private const string m_LogFormat_ErrCode4 = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>ErrCode: 4\.)";

		private const string m_LogKeywd_ErrCode29 = "ErrCode: 29.";

		private const string m_LogFormat_ErrCode29 = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>ErrCode: 29\.)";

		private const string m_LogKeywd_ReadChunkError = "READ CHUNK ERROR";

		private const string m_LogFormat_ReadChunkError = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>CAM.+READ CHUNK ERROR.+)";

		private const string m_LogKeywd_HttpdExitDone = "thttpd exit done";

		private const string m_LogFormat_HttpdExitDone = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>thttpd exit done.+)";

		private const string m_LogKeywd_Hang = "HANG !!";

		private const string m_LogFormat_Hang = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>THREAD.+HANG !!.+)";

		private const string m_LogKeywd_FileDescriptorOver = "file descriptor over";

		private const string m_LogFormat_FileDescriptorOver = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>used.+file descriptor over.+)";

		private const string m_LogKeywd_LdwatchIf = "[LDWATCH] I/F";

		private const string m_LogFormat_LdwatchIf = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>I/F\(.+)";

		private const string m_LogKeywd_IpcDriver = "IPC_DRIVER can not initialize";

		private const string m_LogFormat_IpcDriver = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>WATCH.+)";

		private const string m_LogKeywd_ChCtrlV0 = "CHCTRL V0";

		private const string m_LogFormat_ChCtrlV0 = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>CHCTRL V0\(.+)";

		private const string m_LogFormat_ChCtrlVAM = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+CHCTRL (?<Kind>[VAM])\d+ .+(?<Ch01_1>\d{5})/(?<Ch01_2>\d{5}) (?<Ch02_1>\d{5})/(?<Ch02_2>\d{5}) (?<Ch03_1>\d{5})/(?<Ch03_2>\d{5}) (?<Ch04_1>\d{5})/(?<Ch04_2>\d{5}) (?<Ch05_1>\d{5})/(?<Ch05_2>\d{5}) (?<Ch06_1>\d{5})/(?<Ch06_2>\d{5}) (?<Ch07_1>\d{5})/(?<Ch07_2>\d{5}) (?<Ch08_1>\d{5})/(?<Ch08_2>\d{5})";

		private const string m_LogKeywd_RecoverDrv = "RepHDD:";

		/// <summary>
		/// A RepHDD line containing this exact text is skipped, so no recovery entry is produced
		/// for it.
		/// </summary>
		private const string m_LogKeywd_RecoverDrv_Expect = "[Err:255 Rcover:255]";

		private const string m_LogFormat_RecoverDrv = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>Unit:.+HDD\[Err:.+ Rcover:.+\])";

		private const string m_LogKeywd_Recover = "Recover:";

		private const string m_LogFormat_Recover = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>Recover:[0-9]+)";

		private const string m_LogFormat_RaidRecover = @"(?<Unit>Unit:\d+).+RepHDD:(?<Hdd>\d+).+Recover:(?<Percent>\d+)";

		private const string m_LogKeywd_TimerPeriodicMsecMaxOver = "TimerPeriodic MSEC_MAX_OVER";

		private const string m_LogFormat_TimerPeriodicMsecMaxOver = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>\[CHCTRL\].+)";

		private const string m_LogKeywd_n3nStart = "n3n start";

		private const string m_LogFormat_n3nStart = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>\<OPEN\> n3n start !!).+";

		private const string m_LogKeywd_N3nCanceled = "USER CANCELED!! filename=";

		/// <summary>
		/// A cancel line counts only when both this text and the cancel keyword appear in the same
		/// line.
		/// </summary>
		private const string m_LogKeywd_N3nCanceled_n3n = "n3n";

		private const string m_LogFormat_N3nCanceled = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>USER CANCELED!!).+";

		private const string m_LogKeywd_Mp_Err_Decode_Ex = "MP_ERR_DECORD_EX(CH)";

		private const string m_LogFormat_Mp_Err_Decode_Ex = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>MP_ERR_DECORD_EX.+)";

		private const string m_LogKeywd_Get_Buffer_Err = "GetBuffer Err";

		private const string m_LogFormat_Get_Buffer_Err = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>GetBuffer Err)";

		private const string m_LogKeywd_Snd_Err = "HoldVdecCtrl : SND ERR: queue=10";

		private const string m_LogFormat_Snd_Err = @"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>HoldVdecCtrl : SND ERR: queue=10)";

		/// <summary>
		/// Each pattern below is compiled once per instance and read by all workers. Unless noted,
		/// each captures LogTime as HH:mm:ss (the six fractional digits are matched but dropped)
		/// and LogValue as the message text that SearchLog stores. The greedy .+ before LogValue
		/// makes the capture start at the last place where the message can begin.
		/// </summary>
		private System.Text.RegularExpressions.Regex m_SearchReg_BaseDate = new System.Text.RegularExpressions.Regex(@"PRINT DUMP INFORMATION < (?<BaseDate>\d{4}/\d{2}/\d{2}) (?<BaseTime>\d{2}:\d{2}:\d{2}) >", System.Text.RegularExpressions.RegexOptions.Compiled);

		/// <summary>
		/// Fallback for SearchLog: any line with a timestamp followed by a space matches, and
		/// everything after that space becomes the stored message.
		/// </summary>
		private System.Text.RegularExpressions.Regex m_SearchReg_Basic = new System.Text.RegularExpressions.Regex(@"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} (?<LogValue>.+)", System.Text.RegularExpressions.RegexOptions.Compiled);

		private System.Text.RegularExpressions.Regex m_SearchReg_H264SeqNoError = new System.Text.RegularExpressions.Regex(@"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue><CAM.+>.+H264 SEQ-NO ERR.+\[\d+\])", System.Text.RegularExpressions.RegexOptions.Compiled);

		private System.Text.RegularExpressions.Regex m_SearchReg_H264RcvError = new System.Text.RegularExpressions.Regex(@"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue><CAM.+>.+H264 RCV ERR.+sz\[.+\])", System.Text.RegularExpressions.RegexOptions.Compiled);

		private System.Text.RegularExpressions.Regex m_SearchReg_MPEG4SeqNoError = new System.Text.RegularExpressions.Regex(@"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue><CAM.+>.+MPEG4 SEQ-NO ERR.+\[\d+\])", System.Text.RegularExpressions.RegexOptions.Compiled);

		private System.Text.RegularExpressions.Regex m_SearchReg_MPEG4RcvError = new System.Text.RegularExpressions.Regex(@"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue><CAM.+>.+MPEG4 RCV ERR.+sz\[.+\])", System.Text.RegularExpressions.RegexOptions.Compiled);

		private System.Text.RegularExpressions.Regex m_SearchReg_TimeOver = new System.Text.RegularExpressions.Regex(@"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>disk.+TimeOver.+)", System.Text.RegularExpressions.RegexOptions.Compiled);

		/// <summary>
		/// Pulls the Time value out of a disk TimeOver line for the threshold test in SearchLog.
		/// The character between the two digit runs may be any character.
		/// </summary>
		private System.Text.RegularExpressions.Regex m_SearchReg_TimeTimeOver = new System.Text.RegularExpressions.Regex(@"disk.+\(Time=(?<Time>\d+.\d+),", System.Text.RegularExpressions.RegexOptions.Compiled);

		/// <summary>
		/// TimeOver lines whose Time is below this value produce no entry, while equal or larger
		/// ones are kept. For example, 0.8 is dropped and 1.0 is kept.
		/// </summary>
		private double m_TimeTimeOverThreshold = 1.0;

		private System.Text.RegularExpressions.Regex m_SearchReg_ErrCode48 = new System.Text.RegularExpressions.Regex(@"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>ErrCode: 48\.)", System.Text.RegularExpressions.RegexOptions.Compiled);

		private System.Text.RegularExpressions.Regex m_SearchReg_ErrCode4 = new System.Text.RegularExpressions.Regex(@"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>ErrCode: 4\.)", System.Text.RegularExpressions.RegexOptions.Compiled);

		private System.Text.RegularExpressions.Regex m_SearchReg_ErrCode29 = new System.Text.RegularExpressions.Regex(@"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>ErrCode: 29\.)", System.Text.RegularExpressions.RegexOptions.Compiled);

		private System.Text.RegularExpressions.Regex m_SearchReg_ReadChunkError = new System.Text.RegularExpressions.Regex(@"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>CAM.+READ CHUNK ERROR.+)", System.Text.RegularExpressions.RegexOptions.Compiled);

		private System.Text.RegularExpressions.Regex m_SearchReg_HttpdExitDone = new System.Text.RegularExpressions.Regex(@"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>thttpd exit done.+)", System.Text.RegularExpressions.RegexOptions.Compiled);

		private System.Text.RegularExpressions.Regex m_SearchReg_Hang = new System.Text.RegularExpressions.Regex(@"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>THREAD.+HANG !!.+)", System.Text.RegularExpressions.RegexOptions.Compiled);

		private System.Text.RegularExpressions.Regex m_SearchReg_FileDescriptorOver = new System.Text.RegularExpressions.Regex(@"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>used.+file descriptor over.+)", System.Text.RegularExpressions.RegexOptions.Compiled);

		private System.Text.RegularExpressions.Regex m_SearchReg_LdwatchIf = new System.Text.RegularExpressions.Regex(@"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>I/F\(.+)", System.Text.RegularExpressions.RegexOptions.Compiled);

		private System.Text.RegularExpressions.Regex m_SearchReg_IpcDriver = new System.Text.RegularExpressions.Regex(@"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>WATCH.+)", System.Text.RegularExpressions.RegexOptions.Compiled);

		private System.Text.RegularExpressions.Regex m_SearchReg_ChCtrlV0 = new System.Text.RegularExpressions.Regex(@"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>CHCTRL V0\(.+)", System.Text.RegularExpressions.RegexOptions.Compiled);

		/// <summary>
		/// Matches one channel-control line with a kind letter V, A or M and eight pairs of
		/// five-digit values. Only the first value of each pair decides whether the channel is
		/// counted.
		/// </summary>
		private System.Text.RegularExpressions.Regex m_SearchReg_ChCtrlVAM = new System.Text.RegularExpressions.Regex(@"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+CHCTRL (?<Kind>[VAM])\d+ .+(?<Ch01_1>\d{5})/(?<Ch01_2>\d{5}) (?<Ch02_1>\d{5})/(?<Ch02_2>\d{5}) (?<Ch03_1>\d{5})/(?<Ch03_2>\d{5}) (?<Ch04_1>\d{5})/(?<Ch04_2>\d{5}) (?<Ch05_1>\d{5})/(?<Ch05_2>\d{5}) (?<Ch06_1>\d{5})/(?<Ch06_2>\d{5}) (?<Ch07_1>\d{5})/(?<Ch07_2>\d{5}) (?<Ch08_1>\d{5})/(?<Ch08_2>\d{5})", System.Text.RegularExpressions.RegexOptions.Compiled);

		private System.Text.RegularExpressions.Regex m_SearchReg_RecoverDrv = new System.Text.RegularExpressions.Regex(@"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>Unit:.+HDD\[Err:.+ Rcover:.+\])", System.Text.RegularExpressions.RegexOptions.Compiled);

		private System.Text.RegularExpressions.Regex m_SearchReg_Recover = new System.Text.RegularExpressions.Regex(@"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>Recover:[0-9]+)", System.Text.RegularExpressions.RegexOptions.Compiled);

		/// <summary>
		/// Applied to the RAID entry text joined with a later Recover line. Unit keeps its label,
		/// while Hdd and Percent capture digits only.
		/// </summary>
		private System.Text.RegularExpressions.Regex m_SearchReg_RaidRecover = new System.Text.RegularExpressions.Regex(@"(?<Unit>Unit:\d+).+RepHDD:(?<Hdd>\d+).+Recover:(?<Percent>\d+)", System.Text.RegularExpressions.RegexOptions.Compiled);

		private System.Text.RegularExpressions.Regex m_SearchReg_TimerPeriodicMsecMaxOver = new System.Text.RegularExpressions.Regex(@"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>\[CHCTRL\].+)", System.Text.RegularExpressions.RegexOptions.Compiled);

		private System.Text.RegularExpressions.Regex m_SearchReg_n3nStart = new System.Text.RegularExpressions.Regex(@"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>\<OPEN\> n3n start !!).+", System.Text.RegularExpressions.RegexOptions.Compiled);

		private System.Text.RegularExpressions.Regex m_SearchReg_N3nCanceled = new System.Text.RegularExpressions.Regex(@"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>USER CANCELED!!).+", System.Text.RegularExpressions.RegexOptions.Compiled);

		private System.Text.RegularExpressions.Regex m_SearchReg_Mp_Err_Decode_Ex = new System.Text.RegularExpressions.Regex(@"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>MP_ERR_DECORD_EX.+)", System.Text.RegularExpressions.RegexOptions.Compiled);

		private System.Text.RegularExpressions.Regex m_SearchReg_Get_Buffer_Err = new System.Text.RegularExpressions.Regex(@"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>GetBuffer Err)", System.Text.RegularExpressions.RegexOptions.Compiled);

		private System.Text.RegularExpressions.Regex m_SearchReg_Snd_Err = new System.Text.RegularExpressions.Regex(@"(?<LogTime>\d{2}:\d{2}:\d{2})\.\d{6} .+(?<LogValue>HoldVdecCtrl : SND ERR: queue=10)", System.Text.RegularExpressions.RegexOptions.Compiled);

		public string TimeZoneValue { get; set; }

		public System.DateTime DateTimeOfTimeZoneLog { get; set; }

		public CvdumpLogInfo()
		{
			TimeZoneValue = string.Empty;
		}

		/// <summary>
		/// Returns an empty list when the file cannot be read or its first line has no dump header,
		/// because AnalyzeFile swallows every exception and returns early in that case.
		/// </summary>
		public System.Collections.Generic.List<LogValue> Analyze(string folder)
		{
			System.Collections.Generic.List<LogValue> resultValues = new System.Collections.Generic.List<LogValue>();

			// ログファイル
			string logInfoFile = folder + @"\..\..\FtpLogs\mntPatch\etc_files\cv_dump.log";

			// 各ファイル解析
			AnalyzeFile(logInfoFile, ref resultValues);

			return resultValues;
		}

		/// <summary>
		/// ログファイル解析
		/// </summary>
		/// <param name="file">ログファイル</param>
		/// <param name="resultValues">解析結果</param>
		private void AnalyzeFile(string file, ref System.Collections.Generic.List<LogValue> resultValues)
		{
			// Any exception inside the region is caught below and leaves resultValues unchanged.
			// This includes a missing file, or an empty file where fileBuf[0] does not exist.
			string[] fileBuf = null;
			int threadIdx;
			System.Text.RegularExpressions.Match rm;

			#region ログ解析
			try
			{
				// The whole file is held in memory and only read, never changed, by the workers.
				fileBuf = System.IO.File.ReadAllLines(file);
				string dumpDate = string.Empty;
				string dumpTime = string.Empty;
				// Each worker gets its own list, so no two workers ever add to the same list and
				// no locking is needed. The lists are merged in worker order at the end.
				System.Collections.Generic.List<LogValue>[] threadResults = new System.Collections.Generic.List<LogValue>[this.m_analyzeThreadNum];

				for (threadIdx = 0; threadIdx < this.m_analyzeThreadNum; threadIdx++)
				{
					threadResults[threadIdx] = new System.Collections.Generic.List<LogValue>();

				}
				// The first line must contain the header keyword, or the method returns with
				// nothing added. If that line contains the keyword but fails the full pattern,
				// dumpDate stays empty and later lines are skipped until one fully matches the
				// header pattern.
				if (0 <= fileBuf[0].IndexOf(m_LogKeywd_BaseDate))
				{
					if (this.m_SearchReg_BaseDate.IsMatch(fileBuf[0]))
					{
						// 正規表現に合致する場合
						rm = this.m_SearchReg_BaseDate.Match(fileBuf[0]);
						dumpDate = rm.Groups["BaseDate"].Value;
						dumpTime = rm.Groups["BaseTime"].Value;
					}
				}
				else
				{
					return;
				}

				// Each line's base date and time come from the nearest header at or above it.
				string[] lineBaseDate = new string[fileBuf.Length];
				string[] lineBaseTime = new string[fileBuf.Length];
				// Runs sequentially before the workers start. A worker sees only every third line,
				// so without this pass it could not know which header governs a line. Each later
				// header replaces the base for all lines below it.
				for (int k = 0; k < fileBuf.Length; k++)
				{
					if (0 <= fileBuf[k].IndexOf(m_LogKeywd_BaseDate) && this.m_SearchReg_BaseDate.IsMatch(fileBuf[k]))
					{
						rm = this.m_SearchReg_BaseDate.Match(fileBuf[k]);
						dumpDate = rm.Groups["BaseDate"].Value;
						dumpTime = rm.Groups["BaseTime"].Value;
					}
					lineBaseDate[k] = dumpDate;
					lineBaseTime[k] = dumpTime;
				}

				System.Threading.Tasks.Parallel.For(0, this.m_analyzeThreadNum, threadNo =>
				{
					for (int i = threadNo + 1; i < fileBuf.Length; i += this.m_analyzeThreadNum)
					{
						string baseDate = lineBaseDate[i];
						string baseTime = lineBaseTime[i];
						// Lines with no base date yet are skipped, because CheckLogDate could not
						// build a date for them.
						if (0 < baseDate.Length || 0 <= fileBuf[i].IndexOf(m_LogKeywd_BaseDate))
						{
							// A header line adds no entry; the lines after it take its date and
							// time from lineBaseDate/lineBaseTime, filled before the workers start.
							if (0 <= fileBuf[i].IndexOf(m_LogKeywd_BaseDate))
							{
								if (this.m_SearchReg_BaseDate.IsMatch(fileBuf[i]))
								{
									// 正規表現に合致する場合
									System.Text.RegularExpressions.Match m = this.m_SearchReg_BaseDate.Match(fileBuf[i]);
									baseDate = m.Groups["BaseDate"].Value;
									baseTime = m.Groups["BaseTime"].Value;
								}
							}
							else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_H264SeqNoError))
							{
								// SearchLog may add nothing, so the count is compared before and
								// after to tag only an entry this line created.
								int prevCount = threadResults[threadNo].Count;
								this.SearchLog(this.m_SearchReg_H264SeqNoError, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
								if (prevCount < threadResults[threadNo].Count)
									threadResults[threadNo][threadResults[threadNo].Count - 1].Detail = LogDetail.NetworkError;
							}
							else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_H264RcvError))
							{
								int prevCount = threadResults[threadNo].Count;
								this.SearchLog(this.m_SearchReg_H264RcvError, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
								if (prevCount < threadResults[threadNo].Count)
									threadResults[threadNo][threadResults[threadNo].Count - 1].Detail = LogDetail.NetworkError;
							}
							else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_MPEG4SeqNoError))
							{
								int prevCount = threadResults[threadNo].Count;
								this.SearchLog(this.m_SearchReg_MPEG4SeqNoError, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
								if (prevCount < threadResults[threadNo].Count)
									threadResults[threadNo][threadResults[threadNo].Count - 1].Detail = LogDetail.NetworkError;
							}
							else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_MPEG4RcvError))
							{
								int prevCount = threadResults[threadNo].Count;
								this.SearchLog(this.m_SearchReg_MPEG4RcvError, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
								if (prevCount < threadResults[threadNo].Count)
									threadResults[threadNo][threadResults[threadNo].Count - 1].Detail = LogDetail.NetworkError;
							}
							else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_TimeOver))
							{
								if (0 > fileBuf[i].IndexOf(m_TimeOver_Exception01))
								{
									this.SearchLog(this.m_SearchReg_TimeOver, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
								}
							}
							else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_ErrCode48))
							{
								this.SearchLog(this.m_SearchReg_ErrCode48, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
							}
							else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_ErrCode4))
							{
								this.SearchLog(this.m_SearchReg_ErrCode4, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
							}
							else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_ErrCode29))
							{
								this.SearchLog(this.m_SearchReg_ErrCode29, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
							}
							else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_ReadChunkError))
							{
								this.SearchLog(this.m_SearchReg_ReadChunkError, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
							}
							else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_HttpdExitDone))
							{
								this.SearchLog(this.m_SearchReg_HttpdExitDone, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
							}
							else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_Hang))
							{
								this.SearchLog(this.m_SearchReg_Hang, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
							}
							else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_FileDescriptorOver))
							{
								this.SearchLog(this.m_SearchReg_FileDescriptorOver, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
							}
							else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_LdwatchIf))
							{
								this.SearchLog(this.m_SearchReg_LdwatchIf, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
							}
							else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_IpcDriver))
							{
								this.SearchLog(this.m_SearchReg_IpcDriver, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
							}
							else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_ChCtrlV0))
							{
								// Counts, per kind letter, how many channels have a nonzero first
								// value across a run of consecutive channel-control lines starting
								// at this one.
								string logTime = "";
								int vVal = 0;
								int aVal = 0;
								int mVal = 0;

								// The scan stops at the end of the file or at the first line that
								// does not match the full channel pattern. If this line itself
								// does not match, no entry is made. Lines inside the run are still
								// handled separately by whichever worker owns them.
								for (int chCtrlLogScanIdx = i; chCtrlLogScanIdx < fileBuf.Length; chCtrlLogScanIdx++)
								{
									if (!this.m_SearchReg_ChCtrlVAM.IsMatch(fileBuf[chCtrlLogScanIdx]))
									{
										// 正規表現に合致しない場合
										break;
									}

									System.Text.RegularExpressions.Match m = this.m_SearchReg_ChCtrlVAM.Match(fileBuf[chCtrlLogScanIdx]);

									// Example: a V line whose eight first values are 00012, 00000,
									// 00003 and then five 00000 adds 2 to vVal.
									for (int chIdx = 0; chIdx < 8; chIdx++)
									{
										// logTime is taken from the first matching line of the
										// run, which is this line.
										if (logTime.Length == 0)
										{
											logTime = m.Groups["LogTime"].Value;
										}

										string groupKeyName1 = "Ch" + string.Format("{0:D2}_1", chIdx + 1);
										string groupKeyName2 = "Ch" + string.Format("{0:D2}_2", chIdx + 1);

										string ch1Value = m.Groups[groupKeyName1].Value;
										string ch2Value = m.Groups[groupKeyName2].Value;

										// Only the exact text 00000 counts as an idle channel.
										if (!ch1Value.Equals("00000"))
										{
											string kind = m.Groups["Kind"].Value;

											if ("V".Equals(kind))
											{
												vVal++;
											}
											else if ("A".Equals(kind))
											{
												aVal++;
											}
											else if ("M".Equals(kind))
											{
												mVal++;
											}
										}
									}
								}

								if (0 < logTime.Length)
								{
									// ここまで到達すれば値は取れてる.(最終行まで読み込んじゃってるかも)
									LogValue lv = new LogValue();
									lv.Kind = LogKind.InternalRecCh;
									lv.Date = this.CheckLogDate(baseDate, baseTime, logTime);
									// Example: counts of V 5, A 2 and M 0 give Total:7 / V:5, A:2,
									// M:0.
									lv.Value = $"Total:{vVal + aVal + mVal} / V:{vVal}, A:{aVal}, M:{mVal}";
									threadResults[threadNo].Add(lv);
								}
							}
							else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_RecoverDrv))
							{
								if (0 > fileBuf[i].IndexOf(m_LogKeywd_RecoverDrv_Expect))
								{
									int prevCount = threadResults[threadNo].Count;
									// If the RAID pattern fails, SearchLog still adds an entry
									// through its basic fallback. In that case the Kind change and
									// the forward scan run on that plain text.
									this.SearchLog(this.m_SearchReg_RecoverDrv, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
									if (prevCount < threadResults[threadNo].Count)
										threadResults[threadNo][threadResults[threadNo].Count - 1].Kind = LogKind.InternalRaidRecover;

									// The scan runs only when an entry was added and looks at
									// lines after this one, whichever worker owns them. It ends at
									// the first line containing Recover:, whether or not that line
									// yields a usable value, so at most one later line is used.
									for (int j = i + 1; prevCount < threadResults[threadNo].Count && j < fileBuf.Length; j++)
									{
										if (0 <= fileBuf[j].IndexOf(m_LogKeywd_Recover))
										{
											System.Collections.Generic.List<LogValue> result = new System.Collections.Generic.List<LogValue>();

											// A separate list keeps this lookup from adding an
											// extra entry to the worker's results.
											this.SearchLog(this.m_SearchReg_Recover, fileBuf[j], baseDate, baseTime, ref result);

											if (0 < result.Count)
											{
												// Example: Unit:1 RepHDD:2 HDD[Err:0 Rcover:1]
												// joined with Recover:40 matches the RAID pattern,
												// and the value becomes Unit:1 Hdd:3 -> 40%.
												string raidRecoverValue = threadResults[threadNo][threadResults[threadNo].Count - 1].Value + " " + result[0].Value;

												if (this.m_SearchReg_RaidRecover.IsMatch(raidRecoverValue))
												{
													System.Text.RegularExpressions.Match raidRecoverMatch = this.m_SearchReg_RaidRecover.Match(raidRecoverValue);
													string unit = raidRecoverMatch.Groups["Unit"].Value;
													string hdd = raidRecoverMatch.Groups["Hdd"].Value;
													string percent = raidRecoverMatch.Groups["Percent"].Value;
													int nHddNo = 0;

													int.TryParse(hdd, out nHddNo);

													// The logged HDD number is raised by one before
													// display, so RepHDD:0 is shown as Hdd:1. If the
													// number does not parse, TryParse leaves 0, which is
													// also shown as Hdd:1.
													nHddNo++;

													threadResults[threadNo][threadResults[threadNo].Count - 1].Value = unit + " Hdd:" + nHddNo + " -> " + percent + "%";

													break;
												}

												// When the joined text does not match, the entry
												// keeps its value unchanged.
												break;
											}

											break;
										}
									}
								}
							}
							else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_TimerPeriodicMsecMaxOver))
							{
								// Same count check as the network errors, but here the entry's
								// Kind is replaced instead of its Detail.
								int prevCount = threadResults[threadNo].Count;
								this.SearchLog(this.m_SearchReg_TimerPeriodicMsecMaxOver, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
								if (prevCount < threadResults[threadNo].Count)
									threadResults[threadNo][threadResults[threadNo].Count - 1].Kind = LogKind.InternalMsecMaxOver;
							}
							else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_n3nStart))
							{
								int prevCount = threadResults[threadNo].Count;
								this.SearchLog(this.m_SearchReg_n3nStart, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
								if (prevCount < threadResults[threadNo].Count)
									threadResults[threadNo][threadResults[threadNo].Count - 1].Kind = LogKind.InternalN3nGet;
							}
							else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_N3nCanceled) &&
									   0 <= fileBuf[i].IndexOf(m_LogKeywd_N3nCanceled_n3n))
							{
								int prevCount = threadResults[threadNo].Count;
								this.SearchLog(this.m_SearchReg_N3nCanceled, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
								if (prevCount < threadResults[threadNo].Count)
									threadResults[threadNo][threadResults[threadNo].Count - 1].Kind = LogKind.InternalN3nError;
							}
							else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_Mp_Err_Decode_Ex))
							{
								this.SearchLog(this.m_SearchReg_Mp_Err_Decode_Ex, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
							}
							else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_Get_Buffer_Err))
							{
								this.SearchLog(this.m_SearchReg_Get_Buffer_Err, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
							}
							else if (0 <= fileBuf[i].IndexOf(m_LogKeywd_Snd_Err))
							{
								this.SearchLog(this.m_SearchReg_Snd_Err, fileBuf[i], baseDate, baseTime, ref threadResults[threadNo]);
							}
						}
					}
				});

				// Results follow worker order, not file order: all entries from worker 0's lines
				// come first, then those from worker 1 and worker 2. Entries are not sorted by
				// line or time here.
				for (threadIdx = 0; threadIdx < this.m_analyzeThreadNum; threadIdx++)
				{
					resultValues.AddRange(threadResults[threadIdx]);
				}
			}
			catch (System.Exception) { }
			#endregion
		}


		/// <summary>
		// ログ解析
		/// </summary>
		/// <param name="reg">正規表現</param>
		/// <param name="fileBuf">ログ行</param>
		/// <param name="resultValues">解析結果</param>
		private void SearchLog(System.Text.RegularExpressions.Regex reg, string fileBuf, string baseDate, string baseTime,ref System.Collections.Generic.List<LogValue> resultValues)
		{
			// Adds at most one entry. The given pattern is tried first, then the basic timestamp
			// pattern, so a line that contains a keyword but has another shape is still recorded
			// with its whole message. If neither matches, nothing is added, which is why callers
			// compare list counts.
			if (reg.IsMatch(fileBuf))
			{
				// 正規表現に合致する場合
				System.Text.RegularExpressions.Match m = reg.Match(fileBuf);
				string logTime = m.Groups["LogTime"].Value;
				string logValues = m.Groups["LogValue"].Value;

				// Only lines containing TimeOver are filtered by duration. If the Time value is
				// missing or does not parse, the exception is swallowed and the entry is still
				// added.
				if (0 <= fileBuf.IndexOf(m_LogKeywd_TimeOver))
				{
					try
					{
						System.Text.RegularExpressions.Match time = this.m_SearchReg_TimeTimeOver.Match(fileBuf);
						double t = double.Parse(time.Groups["Time"].Value);

						if (t < this.m_TimeTimeOverThreshold)
						{
							return;
						}
					}
					catch
					{
					}
				}

				LogValue lv = new LogValue();
				lv.Kind = LogKind.Internal;
				lv.Date = this.CheckLogDate(baseDate, baseTime, logTime);
				lv.Value = logValues;
				resultValues.Add(lv);
			}
			else if (this.m_SearchReg_Basic.IsMatch(fileBuf))
			{
				// Fallback entries also use Kind Internal, and callers may still overwrite their
				// Kind or Detail afterwards.
				System.Text.RegularExpressions.Match preM = this.m_SearchReg_Basic.Match(fileBuf);
				string preLogTime = preM.Groups["LogTime"].Value;
				string preLogValues = preM.Groups["LogValue"].Value;
				LogValue lv = new LogValue();
				lv.Kind = LogKind.Internal;
				lv.Date = this.CheckLogDate(baseDate, baseTime, preLogTime);
				lv.Value = preLogValues;
				resultValues.Add(lv);
			}
		}

		/// <summary>
		// 時刻00:00:00をまたいだかチェックし、時刻補正
		/// </summary>
		/// <param name="logTime">時刻文字列</param>
		private string CheckLogDate(string baseDate, string baseTime, string logTime)
		{
			// If either parse fails, for example with an empty base date, the raw HH:mm:ss text is
			// returned unchanged.
			string ret = logTime;

			try
			{
				System.DateTime target = System.DateTime.Parse(baseDate + " " + baseTime);
				System.DateTime check = System.DateTime.Parse(baseDate + " " + logTime);

				// A log time up to ten minutes after the header keeps the header's date, and any
				// time earlier than the header also keeps it. A time more than ten minutes after
				// the header is treated as belonging to the previous day. Example: with a header
				// at 00:05:00, a line at 23:58:00 lies 23 h 53 min after the header, so one day is
				// subtracted; a line at 00:12:00 is 7 minutes after and stays.
				if (target < check)
				{
					System.TimeSpan ts = check - target;

					// 10分以上の差
					if (10 < ts.TotalMinutes)
					{
						check = check.AddDays(-1);
					}
				}

				// A time exactly 10 minutes after the header is not over the limit and keeps the
				// header's date. The result combines date and 24-hour time in a single string.
				ret = check.ToString("yyyy/MM/dd HH:mm:ss");
			}
			catch { }

			return ret;
		}
	}
}
