/*
 * Turns the form's log list and alarm-count list into plain arrays and writes the log array into
 * an Excel worksheet. GetAnalyzeInfoLog briefly checks every log filter, reads the refreshed list
 * into a text grid, then puts the user's filter choices back and refreshes again. OutputExcelLog
 * takes that grid and writes it to the sheet in one block. It removes internal-log rows outside
 * admin mode, then adds an auto-filter and frozen panes on the header row.
 * GetAnalyzeInfoAlarmCount copies the alarm-count list's first two columns, with each row's
 * background colour, into parallel arrays. Each method, when called from a worker thread, re-runs
 * itself on the UI thread through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Ionic.Zip;
using PelleRa.Common;
using Microsoft.Office.Interop.Excel;
using BrireLio.MonitoringInfo.Other;

namespace BrireLio
{
    public partial class MainForm : Form
    {
        #region ログフィルタ処理呼び出し

        /// <summary>
        /// EXCEL出力用パラメータ取得処理
        /// </summary>
        /// <returns></returns>
        private ExcelLogInfo GetAnalyzeInfoLog()
        {
            ExcelLogInfo result = new ExcelLogInfo();

            // The ten filter states are saved first so they can be put back after the export,
            // whatever the export shows.
            bool query_1 = this.chkLogFilter_Boot.Checked;
            bool query_2 = this.chkLogFilter_Error.Checked;
            bool query_3 = this.chkLogFilter_Network.Checked;
            bool query_4 = this.chkLogFilter_Access.Checked;
            bool query_5 = this.chkLogFilter_Event.Checked;
            bool query_6 = this.chkLogFilter_Internal.Checked;
            bool query_7 = this.chkLogFilter_Level_Normal.Checked;
            bool query_8 = this.chkLogFilter_Level_Warning.Checked;
            bool query_9 = this.chkLogFilter_Level_Error.Checked;
            bool query_10 = this.chkLogFilter_Level_Critical.Checked;

            try
            {
                if (this.InvokeRequired)
                {
                    // Re-runs the whole method on the UI thread and returns its result. This
                    // return skips the restore code below on the calling thread, which is fine
                    // because the invoked run restores the filters itself.
                    return (ExcelLogInfo)this.Invoke(new GetAnalyzeInfoLogDelegate(this.GetAnalyzeInfoLog));
                }

                // m_filterSetting stays true while the boxes are being set in bulk and is cleared
                // before the one DispLogInfo call that follows.
                this.m_filterSetting = true;
                this.chkLogFilter_Boot.Checked = true;
                this.chkLogFilter_Error.Checked = true;
                this.chkLogFilter_Network.Checked = true;
                this.chkLogFilter_Access.Checked = true;
                this.chkLogFilter_Event.Checked = true;
                this.chkLogFilter_Internal.Checked = true;

                this.chkLogFilter_Level_Normal.Checked = true;
                this.chkLogFilter_Level_Warning.Checked = true;
                this.chkLogFilter_Level_Error.Checked = true;

                // Setting Critical false and then true makes sure its Checked value really
                // changes, even when it was already true.
                this.chkLogFilter_Level_Critical.Checked = false;
                this.chkLogFilter_Level_Critical.Checked = true;

                this.m_filterSetting = false;

                // Refreshes lvLogInfo so it holds every entry before it is read.
                this.DispLogInfo(false);

                int row_num = this.lvLogInfo.Items.Count;
                // The grid has three lead rows: the time zone, a blank row and the headers. List
                // column 0 is dropped, so 9 list columns give 8 grid columns. For example, 5 list
                // items give an 8 x 8 grid. Indices 0 to 7 are written directly below, so at least
                // 8 grid columns are assumed.
                int row = (3 + row_num);
                int col = this.lvLogInfo.Columns.Count - 1;
                int row_idx;

                result.LogInfos_Text = new string[row, col];

                for (row_idx = 0; row_idx < row; row_idx++)
                {
                    if (row_idx == 0)
                    {
                        result.LogInfos_Text[row_idx, 0] = this.cbTimeZoneList.SelectedItem.ToString();
                        result.LogInfos_Text[row_idx, 1] = string.Empty;
                        result.LogInfos_Text[row_idx, 2] = string.Empty;
                        result.LogInfos_Text[row_idx, 3] = string.Empty;
                        result.LogInfos_Text[row_idx, 4] = string.Empty;
                        result.LogInfos_Text[row_idx, 5] = string.Empty;
                        result.LogInfos_Text[row_idx, 6] = string.Empty;
                        result.LogInfos_Text[row_idx, 7] = string.Empty;
                        // Fills row 1 in the same pass. The loop's own increment then moves on to
                        // row 2, so neither index 1 nor index 2 is skipped.
                        row_idx++;
                        result.LogInfos_Text[row_idx, 0] = string.Empty;
                        result.LogInfos_Text[row_idx, 1] = string.Empty;
                        result.LogInfos_Text[row_idx, 2] = string.Empty;
                        result.LogInfos_Text[row_idx, 3] = string.Empty;
                        result.LogInfos_Text[row_idx, 4] = string.Empty;
                        result.LogInfos_Text[row_idx, 5] = string.Empty;
                        result.LogInfos_Text[row_idx, 6] = string.Empty;
                        result.LogInfos_Text[row_idx, 7] = string.Empty;
                    }
                    else if (row_idx == 2)
                    {
                        // Header text comes from list columns 1 to 8, matching the sub-items
                        // copied for each data row.
                        result.LogInfos_Text[row_idx, 0] = this.lvLogInfo.Columns[1].Text;
                        result.LogInfos_Text[row_idx, 1] = this.lvLogInfo.Columns[2].Text;
                        result.LogInfos_Text[row_idx, 2] = this.lvLogInfo.Columns[3].Text;
                        result.LogInfos_Text[row_idx, 3] = this.lvLogInfo.Columns[4].Text;
                        result.LogInfos_Text[row_idx, 4] = this.lvLogInfo.Columns[5].Text;
                        result.LogInfos_Text[row_idx, 5] = this.lvLogInfo.Columns[6].Text;
                        result.LogInfos_Text[row_idx, 6] = this.lvLogInfo.Columns[7].Text;
                        result.LogInfos_Text[row_idx, 7] = this.lvLogInfo.Columns[8].Text;
                    }
                    else
                    {
                        var lv_index = row_idx - 3;
                        // The leading apostrophe makes Excel keep each value as text instead of
                        // converting it to a number or date.
                        result.LogInfos_Text[row_idx, 0] = "'" + this.lvLogInfo.Items[lv_index].SubItems[1].Text;
                        result.LogInfos_Text[row_idx, 1] = "'" + this.lvLogInfo.Items[lv_index].SubItems[2].Text;
                        result.LogInfos_Text[row_idx, 2] = "'" + this.lvLogInfo.Items[lv_index].SubItems[3].Text;
                        result.LogInfos_Text[row_idx, 3] = "'" + this.lvLogInfo.Items[lv_index].SubItems[4].Text;
                        result.LogInfos_Text[row_idx, 4] = "'" + this.lvLogInfo.Items[lv_index].SubItems[5].Text;
                        result.LogInfos_Text[row_idx, 5] = "'" + this.lvLogInfo.Items[lv_index].SubItems[6].Text;
                        result.LogInfos_Text[row_idx, 6] = "'" + this.lvLogInfo.Items[lv_index].SubItems[7].Text;
                        result.LogInfos_Text[row_idx, 7] = "'" + this.lvLogInfo.Items[lv_index].SubItems[8].Text;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and then execution falls through to the restore, so a partly
                // filled grid can still be returned.
                System.Windows.Forms.MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace);
            }

            this.m_filterSetting = true;
            this.chkLogFilter_Boot.Checked = query_1;
            this.chkLogFilter_Error.Checked = query_2;
            this.chkLogFilter_Network.Checked = query_3;
            this.chkLogFilter_Access.Checked = query_4;
            this.chkLogFilter_Event.Checked = query_5;
            this.chkLogFilter_Internal.Checked = query_6;
            this.chkLogFilter_Level_Normal.Checked = query_7;
            this.chkLogFilter_Level_Warning.Checked = query_8;
            this.chkLogFilter_Level_Error.Checked = query_9;
            // Writing the opposite value first forces a real change of the Critical box before its
            // saved value is written back.
            this.chkLogFilter_Level_Critical.Checked = !query_10;
            this.chkLogFilter_Level_Critical.Checked = query_10;
            this.m_filterSetting = false;

            // Refreshes the list again so it matches the restored filters.
            this.DispLogInfo(false);

            return result;
        }

        /// <summary>
        /// 取得情報EXCEL出力処理
        /// </summary>
        /// <param name="sheet">出力シート</param>
        private void OutputExcelLog(Worksheet sheet)
        {
            // Setting ColumnWidth on a row-1 cell sizes the whole sheet column. Columns 5 and 6
            // take their width from AnalyzeStepNum.
            try
            {
                ((Range)sheet.Cells[1, 1]).ColumnWidth = 5;
                ((Range)sheet.Cells[1, 2]).ColumnWidth = 25;
                ((Range)sheet.Cells[1, 3]).ColumnWidth = 50;
                ((Range)sheet.Cells[1, 4]).ColumnWidth = 50;
                ((Range)sheet.Cells[1, 5]).ColumnWidth = AnalyzeStepNum;
                ((Range)sheet.Cells[1, 6]).ColumnWidth = AnalyzeStepNum;
                ((Range)sheet.Cells[1, 7]).ColumnWidth = 50;
                ((Range)sheet.Cells[1, 8]).ColumnWidth = 50;

                var log_info = this.GetAnalyzeInfoLog();
                int row = log_info.LogInfos_Text.GetLength(0);
                int col = log_info.LogInfos_Text.GetLength(1);
                var del_rows = new List<int>();
                // Skipped rows stay null in this buffer, so they are written as empty rows and
                // then deleted below.
                object[,] data = new object[row, col];

                for (int row_idx = 0; row_idx < row; row_idx++)
                {
                    // Outside admin mode, any row whose fifth column contains the internal-log
                    // kind string is marked for removal.
                    if (!BootModeConfig.IsAdminMode && log_info.LogInfos_Text[row_idx, 4].Contains(DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Kind_Internal)))
                    {
                        // Stored as a 1-based Excel row number. For example, grid row 6 becomes
                        // sheet row 7.
                        del_rows.Add(row_idx + 1);
                        continue;
                    }
                    for (int col_idx = 0; col_idx < col; col_idx++)
                    {
                        data[row_idx, col_idx] = log_info.LogInfos_Text[row_idx, col_idx];
                    }
                }

                // データ一括書き込み
                Range range = sheet.Range[sheet.Cells[1, 1], sheet.Cells[row, col]];
                // One Value2 assignment writes the whole grid in a single call instead of cell by
                // cell.
                range.Value2 = data;

                // 管理者モード以外では内部ログの行を削除する
                if (!BootModeConfig.IsAdminMode && del_rows.Count > 0)
                {
                    // Rows are deleted from the bottom up so earlier deletions don't shift rows
                    // still waiting. With rows 5 and 7 marked, 7 is deleted first. Deleting 5
                    // first would move the old row 7 to row 6.
                    for (int row_idx = del_rows.Count - 1; row_idx >= 0; row_idx--)
                    {
                        // Builds an "n:n" address, which selects the entire sheet row n.
                        var row_info = $"{del_rows[row_idx]}:{del_rows[row_idx]}";
                        Range target_range = sheet.Range[row_info];
                        target_range.Delete(XlDeleteShiftDirection.xlShiftUp);
                    }
                }

                // Sheet row 3 is grid row 2, the header row.
                const int start_write_row = 3;
                sheet.Range[sheet.Cells[start_write_row, 1], sheet.Cells[start_write_row, col]].AutoFilter();

                // ヘッダ部分までフリーズする
                sheet.Cells[start_write_row + 1, 1].EntireRow.Select();
                sheet.Application.ActiveWindow.FreezePanes = true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// 状態アイコンEXCEL出力処理
        /// </summary>
        /// <returns></returns>
        private ExcelAlarmCountInfo GetAnalyzeInfoAlarmCount()
        {
            ExcelAlarmCountInfo result = new ExcelAlarmCountInfo();

            try
            {
                if (this.InvokeRequired)
                {
                    // Re-runs the method on the UI thread when called from another thread.
                    return (ExcelAlarmCountInfo)this.Invoke(new GetAnalyzeInfoAlarmCountDelegate(this.GetAnalyzeInfoAlarmCount));
                }

                int row_num = this.lvAlarmCountInfo.Items.Count;
                // One extra row holds the headers, so 4 list items give 5 rows. Only the first two
                // columns are filled, and any further columns are left null.
                int row = row_num + 1;
                int col = this.lvAlarmCountInfo.Columns.Count;
                int row_idx;

                result.AlarmCountInfos_Text = new string[row, col];
                result.AlarmCountInfos_Color = new Color[row];

                for (row_idx = 0; row_idx < row; row_idx++)
                {
                    if (row_idx == 0)
                    {
                        result.AlarmCountInfos_Text[row_idx, 0] = this.lvAlarmCountInfo.Columns[0].Text;
                        result.AlarmCountInfos_Text[row_idx, 1] = this.lvAlarmCountInfo.Columns[1].Text;
                        // The header row gets white, so every row has a colour entry.
                        result.AlarmCountInfos_Color[row_idx] = Color.White;
                    }
                    else
                    {
                        int target_row_idx = row_idx - 1;
                        result.AlarmCountInfos_Text[row_idx, 0] = this.lvAlarmCountInfo.Items[target_row_idx].SubItems[0].Text;
                        result.AlarmCountInfos_Text[row_idx, 1] = this.lvAlarmCountInfo.Items[target_row_idx].SubItems[1].Text;
                        // Each row takes the background colour of its first cell.
                        result.AlarmCountInfos_Color[row_idx] = this.lvAlarmCountInfo.Items[target_row_idx].SubItems[0].BackColor;
                    }
                }
            }
            catch (Exception ex)
            {
                // After an error, the partly filled result is still returned.
                System.Windows.Forms.MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace);
            }

            return result;
        }
        #endregion ログフィルタ処理呼び出し
    }
}
