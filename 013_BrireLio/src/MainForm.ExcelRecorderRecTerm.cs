/*
 * Exports two Excel worksheets from the main form's data. OutputExcelRecorder gets a text grid and
 * a matching color grid from GetAnalyzeInfoRecorder. It paints qualifying cell backgrounds one
 * cell at a time, then writes all the text in one block. OutputExcelRecTerm gets a header row plus
 * sorted rows taken from the lvRecInfo list view through GetAnalyzeInfoRecTerm, which moves itself
 * onto the UI thread when needed. It formats the date columns as text and writes the grid in one
 * block. Each method catches any exception and shows its message and stack trace in a message box
 * instead of rethrowing.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.CSharp.RuntimeBinder;

namespace BrireLio
{
    /// <summary>
    /// メインフォームクラスです。
    /// </summary>
    public partial class MainForm : Form
    {
        #region メソッド
        #region Excel

        /// <summary>
        /// Excel記録シートの出力を行います。
        /// </summary>
        /// <param name="sheet">記録シート</param>
        private void OutputExcelRecorder(Excel.Worksheet sheet)
        {
            try
            {
                // 各列の横幅設定
                sheet.Cells[1, 1].ColumnWidth = 30;     //①(横No)
                sheet.Cells[1, 2].ColumnWidth = 30;     //②(縦No)
                sheet.Cells[1, 3].ColumnWidth = 30;     //③(時間)
                sheet.Cells[1, 4].ColumnWidth = 30;     //④(記録状態)
                sheet.Cells[1, 5].ColumnWidth = 30;     //⑤(記録経路)
                sheet.Cells[1, 6].ColumnWidth = 30;     //⑥(記録経路詳細)
                sheet.Cells[1, 7].ColumnWidth = 30;     //⑦(ガイド検出エラー)
                sheet.Cells[1, 8].ColumnWidth = 30;     //⑧(ガイド検出エラー詳細)
                sheet.Cells[1, 9].ColumnWidth = 30;     //⑨(備考)

                // 解析情報を取得する
                ExcelRecorderInfo excelRecorderInfo = this.GetAnalyzeInfoRecorder();
                // The grid size comes from TextInfos only; ColorInfos is read with the same
                // indices, so it must be at least as large in both dimensions.
                int textCnt_Row = excelRecorderInfo.TextInfos.GetLength(0);
                int textCnt_Column = excelRecorderInfo.TextInfos.GetLength(1);

                // ●テキスト情報の記録を行う
                object[,] objTextInfos = new object[textCnt_Row, textCnt_Column];
                for (int rIndex = 0; rIndex < textCnt_Row; rIndex++)
                {
                    for (int cIndex = 0; cIndex < textCnt_Column; cIndex++)
                    {
                        objTextInfos[rIndex, cIndex] = excelRecorderInfo.TextInfos[rIndex, cIndex];
                        Color color = excelRecorderInfo.ColorInfos[rIndex, cIndex];
                        // A cell is painted only when its color is not White and each of A, R, G
                        // and B is nonzero. For example, opaque red (A=255, R=255, G=0, B=0) fails
                        // the G check and is left unpainted.
                        if (Color.White != color &&
                            color.A != 0 &&
                            color.R != 0 &&
                            color.G != 0 &&
                            color.B != 0)
                        {
                            // Excel cells are 1-based, so array element [0,0] maps to cell (1,1).
                            int r = rIndex + 1;
                            int c = cIndex + 1;
                            // ToOle converts the .NET Color into the OLE color value that Excel's
                            // Interior.Color expects.
                            sheet.Range[sheet.Cells[r, c], sheet.Cells[r, c]].Interior.Color
                                                                                    = ColorTranslator.ToOle(excelRecorderInfo.ColorInfos[rIndex, cIndex]);
                        }
                    }
                }
                // Assigning an object[,] to a range whose size equals the array's dimensions
                // writes every value in one interop call instead of one call per cell.
                sheet.Range[sheet.Cells[1, 1], sheet.Cells[textCnt_Row, textCnt_Column]].Value2
                                                                                    = objTextInfos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// 録画期間情報を取得します。
        /// </summary>
        /// <returns>録画期間情報</returns>
        private ExcelRecTermInfo GetAnalyzeInfoRecTerm()
        {
            // Created before the try so the catch can still return it. On failure the caller gets
            // whatever was filled so far.
            ExcelRecTermInfo excelRecTermInfo = new ExcelRecTermInfo();
            try
            {
                // ListView must be read on its owning thread. Invoke re-runs this same method on
                // the UI thread and hands its result back to the calling thread.
                if (this.InvokeRequired == true)
                {
                    // 他スレッドからのアクセス時
                    return (ExcelRecTermInfo)this.Invoke(
                            new GetAnalyzeInfoRecTermDelegate(GetAnalyzeInfoRecTerm));
                }
                else
                {
                    int lowCnt = this.lvRecInfo.Items.Count;
                    // One extra row is reserved for the column headers. For example, 3 list items
                    // give 4 rows.
                    int horzLineCnt = 1 + lowCnt;
                    int vertLineCnt = this.lvRecInfo.Columns.Count;

                    // テキスト情報用に行数、列数を指定して初期化を行う
                    excelRecTermInfo.RecTermInfos_Text = new string[horzLineCnt, vertLineCnt];

                    // リスト内の要素をListViewItem型の配列に変換
                    ListViewItem[] recInfos = new ListViewItem[lowCnt];
                    // Items are copied into a separate array so the sort below reorders only the
                    // copy, not the list view itself.
                    for (int index = 0; index < lowCnt; ++index)
                    {
                        recInfos[index] = lvRecInfo.Items[index];
                    }

                    // ソートを実行
                    Array.Sort(recInfos, m_RecInfoListViewItemSorter);

                    for (int rlIndex = 0; rlIndex < horzLineCnt; rlIndex++)
                    {
                        // Row 0 holds the header texts. Only columns 0 to 5 are read, whatever
                        // vertLineCnt is, so the list view needs at least six columns.
                        if (0 == rlIndex)
                        {
                            excelRecTermInfo.RecTermInfos_Text[rlIndex, 0] = lvRecInfo.Columns[0].Text;
                            excelRecTermInfo.RecTermInfos_Text[rlIndex, 1] = lvRecInfo.Columns[1].Text;
                            excelRecTermInfo.RecTermInfos_Text[rlIndex, 2] = lvRecInfo.Columns[2].Text;
                            excelRecTermInfo.RecTermInfos_Text[rlIndex, 3] = lvRecInfo.Columns[3].Text;
                            excelRecTermInfo.RecTermInfos_Text[rlIndex, 4] = lvRecInfo.Columns[4].Text;
                            excelRecTermInfo.RecTermInfos_Text[rlIndex, 5] = lvRecInfo.Columns[5].Text;
                        }
                        else
                        {
                            // Data rows are shifted down by one for the header, so sheet row index
                            // 1 takes sorted item 0. Each item must have at least six subitems.
                            int listIndex = rlIndex -1;
                            excelRecTermInfo.RecTermInfos_Text[rlIndex, 0] = recInfos[listIndex].SubItems[0].Text;
                            excelRecTermInfo.RecTermInfos_Text[rlIndex, 1] = recInfos[listIndex].SubItems[1].Text;
                            excelRecTermInfo.RecTermInfos_Text[rlIndex, 2] = recInfos[listIndex].SubItems[2].Text;
                            excelRecTermInfo.RecTermInfos_Text[rlIndex, 3] = recInfos[listIndex].SubItems[3].Text;
                            excelRecTermInfo.RecTermInfos_Text[rlIndex, 4] = recInfos[listIndex].SubItems[4].Text;
                            excelRecTermInfo.RecTermInfos_Text[rlIndex, 5] = recInfos[listIndex].SubItems[5].Text;
                        }
                    }
                    return excelRecTermInfo;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace);
                return excelRecTermInfo;
            }
        }

        /// <summary>
        /// Excel録画期間シートの出力を行います。
        /// </summary>
        /// <param name="sheet">録画期間シート</param>
        private void OutputExcelRecTerm(Excel.Worksheet sheet)
        {
            try
            {
                // 各列の横幅設定
                sheet.Cells[1, 1].ColumnWidth = 5;     //1列
                // Column widths are set through row-1 cells, but each width applies to the whole
                // column.
                sheet.Cells[1, 2].ColumnWidth = 15;    //2列
                sheet.Cells[1, 3].ColumnWidth = 15;    //3列
                sheet.Cells[1, 4].ColumnWidth = 15;    //4列
                sheet.Cells[1, 5].ColumnWidth = 20;    //5列
                sheet.Cells[1, 6].ColumnWidth = 20;    //6列

                // 解析情報を取得する
                ExcelRecTermInfo excelRecTermInfo = this.GetAnalyzeInfoRecTerm();
                // The row count includes the header row produced by GetAnalyzeInfoRecTerm.
                int textCnt_Row = excelRecTermInfo.RecTermInfos_Text.GetLength(0);
                int textCnt_Column = excelRecTermInfo.RecTermInfos_Text.GetLength(1);

                // 列5,6は日付指定したいため"@"で設定
                sheet.Range[sheet.Cells[2, 5], sheet.Cells[textCnt_Row, 6]].NumberFormat = "@";

                // ●テキスト情報の記録を行う
                object[,] objRecInfos = new object[textCnt_Row, textCnt_Column];
                for (int rIndex = 0; rIndex < textCnt_Row; rIndex++)
                {
                    for (int cIndex = 0; cIndex < textCnt_Column; cIndex++)
                    {
                        // The strings are copied into an object array because the block Value2
                        // assignment below takes an object[,].
                        objRecInfos[rIndex, cIndex] = excelRecTermInfo.RecTermInfos_Text[rIndex, cIndex];
                    }
                }
                // The whole sheet, header included, is written in one call, with element [0,0]
                // landing in cell A1.
                sheet.Range[sheet.Cells[1, 1], sheet.Cells[textCnt_Row, textCnt_Column]].Value2
                                                                                    = objRecInfos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }
        #endregion
        #endregion

    }

}
