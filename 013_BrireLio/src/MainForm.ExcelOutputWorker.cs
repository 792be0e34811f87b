/*
 * Exports log-analysis results to Excel workbooks on a BackgroundWorker. DoWork walks a list of
 * ExcelParam entries; an entry that names a recorder first clears the display, optionally unpacks
 * its archive, re-runs the analysis and redraws, and every entry is then written by SaveExcelFile
 * into a workbook of eleven filled sheets. Progress reports carry the entry index as the
 * percentage and a step number as the user state; ProgressChanged forwards them to
 * m_ExcelProgressForm, and RunWorkerCompleted closes that form. The selection fields
 * m_SelectedLorvivioInfo, m_SelectedLorvivioName and m_SelectedFile are shared with the rest of
 * the form and are put back after the loop. GetAnalyzeInfoSummary gathers form text and per-disk
 * HDD tables, moving itself onto the UI thread when it is called from another thread.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using System.Security.Permissions;
using Excel = Microsoft.Office.Interop.Excel;
using System.ComponentModel;
using System.Diagnostics;
using PelleRa.Common;
using System.Reflection;

namespace BrireLio
{
	/// <summary>LorvivioLog運用支援ツールのフォーム</summary>
	public partial class MainForm : Form
	{
		/// <summary>EXCEL出力ワーカーのDoWorkイベント</summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベント発生引数</param>
		private void ExcelOutputWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			BackgroundWorker worker = (BackgroundWorker)sender;
			// This cast is outside the try below, so a wrong argument type is not shown in a
			// message box; BackgroundWorker hands it to RunWorkerCompleted as e.Error instead.
			List<ExcelParam> paramlist = (List<ExcelParam>)e.Argument;

			// Set once any entry re-analyzes a recorder, so finally knows the display no longer
			// matches the original selection.
			bool dispChange = false;
			// The three selection fields are captured here so finally can restore them, whatever
			// the loop or its callees set them to.
			MonitoringInfo.Recorder selectInfo = this.m_SelectedLorvivioInfo;
			string selectLorvivioName = this.m_SelectedLorvivioName;
			string selectFile = this.m_SelectedFile;
			try
			{
				int paramNo = 0;
				int paramNum = paramlist.Count;
				for (paramNo = 0; paramNo < paramNum; paramNo++)
				{
					// Cancellation is checked only between entries; a workbook already being
					// written is finished first.
					if (worker.CancellationPending)
					{
						// Returning here still runs finally, so the selection is restored on
						// cancel too.
						e.Cancel = true;
						return;
					}

					// An empty SelectRecName exports whatever analysis is currently loaded, which
					// after an earlier entry is that entry's result, not the user's selection.
					if (0 < paramlist[paramNo].SelectRecName.Length)
					{
						dispChange = true;
						this.ClearAllInformation();
						// A row from an archive is unpacked again, as a click on it does.
						if (0 < paramlist[paramNo].ArchiveFile.Length)
						{
							// The test is on the extension including its dot, so ".nts" and any
							// extension containing "nts" take the nts path; all others are
							// unpacked as a folder.
							if (!System.IO.Path.GetExtension(paramlist[paramNo].ArchiveFile).Contains("nts"))
								this.LogsFolderDecryption(paramlist[paramNo].ArchiveFile);
							else
								this.LogsNtsFileDecryption(paramlist[paramNo].ArchiveFile);
						}
						this.SetLogAnalyzeParameters(paramlist[paramNo].SelectRecName, paramlist[paramNo].SelectFile, paramlist[paramNo].DrawSelectFile);
						// The worker and entry index are passed so the analysis can report its own
						// progress steps for this entry.
						this.DoLogAnalyze(paramlist[paramNo].SelectFile, worker, paramNo);
						//詳細画面については直接変更する
						DispAllInformation();
					}

					// AnalyzeStepNum is passed as the base, so sheet progress numbers continue
					// after the analysis steps.
					SaveExcelFile(worker, paramNo, AnalyzeStepNum, paramlist[paramNo].SaveFile, paramlist[paramNo].DrawSelectFile);
				}

				//ダイアログを閉じるため
				worker.ReportProgress(paramlist.Count, 0);
				//ダイアログが閉じる前にEXCELを表示してしまうため、少しウェイトを行う
				Thread.Sleep(1000);

				// Only a single-entry export opens the saved workbook; batches are just saved.
				if (paramNum == 1)
				{
					//対象が１件の時は、エクセルを表示する
					System.Diagnostics.Process.Start(paramlist[0].SaveFile);
				}
			}
			catch (Exception excep)
			{
				// Errors are shown and swallowed here, so RunWorkerCompleted sees no Error for
				// them.
				MessageBox.Show(excep.Message + Environment.NewLine + excep.StackTrace);
			}
			finally
			{
				//元の情報に戻す
				this.m_SelectedLorvivioInfo = selectInfo;
				this.m_SelectedLorvivioName = selectLorvivioName;
				this.m_SelectedFile = selectFile;

				// When a recorder was selected and the display was changed, the original file is
				// analyzed again with no worker (so no progress is reported) and redrawn. When
				// nothing was selected, the display is cleared; when nothing changed, it is left
				// alone.
				if (dispChange && (selectInfo != null))
				{
					//条件が変更している場合はお元に戻す
					this.DoLogAnalyze(this.m_SelectedFile, null, 0);
					//詳細画面については直接変更する
					DispAllInformation();
				}
				else if (selectInfo == null)
				{
					this.ClearAllInformation();
				}
			}
		}

		/// <summary>EXCEL出力ワーカーのイベント</summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベント発生引数</param>
		private void ExcelOutputWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// Skipped when no progress form exists. The cast assumes an int user state, which
			// every ReportProgress call shown here passes.
			if (null != m_ExcelProgressForm)
			{
				m_ExcelProgressForm.UpdateState(e.ProgressPercentage, (int)e.UserState);
			}
		}

		/// <summary>EXCEL出力ワーカーのイベント</summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベント発生引数</param>
		private void ExcelOutputWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Nulling the field lets the next export create a fresh progress form.
			if (null != m_ExcelProgressForm)
			{
				m_ExcelProgressForm.Close();
				m_ExcelProgressForm = null;
			}
		}

		/// <summary>
		/// Creates one Excel instance per call, fills sheets 1 to 11 in fixed order, saves to
		/// excelFile and quits. smartFile is used only by the summary sheet.
		/// </summary>
		private void SaveExcelFile(BackgroundWorker worker, int paramNo, int analyzeStepNum, string excelFile, string smartFile)
		{
			//EXCELプロセス
			Microsoft.Office.Interop.Excel.Application excel = null;
			Workbooks workbooks = null;
			Workbook workbook = null;
			Sheets sheets = null;
			Worksheet worksheetSammary = null;
			Worksheet worksheetRecoder = null;
			Worksheet worksheetRecTerm = null;
			Worksheet worksheetLog = null;
			Worksheet worksheetAlarmCount = null;
			Worksheet worksheetDisk = null;
			Worksheet worksheetSmart = null;
			Worksheet worksheetSmartText = null;
			Worksheet worksheetSmartTextChart = null;
			Worksheet worksheetRaidDown = null;
			Worksheet worksheetLicense = null;

			try
			{
				excel = new Microsoft.Office.Interop.Excel.Application();

				// A new workbook starts with the user's SheetsInNewWorkbook count; adding the
				// difference gives ExcelSheetNum sheets in total, e.g. 3 defaults with
				// ExcelSheetNum 11 adds 8. The indexes 1 to 11 used below need at least 11 sheets.
				int defSheetNum = excel.SheetsInNewWorkbook;
				int addSheetNum = MainForm.ExcelSheetNum - defSheetNum;

				workbooks = excel.Workbooks;
				workbook = workbooks.Add(Missing.Value);

				sheets = workbook.Sheets;
				// The new sheets go after the last default sheet, so numbering stays 1..N from the
				// left.
				sheets.Add(Type.Missing, sheets[defSheetNum], addSheetNum);

				//------------------------
				// 解析結果一覧
				//------------------------
				worksheetSammary = sheets[1];
				worksheetSammary.Select(Type.Missing);
				OutputExcelSummary(worksheetSammary, smartFile);
				worksheetSammary.Name = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Save_Excel_Sheet_Summary);
				// The percentage field carries the entry index, and the state counts up from
				// analyzeStepNum + 1, one step per sheet.
				worker.ReportProgress(paramNo, analyzeStepNum + 1);

				//------------------------
				// レコーダー情報
				//------------------------
				worksheetRecoder = sheets[2];
				worksheetRecoder.Select(Type.Missing);
				OutputExcelRecorder(worksheetRecoder);
				worksheetRecoder.Name = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Save_Excel_Sheet_Recorder);
				worker.ReportProgress(paramNo, analyzeStepNum + 2);

				//------------------------
				// 記録期間
				//------------------------
				worksheetRecTerm = sheets[3];
				worksheetRecTerm.Select(Type.Missing);
				OutputExcelRecTerm(worksheetRecTerm);
				worksheetRecTerm.Name = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Save_Excel_Sheet_RecTerm);
				worker.ReportProgress(paramNo, analyzeStepNum + 3);

				//------------------------
				// ログ
				//------------------------
				worksheetLog = sheets[4];
				worksheetLog.Select(Type.Missing);
				OutputExcelLog(worksheetLog);
				worksheetLog.Name = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Save_Excel_Sheet_Log);
				worker.ReportProgress(paramNo, analyzeStepNum + 4);

				//------------------------
				// アラーム
				//------------------------
				worksheetAlarmCount = sheets[5];
				worksheetAlarmCount.Select(Type.Missing);
				OutputExcelAlarmCount(worksheetAlarmCount);
				worksheetAlarmCount.Name = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Save_Excel_Sheet_AlarmCount);
				worker.ReportProgress(paramNo, analyzeStepNum + 5);

				//------------------------
				// HDDStateListView
				//------------------------
				worksheetDisk = sheets[6];
				worksheetDisk.Select(Type.Missing);
				OutputExcelDisk(worksheetDisk);
				worksheetDisk.Name = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Save_Excel_Sheet_Disk);
				worker.ReportProgress(paramNo, analyzeStepNum + 6);

				//------------------------
				// SMART一覧
				//------------------------
				worksheetSmart = sheets[7];
				worksheetSmart.Select(Type.Missing);
				OutputExcelSmart(worksheetSmart);
				worksheetSmart.Name = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Save_Excel_Sheet_Smart);
				worker.ReportProgress(paramNo, analyzeStepNum + 7);

				//------------------------
				// SMART変動状況
				//------------------------
				ExcelSmartTextInfo smartText = GetAnalyzeInfoSmartText();
				worksheetSmartText = sheets[8];
				worksheetSmartText.Select(Type.Missing);
				OutputExcelSmartText(worksheetSmartText, smartText);
				worksheetSmartText.Name = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Save_Excel_Sheet_SmartText);
				worker.ReportProgress(paramNo, analyzeStepNum + 8);

				//------------------------
				// SMART変動状況（グラフ）
				//------------------------
				worksheetSmartTextChart = sheets[9];
				worksheetSmartTextChart.Select(Type.Missing);
				OutputExcelSmartTextChart(worksheetSmartTextChart, worksheetSmartText, smartText);
				worksheetSmartTextChart.Name = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Save_Excel_Sheet_SmartTextChart);
				worker.ReportProgress(paramNo, analyzeStepNum + 9);

				//------------------------
				// RAID劣化情報
				//------------------------
				worksheetRaidDown = sheets[10];
				worksheetRaidDown.Select(Type.Missing);
				OutputExcelRaidDown(worksheetRaidDown);
				worksheetRaidDown.Name = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Save_Excel_Sheet_RaidDown);
				// The RAID sheet reports analyzeStepNum + AnalyzeStepNum, and the license sheet
				// below reports analyzeStepNum + ExcelSheetNum.
				worker.ReportProgress(paramNo, analyzeStepNum + AnalyzeStepNum);

				//------------------------
				// ライセンス情報
				//------------------------
				worksheetLicense = sheets[11];
				worksheetLicense.Select(Type.Missing);
				OutputExcelLicense(worksheetLicense);
				worksheetLicense.Name = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Save_Excel_Sheet_License);
				worker.ReportProgress(paramNo, analyzeStepNum + ExcelSheetNum);

				//------------------------
				// 保存
				//------------------------
				worksheetSammary.Select(System.Reflection.Missing.Value);

				// Only the file name is given; format and other options are left to Excel's
				// defaults, and xlNoChange keeps the access mode.
				workbook.SaveAs(excelFile,
								Missing.Value,
								Missing.Value,
								Missing.Value,
								Missing.Value,
								Missing.Value,
								XlSaveAsAccessMode.xlNoChange,
								Missing.Value,
								Missing.Value,
								Missing.Value,
								Missing.Value,
								Missing.Value);

				excel.Quit();
				// The final step, analyzeStepNum + ExcelStepNum, marks this entry's workbook as
				// done.
				worker.ReportProgress(paramNo, analyzeStepNum + ExcelStepNum);
			}
			catch (Exception ex)
			{
				// A failure here is shown and swallowed, so DoWork goes on to the next entry.
				MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace);
			}
			finally
			{
				// Every COM reference taken above is released explicitly, children before parents.
				// Otherwise the Excel process can stay alive after Quit. Objects that are not COM objects
				// (the Excel stand-in off Windows) hold nothing to release.
				if (worksheetSammary != null && Marshal.IsComObject(worksheetSammary))
				{
					Marshal.ReleaseComObject(worksheetSammary);
					worksheetSammary = null;
				}
				if (worksheetRecoder != null && Marshal.IsComObject(worksheetRecoder))
				{
					Marshal.ReleaseComObject(worksheetRecoder);
					worksheetRecoder = null;
				}
				if (worksheetRecTerm != null && Marshal.IsComObject(worksheetRecTerm))
				{
					Marshal.ReleaseComObject(worksheetRecTerm);
					worksheetRecTerm = null;
				}
				if (worksheetLog != null && Marshal.IsComObject(worksheetLog))
				{
					Marshal.ReleaseComObject(worksheetLog);
					worksheetLog = null;
				}
				if (worksheetAlarmCount != null && Marshal.IsComObject(worksheetAlarmCount))
				{
					Marshal.ReleaseComObject(worksheetAlarmCount);
					worksheetAlarmCount = null;
				}
				if (worksheetDisk != null && Marshal.IsComObject(worksheetDisk))
				{
					Marshal.ReleaseComObject(worksheetDisk);
					worksheetDisk = null;
				}
				if (worksheetSmart != null && Marshal.IsComObject(worksheetSmart))
				{
					Marshal.ReleaseComObject(worksheetSmart);
					worksheetSmart = null;
				}
				if (worksheetSmartText != null && Marshal.IsComObject(worksheetSmartText))
				{
					Marshal.ReleaseComObject(worksheetSmartText);
					worksheetSmartText = null;
				}
				if (worksheetSmartTextChart != null && Marshal.IsComObject(worksheetSmartTextChart))
				{
					Marshal.ReleaseComObject(worksheetSmartTextChart);
					worksheetSmartTextChart = null;
				}
				if (worksheetRaidDown != null && Marshal.IsComObject(worksheetRaidDown))
				{
					Marshal.ReleaseComObject(worksheetRaidDown);
					worksheetRaidDown = null;
				}
				if (worksheetLicense != null && Marshal.IsComObject(worksheetLicense))
				{
					Marshal.ReleaseComObject(worksheetLicense);
					worksheetLicense = null;
				}
				// After the worksheets, the Sheets collection, workbook, Workbooks collection and
				// application are released in that order.
				if (sheets != null && Marshal.IsComObject(sheets))
				{
					Marshal.ReleaseComObject(sheets);
					sheets = null;
				}
				if (workbook != null && Marshal.IsComObject(workbook))
				{
					Marshal.ReleaseComObject(workbook);
					workbook = null;
				}
				if (workbooks != null && Marshal.IsComObject(workbooks))
				{
					Marshal.ReleaseComObject(workbooks);
					workbooks = null;
				}
				if (excel != null && Marshal.IsComObject(excel))
				{
					Marshal.ReleaseComObject(excel);
					excel = null;
				}
			}
		}

		/// <summary>
		/// Copies the window title, recorder message, detail text and one HDD table per disk group
		/// into an ExcelSummaryInfo.
		/// </summary>
		private ExcelSummaryInfo GetAnalyzeInfoSummary()
        {
			ExcelSummaryInfo info = new ExcelSummaryInfo();
			try
            {
				// Called from the worker thread, the method re-invokes itself on the UI thread and
				// returns that call's result; the info created above is then not used.
				if (this.InvokeRequired)
				{
					return (ExcelSummaryInfo)this.Invoke(new GetAnalyzeInfoSummaryDelegate(GetAnalyzeInfoSummary));
				}

				// 解析一覧画面の項目
				info.AppName = this.Text;
				info.RecInfoTitle = lblRecInfoMessage.Text;

				// 詳細画面の項目
				info.DetailMsg = txtDetail.Text.Replace("\r\n", "\n");
				int hddNum, idx;
				string[,] hddInfo_Text;
				Color[,] hddInfo_Color;
				// m_SelectedLorvivioInfo must be non-null here. Each entry of HddNum is the disk count
				// of one HDD group.
				for (hddNum = ((MonitoringInfo.Recorder)this.m_SelectedLorvivioInfo.GetInstance()).HddNum.Length, idx = 0; idx < hddNum; idx++)
				{
					// Each group table has HddInfoItemNum rows and 1 + disk-count columns, with
					// column 0 holding row headings; e.g. a group of 4 disks gives 5 columns.
					hddInfo_Text = new string[ExcelSummaryInfo.HddInfoItemNum, 1 + ((MonitoringInfo.Recorder)this.m_SelectedLorvivioInfo.GetInstance()).HddNum[idx]];
					hddInfo_Color = new Color[ExcelSummaryInfo.HddInfoItemNum, 1 + ((MonitoringInfo.Recorder)this.m_SelectedLorvivioInfo.GetInstance()).HddNum[idx]];
					// The bound is inclusive because of the extra heading column; column c maps to
					// disk index c - 1 below.
					for (int diskIdx = 0; diskIdx <= ((MonitoringInfo.Recorder)this.m_SelectedLorvivioInfo.GetInstance()).HddNum[idx]; diskIdx++)
					{
						if (diskIdx == 0)
						{
							// Rows 0 to 4 are written, so HddInfoItemNum must be at least 5.
							// Colors in column 0 stay at the default Color.
							hddInfo_Text[0, diskIdx] = "";
							hddInfo_Text[1, diskIdx] = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Temp);
							hddInfo_Text[2, diskIdx] = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_HourMeter); ;
							hddInfo_Text[3, diskIdx] = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_BadSector);
							hddInfo_Text[4, diskIdx] = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_OtherError);
						}
						else
						{
							// The disk label is found by the name lblDisk{group}_{column}, e.g.
							// lblDisk1_3 for group 1, column 3; when none is found, the name cell
							// is empty.
							System.Windows.Forms.Label hddLabel = (System.Windows.Forms.Label)this.FindControlByFieldName(String.Format("lblDisk{0}_{1}", idx, diskIdx));
							if (hddLabel != null)
							{
								hddInfo_Text[0, diskIdx] = hddLabel.Text;
							}
							else
							{
								hddInfo_Text[0, diskIdx] = string.Empty;
							}
							int no = diskIdx - 1;
							hddInfo_Text[1, diskIdx] = GetHddInfoValue(idx, no, HDDINFO_TEMP_KEY);
							hddInfo_Color[1, diskIdx] = GetHddInfoStatus(idx, no, HDDINFO_TEMP_KEY);
							hddInfo_Text[2, diskIdx] = GetHddInfoValue(idx, no, HDDINFO_HOUR_KEY);
							hddInfo_Color[2, diskIdx] = GetHddInfoStatus(idx, no, HDDINFO_HOUR_KEY);
							hddInfo_Text[3, diskIdx] = GetHddInfoValue(idx, no, HDDINFO_BADS_KEY);
							hddInfo_Color[3, diskIdx] = GetHddInfoStatus(idx, no, HDDINFO_BADS_KEY);
							hddInfo_Text[4, diskIdx] = GetHddInfoValue(idx, no, HDDINFO_RERR_KEY);
							hddInfo_Color[4, diskIdx] = GetHddInfoStatus(idx, no, HDDINFO_RERR_KEY);
						}
					}

					// The text and color lists grow in step, one table per group, in group order.
					info.HddInfos_Text.Add(hddInfo_Text);
					info.HddInfos_Color.Add(hddInfo_Color);
				}
			}
			catch (Exception ex)
            {
				// On error, the message is shown and the partly filled info is returned.
				MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace);
			}

			return info;
		}
	}
}
