/*
 * Writes a smart-text grid into an Excel worksheet, with row 1 treated as the header row. It first
 * sets the column widths, then copies the text array into an object array and colours every
 * non-white row. It then writes all values in one assignment, formats column 3 below the header as
 * date-time, adds an autofilter and freezes the header row. SmartTextInfos_Color is indexed by
 * row, so it needs at least as many entries as the text array has rows. Any exception is reported
 * in a message box, and the method returns normally.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Drawing;
using System.Windows.Forms;
using _Excel = Microsoft.Office.Interop.Excel;

namespace BrireLio {

    /// <summary>
    /// メインフォーム
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public partial class MainForm : Form {


        #region privateメソッド


        /// <summary>
        /// Excel出力(スマートテキスト)
        /// </summary>
        /// 
        /// <param name="sheet">シート</param>
        /// <param name="smartTextInfo">スマートテキスト情報</param>
        /// 
        private void OutputExcelSmartText(_Excel.Worksheet sheet, ExcelSmartTextInfo smartTextInfo) {
            // Column 2's width comes from AnalyzeStepNum, while the other six columns use fixed
            // widths.
            try {

                //=========================
                // シート設定
                //=========================

                // 列幅を設定
                ((Range)sheet.Cells[1, 1]).ColumnWidth = 5;
                ((Range)sheet.Cells[1, 2]).ColumnWidth = AnalyzeStepNum;
                ((Range)sheet.Cells[1, 3]).ColumnWidth = 20;
                ((Range)sheet.Cells[1, 4]).ColumnWidth = 20;
                ((Range)sheet.Cells[1, 5]).ColumnWidth = 20;
                ((Range)sheet.Cells[1, 6]).ColumnWidth = 20;
                ((Range)sheet.Cells[1, 7]).ColumnWidth = 20;


                //=========================
                // セル設定
                //=========================

                // スマートテキストメモリ取得
                int rowNum = smartTextInfo.SmartTextInfos_Text.GetLength(0);
                // The array's dimensions set the written block, so a 3×7 array fills cells A1
                // through G3.
                int colNum = smartTextInfo.SmartTextInfos_Text.GetLength(1);
                object[,] writeValue = new object[rowNum, colNum];

                // スマートテキスト情報設定
                for (int rowIndex = 0; rowIndex < rowNum; rowIndex++) {

                    // 対象行色取得
                    Color targetSmartTextInfosColor = smartTextInfo.SmartTextInfos_Color[rowIndex];

                    // 白色でない場合
                    if (targetSmartTextInfosColor != Color.White) {

                        // 選択対象行
                        int targetRow = rowIndex + 1;

                        // 背景色を設定(行全体)
                        Range cellRange = sheet.Range[sheet.Cells[targetRow, 1], sheet.Cells[targetRow, colNum]];
                        // ToWin32 turns the colour into the integer Excel expects, and the fill
                        // spans columns 1 to colNum of this row only.
                        cellRange.Interior.Color = ColorTranslator.ToWin32(smartTextInfo.SmartTextInfos_Color[rowIndex]);
                    }

                    // 書き込む値を設定
                    for (int columnIndex = 0; columnIndex < colNum; columnIndex++) {
                        // Index [r, c] in the array lands in sheet cell (r+1, c+1).
                        writeValue[rowIndex, columnIndex] = smartTextInfo.SmartTextInfos_Text[rowIndex, columnIndex];
                    }
                }

                // 書き込む値を設定(選択セル全体)
                Range cellWriteRange = sheet.Range[sheet.Cells[1, 1], sheet.Cells[rowNum, colNum]];
                // A single Value2 assignment writes the whole block at once instead of setting
                // each cell separately.
                cellWriteRange.Value2 = writeValue;

                // セル表示形式を設定
                sheet.Range[sheet.Cells[2, 3], sheet.Cells[rowNum, 3]].NumberFormatLocal = "yyyy/mm/dd hh:mm:ss";

                // オートフィルタを設定
                sheet.Range[sheet.Cells[1, 1], sheet.Cells[rowNum, colNum]].AutoFilter();

                // 2行めを選択後、先頭行を固定する
                sheet.Cells[2, 1].EntireRow.Select();
                // FreezePanes freezes everything above the row selected on the previous line, so
                // row 1 stays visible.
                sheet.Application.ActiveWindow.FreezePanes = true;
            }
            catch (Exception ex) {
                // The message and stack trace are shown, and the exception is not rethrown.
                MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        #endregion
    }
}
