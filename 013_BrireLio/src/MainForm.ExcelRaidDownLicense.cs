/*
 * Copies two list views on the main form into Excel worksheets and sets up the file list view. For
 * each tab, a Get method builds string arrays from the list view's header and rows, using Invoke
 * to run itself on the UI thread when needed. The matching Output method copies those strings into
 * an object array and writes them to the sheet in one assignment. For RaidDown it also shades
 * coloured rows, adds an autofilter and freezes the header row. Every step shows an exception in a
 * message box instead of rethrowing it, so callers always continue.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Security;
using System.Diagnostics;

namespace BrireLio
{
    /// <summary>
    /// メインフォームクラス
    /// </summary>
    public partial class MainForm : Form
    {
        #region メンバ関数　Outputタブ　Excel出力関連関数

        #region メンバ関数　Excel出力関連関数　RaidDownタブ
        /// <summary>
        /// RaidDownタブin情報からExcel出力用のConfiger情報を作る
        /// </summary>
        /// <returns>Excel出力用RaidDown情報</returns>
        private ExcelRaidDownInfo GetAnalyzeInfoRaidDown()
        {
            // Created before the try so the catch path still has an object to return, filled as
            // far as the loop got.
            ExcelRaidDownInfo excelRaidDownInfoData = new ExcelRaidDownInfo();

            try
            {
                // The list view must be read on the UI thread; from another thread, Invoke runs
                // this same method there and its result is passed back as the return value.
                if (InvokeRequired == true)
                {
                    return (ExcelRaidDownInfo)this.Invoke(new GetAnalyzeInfoRaidDownDelegate(GetAnalyzeInfoRaidDown));
                }

                // 行数：１項目 + 見出し１行
                Int32 lvRaidDownLineCount = this.lvRaidDownInfo.Items.Count;
                // Row 0 holds the column headers, so 4 list items give 5 rows.
                Int32 iRow = 1 + lvRaidDownLineCount;

                // 列数：lvRaidDownInfoの列数
                Int32 iLine = this.lvRaidDownInfo.Columns.Count;

                // Excelシートへ書き込むデータオブジェクト作成
                excelRaidDownInfoData.RaidDownInfos_Text = new String[iRow, iLine];
                // Holds one colour per row; OutputExcelRaidDown uses it to choose which sheet rows
                // get a fill.
                excelRaidDownInfoData.RaidDownInfos_Color = new Color[iRow];

                for (Int32 iRowLoopCnt = 0; iRowLoopCnt < iRow; iRowLoopCnt++)
                {
                    // Exactly six columns (indices 0 to 5) are copied, so the view needs at least
                    // six columns; any further columns stay null. Every cell starts with an
                    // apostrophe so Excel keeps it as text rather than converting number-like or
                    // date-like values.
                    if (iRowLoopCnt == 0)
                    {
                        // columnヘッダ項目
                        excelRaidDownInfoData.RaidDownInfos_Text[iRowLoopCnt, 0] = "'" + this.lvRaidDownInfo.Columns[0].Text;
                        excelRaidDownInfoData.RaidDownInfos_Text[iRowLoopCnt, 1] = "'" + this.lvRaidDownInfo.Columns[1].Text;
                        excelRaidDownInfoData.RaidDownInfos_Text[iRowLoopCnt, 2] = "'" + this.lvRaidDownInfo.Columns[2].Text;
                        excelRaidDownInfoData.RaidDownInfos_Text[iRowLoopCnt, 3] = "'" + this.lvRaidDownInfo.Columns[3].Text;
                        excelRaidDownInfoData.RaidDownInfos_Text[iRowLoopCnt, 4] = "'" + this.lvRaidDownInfo.Columns[4].Text;
                        excelRaidDownInfoData.RaidDownInfos_Text[iRowLoopCnt, 5] = "'" + this.lvRaidDownInfo.Columns[5].Text;

                        // The header row is marked white, and the output step fills only rows that
                        // are not white, so the header gets no fill.
                        excelRaidDownInfoData.RaidDownInfos_Color[iRowLoopCnt] = Color.White;
                    }
                    else
                    {
                        // 内容
                        Int32 iLvItemIndex = iRowLoopCnt - 1;  // EXCEL：行・列の先頭ｲﾝﾃﾞｯｸｽは１なので注意。ORANGE：0インデックス。
                        // Array row r comes from list item r-1; for example, array row 1 is item 0
                        // and lands on sheet row 2.
                        excelRaidDownInfoData.RaidDownInfos_Text[iRowLoopCnt, 0] = "'" + this.lvRaidDownInfo.Items[iLvItemIndex].SubItems[0].Text;
                        excelRaidDownInfoData.RaidDownInfos_Text[iRowLoopCnt, 1] = "'" + this.lvRaidDownInfo.Items[iLvItemIndex].SubItems[1].Text;
                        excelRaidDownInfoData.RaidDownInfos_Text[iRowLoopCnt, 2] = "'" + this.lvRaidDownInfo.Items[iLvItemIndex].SubItems[2].Text;
                        excelRaidDownInfoData.RaidDownInfos_Text[iRowLoopCnt, 3] = "'" + this.lvRaidDownInfo.Items[iLvItemIndex].SubItems[3].Text;
                        excelRaidDownInfoData.RaidDownInfos_Text[iRowLoopCnt, 4] = "'" + this.lvRaidDownInfo.Items[iLvItemIndex].SubItems[4].Text;
                        excelRaidDownInfoData.RaidDownInfos_Text[iRowLoopCnt, 5] = "'" + this.lvRaidDownInfo.Items[iLvItemIndex].SubItems[5].Text;

                        // The item's background colour is carried over; white items end up
                        // unfilled, the same as the header.
                        excelRaidDownInfoData.RaidDownInfos_Color[iRowLoopCnt] = this.lvRaidDownInfo.Items[iLvItemIndex].BackColor;
                    }
                }
            }
            catch (Exception exc)
            {
                // The error is only shown, and the partly filled object below is still returned.
                MessageBox.Show(exc.Message + Environment.NewLine + exc.StackTrace);
            }
            return excelRaidDownInfoData;
        }

        /// <summary>
        /// RaidDownタブの情報をExcel出力
        /// </summary>
        /// <param name="sheet">出力指定シート</param>
        private void OutputExcelRaidDown(Microsoft.Office.Interop.Excel.Worksheet sheet)
        {
            #region ローカル定数
            // Excel column widths are measured in characters: columns 1 to 4 get 10, column 5 gets
            // a literal 15 and column 6 gets 60.
            const int ANALYZE_STRING_COLUMN_WIDTH = 10;
            const int ANALYZE_STRING_COLUMN_WIDTH_LAST = 60;
            #endregion

            try
            {
                Microsoft.Office.Interop.Excel.Range range; // 出力ワークシート

                // Safe to call from any thread, because the Get method moves itself onto the UI
                // thread.
                ExcelRaidDownInfo excelRaidDownInfoData = GetAnalyzeInfoRaidDown();

                // カラムの列幅を調整
                ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[1, 1]).ColumnWidth = ANALYZE_STRING_COLUMN_WIDTH;
                ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[1, 2]).ColumnWidth = ANALYZE_STRING_COLUMN_WIDTH;
                ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[1, 3]).ColumnWidth = ANALYZE_STRING_COLUMN_WIDTH;
                ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[1, 4]).ColumnWidth = ANALYZE_STRING_COLUMN_WIDTH;
                ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[1, 5]).ColumnWidth = 15;
                ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[1, 6]).ColumnWidth = ANALYZE_STRING_COLUMN_WIDTH_LAST;

                // 最大行列
                Int32 iMaxRow = excelRaidDownInfoData.RaidDownInfos_Text.GetLength(0);
                // Row count includes the header row, so it equals the number of sheet rows
                // written.
                Int32 iMaxLine = excelRaidDownInfoData.RaidDownInfos_Text.GetLength(1);

                // object型の2次元配列へ詰め替える
                Object[,] Analyze_String = new Object[iMaxRow, iMaxLine];

                for (Int32 i = 0; i < iMaxRow; i++)
                {
                    // Array index i maps to sheet row i+1 because Excel cells are 1-based; the
                    // fill covers columns 1 to iMaxLine of that row.
                    if (Color.White != excelRaidDownInfoData.RaidDownInfos_Color[i])
                    {
                        Int32 iTempRow = i + 1;
                        range = sheet.Range[sheet.Cells[iTempRow, 1], sheet.Cells[iTempRow, iMaxLine]];
                        // ToWin32 turns the .NET colour into the Win32 RGB integer that
                        // Interior.Color accepts.
                        range.Interior.Color = ColorTranslator.ToWin32(excelRaidDownInfoData.RaidDownInfos_Color[i]);
                    }
                    for (Int32 j = 0; j < iMaxLine; j++)
                    {
                        // Value2 accepts a two-dimensional object array, so the strings are copied
                        // into one and written in a single call instead of cell by cell.
                        Analyze_String[i, j] = excelRaidDownInfoData.RaidDownInfos_Text[i, j];
                    }
                }

                // 値を設定
                range = sheet.Range[sheet.Cells[1, 1], sheet.Cells[iMaxRow, iMaxLine]];
                // The block starts at A1. Next, an autofilter is set on columns 2 to 3 over all
                // rows. Selecting row 2 and turning on FreezePanes keeps row 1 fixed, but only in
                // the application's active window.
                range.Value2 = Analyze_String;

                // オートフィルター、2～3列目にオートフィルタをセットする
                sheet.Range[sheet.Cells[1, 2], sheet.Cells[iMaxRow, 3]].AutoFilter();

                //ペインの固定
                // 2行目を選択
                sheet.Cells[2, 1].EntireRow.Select();
                //ウィンドウ枠の固定
                sheet.Application.ActiveWindow.FreezePanes = true;
            }
            catch (Exception e)
            {
                // Any failure, including one from the Get step, ends here, and the sheet keeps
                // whatever was written before it.
                MessageBox.Show(e.Message + Environment.NewLine + e.StackTrace);
            }

        }
        #endregion

        #region メンバ関数　Excel出力関連関数　LicenseInfoタブ
        /// <summary>
        /// LicenseInfoタブin情報からExcel出力用のConfiger情報を作る
        /// </summary>
        /// <returns>Excel出力用License情報</returns>
        private ExcelLicenseInfo GetAnalyzeInfoLicense()
        {
            // Created outside the try so the catch path can still return it.
            ExcelLicenseInfo excelLicenseInfoData = new ExcelLicenseInfo();

            try
            {
                // Same thread handling as the RaidDown version: from another thread, Invoke runs
                // this method on the UI thread and returns its result.
                if (InvokeRequired == true)
                {
                    return (ExcelLicenseInfo)this.Invoke(new GetAnalyzeInfoLicenseDelegate(GetAnalyzeInfoLicense));
                }

                // 行数：１項目 + 見出し１行
                Int32 lvLicenseLineCount = this.lvLicenseInfo.Items.Count;
                // One header row plus one row per item; an empty view gives a 1-row array that
                // holds only the headers.
                Int32 iRow = 1 + lvLicenseLineCount;

                // 列数：lvLicenseInfoの列数
                Int32 iLine = this.lvLicenseInfo.Columns.Count;

                // Excelシートへ書き込むデータオブジェクト作成
                excelLicenseInfoData.LicenseInfos_Text = new String[iRow, iLine];

                // Unlike RaidDown, no colour array is built, so the License sheet gets no row
                // fills.
                for (Int32 iRowLoopCnt = 0; iRowLoopCnt < iRow; iRowLoopCnt++)
                {
                    if (iRowLoopCnt == 0)
                    {
                        // columnヘッダ項目
                        excelLicenseInfoData.LicenseInfos_Text[iRowLoopCnt, 0] = "'" + this.lvLicenseInfo.Columns[0].Text;
                        // Only columns 0 and 1 are copied, so the view needs at least two; each
                        // cell starts with an apostrophe so Excel stores it as text.
                        excelLicenseInfoData.LicenseInfos_Text[iRowLoopCnt, 1] = "'" + this.lvLicenseInfo.Columns[1].Text;
                    }
                    else
                    {
                        // 内容
                        Int32 iLvItemIndex = iRowLoopCnt - 1;  // EXCEL：行・列の先頭ｲﾝﾃﾞｯｸｽは１なので注意。ORANGE：0インデックス。
                        // Array row r comes from list item r-1, with row 0 reserved for the
                        // headers.
                        excelLicenseInfoData.LicenseInfos_Text[iRowLoopCnt, 0] = "'" + this.lvLicenseInfo.Items[iLvItemIndex].SubItems[0].Text;
                        excelLicenseInfoData.LicenseInfos_Text[iRowLoopCnt, 1] = "'" + this.lvLicenseInfo.Items[iLvItemIndex].SubItems[1].Text;
                    }
                }
            }
            catch (Exception exc)
            {
                // The error is only shown, and the caller receives the object as filled so far.
                MessageBox.Show(exc.Message + Environment.NewLine + exc.StackTrace);
            }
            return excelLicenseInfoData;
        }

        /// <summary>
        /// LicenseInfoタブの情報をExcel出力
        /// </summary>
        /// <param name="sheet">出力指定シート</param>
        private void OutputExcelLicense(Microsoft.Office.Interop.Excel.Worksheet sheet)
        {
            // Widths are set first and are in Excel character units: 50 for column 1 and 30 for
            // column 2.
            try
            {
                //カラムの列幅を調整
                ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[1, 1]).ColumnWidth = 50;
                ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[1, 2]).ColumnWidth = 30;

                Microsoft.Office.Interop.Excel.Range range; // 出力ワークシート

                // Runs on the UI thread when needed, through the Invoke in the Get method.
                ExcelLicenseInfo excelLicenseInfoData = GetAnalyzeInfoLicense();

                // 最大行列
                Int32 iMaxRow = excelLicenseInfoData.LicenseInfos_Text.GetLength(0);
                // Dimensions come from the string array, so the sheet range matches the header
                // plus item rows exactly.
                Int32 iMaxLine = excelLicenseInfoData.LicenseInfos_Text.GetLength(1);

                // object型の2次元配列へ詰め替える
                Object[,] Analyze_String = new Object[iMaxRow, iMaxLine];

                // Copies into an object array so the whole block can be written with one Value2
                // assignment.
                for (Int32 i = 0; i < iMaxRow; i++)
                {
                    for (Int32 j = 0; j < iMaxLine; j++)
                    {
                        Analyze_String[i, j] = excelLicenseInfoData.LicenseInfos_Text[i, j];
                    }
                }

                // 値を設定
                range = sheet.Range[sheet.Cells[1, 1], sheet.Cells[iMaxRow, iMaxLine]];
                // The block starts at A1; this sheet gets no filter and no frozen panes.
                range.Value2 = Analyze_String;
            }
            catch (Exception e)
            {
                // The exception is shown but not rethrown, so the caller goes on.
                MessageBox.Show(e.Message + Environment.NewLine + e.StackTrace);
            }
        }
        #endregion
        #endregion

        #region メンバ関数　ファイル一覧関連パーツ
        /// <summary>
        /// ファイル一覧ビュー初期化
        /// </summary>
        private void InitFileListView()
        {
            // Each label and the list use the font held in m_selectedFont; the texts come from
            // DspString lookups by code.
            this.lblFileListMessage.Font = this.m_selectedFont;
            this.lblFileListMessage.Text = PelleRa.Common.DisplayStringInfo.Instance.DspString(PelleRa.Common.DisplayStringInfoCode.IDS_FileList_Message);
            this.lblFileListCaution.Font = this.m_selectedFont;
            this.lblFileListCaution.Text = PelleRa.Common.DisplayStringInfo.Instance.DspString(PelleRa.Common.DisplayStringInfoCode.IDS_FileList_Caution);

            this.lvSmartFile.Font = this.m_selectedFont;
            // Clear removes both items and columns, which is why all five columns are added again
            // below.
            this.lvSmartFile.Clear();
            // The stored selection refers to the list just emptied, so it is reset here as well.
            this.m_SelectedLorvivioInfo = null;
            this.m_SelectedLorvivioName = string.Empty;
            this.m_SelectedFile = string.Empty;
            this.lvSmartFile.FullRowSelect = true;
            // Ascending sorting is combined with the custom comparer assigned below, which sets
            // the item order.
            this.lvSmartFile.Sorting = SortOrder.Ascending;
            this.lvSmartFile.View = View.Details;

            ColumnHeader ch1;
            ColumnHeader ch2;
            ColumnHeader ch3;
            ColumnHeader ch4;
            ColumnHeader ch5;
            ch1 = new ColumnHeader();
            ch1.Text = PelleRa.Common.DisplayStringInfo.Instance.DspString(PelleRa.Common.DisplayStringInfoCode.IDS_FileList_Header_Recorder);
            ch1.Width = 210;
            ch2 = new ColumnHeader();
            ch2.Text = PelleRa.Common.DisplayStringInfo.Instance.DspString(PelleRa.Common.DisplayStringInfoCode.IDS_FileList_Header_TimeStamp);
            ch2.Width = 150;
            ch3 = new ColumnHeader();
            ch3.Text = PelleRa.Common.DisplayStringInfo.Instance.DspString(PelleRa.Common.DisplayStringInfoCode.IDS_FileList_Header_File);
            // The third and fourth columns have width 0, so they exist but are hidden; the visible
            // file column is the fifth, at 1200.
            ch3.Width = 0;
            ch4 = new ColumnHeader();
            ch4.Text = PelleRa.Common.DisplayStringInfo.Instance.DspString(PelleRa.Common.DisplayStringInfoCode.IDS_FileList_Header_File);
            ch4.Width = 0;
            ch5 = new ColumnHeader();
            ch5.Text = PelleRa.Common.DisplayStringInfo.Instance.DspString(PelleRa.Common.DisplayStringInfoCode.IDS_FileList_Header_File);
            ch5.Width = 1200;
            ColumnHeader[] colHeaderAll = { ch1, ch2, ch3, ch4, ch5 };
            this.lvSmartFile.Columns.AddRange(colHeaderAll);
            // Once assigned to ListViewItemSorter, this comparer decides the item order; the same
            // instance is kept in the field.
            this.m_FileListViewItemSorter = new FileListViewItemCompare();
            this.lvSmartFile.ListViewItemSorter = this.m_FileListViewItemSorter;

            // 操作説明初期化
            this.lblOperationNoteMessageAnalyze.Font = this.m_selectedFont;
            // All three operation-note labels show the same text, looked up by one code.
            this.lblOperationNoteMessageAnalyze.Text = PelleRa.Common.DisplayStringInfo.Instance.DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Operation_Note_Message);
            this.lblOperationNoteMessageSmart.Font = this.m_selectedFont;
            this.lblOperationNoteMessageSmart.Text = PelleRa.Common.DisplayStringInfo.Instance.DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Operation_Note_Message);
            this.lblOperationNoteMessageSmartTimeline.Font = this.m_selectedFont;
            this.lblOperationNoteMessageSmartTimeline.Text = PelleRa.Common.DisplayStringInfo.Instance.DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Operation_Note_Message);
        }
        #endregion
    }
}
