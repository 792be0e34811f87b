/*
 * Two steps of an Excel export for the main form. One writes a prepared text grid into a
 * worksheet: it sets column widths, fills each non-white row with its background colour, writes
 * all values in one range assignment, adds an autofilter and freezes the first row. The other
 * builds a text grid from the smart text list view. That grid has a header row, list-item rows
 * with their colours, blank separator rows whose 1-based sheet rows are recorded, and fixed values
 * from column 26 onward. It runs on the UI thread and temporarily clears the markup-only toggle
 * while it reads.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Excel = Microsoft.Office.Interop.Excel;

namespace BrireLio
{
    public partial class MainForm : Form
    {
        private void OutputExcelSmart(Excel.Worksheet sheet)
        {
            // Setting ColumnWidth through a row-1 cell sizes the whole column, so only columns 1
            // to 4 are widened here.
            try
            {
                ((Excel.Range)sheet.Cells[1, 1]).ColumnWidth = 5;
                ((Excel.Range)sheet.Cells[1, 2]).ColumnWidth = AnalyzeStepNum;
                ((Excel.Range)sheet.Cells[1, 3]).ColumnWidth = AnalyzeStepNum;
                ((Excel.Range)sheet.Cells[1, 4]).ColumnWidth = 70;

                // 情報領域
                Excel.Range range;
                ExcelSmartInfo excelInfos = GetAnalyzeInfoSmart();
                // The grid's dimensions size both the staging array and the sheet range, so
                // SmartInfos_Color must hold at least one entry per row.
                int strsLength0 = excelInfos.SmartInfos_Text.GetLength(0);
                int strsLength1 = excelInfos.SmartInfos_Text.GetLength(1);
                object[,] rangeString = new object[strsLength0, strsLength1];

                for (int idxRow = 0; idxRow < strsLength0; idxRow++)
                {
                    Color clr = excelInfos.SmartInfos_Color[idxRow];
                    // White rows keep the sheet's default fill instead of being painted
                    // explicitly.
                    if (Color.White != excelInfos.SmartInfos_Color[idxRow])
                    {
                        // Array rows start at 0 and Excel rows start at 1, so array row 0 goes to
                        // sheet row 1.
                        int iiidxRow = idxRow + 1;
                        range = (Excel.Range)sheet.Range[sheet.Cells[iiidxRow, 1], sheet.Cells[iiidxRow, strsLength1]];
                        // ToWin32 turns the Color into the integer form that Interior.Color
                        // accepts.
                        range.Interior.Color = ColorTranslator.ToWin32(excelInfos.SmartInfos_Color[idxRow]);
                    }

                    for (int idxCol = 0; idxCol < strsLength1; idxCol++)
                    {
                        rangeString[idxRow, idxCol] = excelInfos.SmartInfos_Text[idxRow, idxCol];
                    }
                }

                // 書き込み
                range = (Excel.Range)sheet.Range[sheet.Cells[1, 1], sheet.Cells[strsLength0, strsLength1]];
                // One Value2 assignment writes the whole grid in a single COM call instead of one
                // call per cell.
                range.Value2 = rangeString;

                // オートフィルタを設定
                sheet.Range[sheet.Cells[1, 1], sheet.Cells[strsLength0, strsLength1]].AutoFilter();

                // Selecting row 2 and then freezing panes keeps everything above it, here row 1,
                // fixed while scrolling.
                sheet.Cells[2, 1].EntireRow.Select();
                sheet.Application.ActiveWindow.FreezePanes = true;
            }
            catch (System.Exception Ex)
            {
                // Failures are only shown to the user, and the method returns normally with the
                // sheet partly written.
                MessageBox.Show(Ex.Message + Environment.NewLine + Ex.StackTrace);
            }
        }

        /// <summary>
        /// Returns the grid built so far even after an exception. Row 0 holds the first seven
        /// column headers, and row n holds list item n-1.
        /// </summary>
        private ExcelSmartTextInfo GetAnalyzeInfoSmartText()
        {
            ExcelSmartTextInfo excelInfos = new ExcelSmartTextInfo();
            bool chk = false;

            try
            {
                // When called from another thread, the call is marshalled to the UI thread and its
                // result returned. chk stays false on the calling thread, so the finally block
                // does nothing there.
                if (this.InvokeRequired)
                {
                    return (ExcelSmartTextInfo)this.Invoke(new GetAnalyzeInfoSmartTextDelegate(GetAnalyzeInfoSmartText));
                }

                // The toggle is switched off and the view redisplayed before anything is read. The
                // finally block turns it back on and redisplays again, even on failure.
                chk = toolStripMarkupOnly_SmartTextView.Checked;
                if (chk)
                {
                    toolStripMarkupOnly_SmartTextView.Checked = false;
                    DispSmartTextInfo(false);
                }

                // 情報領域
                excelInfos.ListColumn = this.lvSmartTextInfo.Items.Count;
                int rowMax = excelInfos.ListColumn;
                // One extra row for the header, so 5 list items give 6 grid rows.
                int infoRowMax = 1 + rowMax;
                int designLifeStartCol = 26;
                int extraColNum = 50;
                // Columns 0 to 6 are read from the list view, so it needs at least seven columns.
                // The 50 extra columns keep index 26+9=35 in range.
                int infoColMax = lvSmartTextInfo.Columns.Count + extraColNum;
                excelInfos.SmartTextInfos_Text = new string[infoRowMax, infoColMax];
                excelInfos.SmartTextInfos_Color = new Color[infoRowMax];
                for (int infoRow = 0; infoRow < infoRowMax; infoRow++)
                {
                    if (0 == infoRow)
                    {
                        excelInfos.SmartTextInfos_Text[infoRow, 0] = lvSmartTextInfo.Columns[0].Text;
                        excelInfos.SmartTextInfos_Text[infoRow, 1] = lvSmartTextInfo.Columns[1].Text;
                        excelInfos.SmartTextInfos_Text[infoRow, 2] = lvSmartTextInfo.Columns[2].Text;
                        excelInfos.SmartTextInfos_Text[infoRow, 3] = lvSmartTextInfo.Columns[3].Text;
                        excelInfos.SmartTextInfos_Text[infoRow, 4] = lvSmartTextInfo.Columns[4].Text;
                        excelInfos.SmartTextInfos_Text[infoRow, 5] = lvSmartTextInfo.Columns[5].Text;
                        excelInfos.SmartTextInfos_Text[infoRow, 6] = lvSmartTextInfo.Columns[6].Text;
                        excelInfos.SmartTextInfos_Color[infoRow] = Color.White;
                    }
                    else
                    {
                        int idx = infoRow - 1;
                        // An item with empty text in column 1 becomes a blank white separator row.
                        if (0 == lvSmartTextInfo.Items[idx].SubItems[1].Text.Length) // No
                        {
                            excelInfos.SmartTextInfos_Text[infoRow, 0] = string.Empty;
                            excelInfos.SmartTextInfos_Text[infoRow, 1] = string.Empty;
                            excelInfos.SmartTextInfos_Text[infoRow, 2] = string.Empty;
                            excelInfos.SmartTextInfos_Text[infoRow, 3] = string.Empty;
                            excelInfos.SmartTextInfos_Text[infoRow, 4] = string.Empty;
                            excelInfos.SmartTextInfos_Text[infoRow, 5] = string.Empty;
                            excelInfos.SmartTextInfos_Text[infoRow, 6] = string.Empty;
                            excelInfos.SmartTextInfos_Color[infoRow] = Color.White;
                            // Stored as infoRow+1, which is the 1-based sheet row. For example,
                            // list item 2 is infoRow 3 and sheet row 4.
                            excelInfos.SmartTextInfos_blankPos.Add(infoRow + 1);
                        }
                        else
                        {
                            excelInfos.SmartTextInfos_Text[infoRow, 0] = lvSmartTextInfo.Items[idx].SubItems[0].Text;
                            excelInfos.SmartTextInfos_Text[infoRow, 1] = lvSmartTextInfo.Items[idx].SubItems[1].Text;
                            excelInfos.SmartTextInfos_Text[infoRow, 2] = lvSmartTextInfo.Items[idx].SubItems[2].Text;
                            excelInfos.SmartTextInfos_Text[infoRow, 3] = lvSmartTextInfo.Items[idx].SubItems[3].Text;
                            excelInfos.SmartTextInfos_Text[infoRow, 4] = lvSmartTextInfo.Items[idx].SubItems[4].Text;
                            excelInfos.SmartTextInfos_Text[infoRow, 5] = lvSmartTextInfo.Items[idx].SubItems[5].Text;
                            excelInfos.SmartTextInfos_Text[infoRow, 6] = lvSmartTextInfo.Items[idx].SubItems[6].Text;
                            // The row colour is taken from the first sub-item's BackColor.
                            excelInfos.SmartTextInfos_Color[infoRow] = lvSmartTextInfo.Items[idx].SubItems[0].BackColor;

                            // Columns 26 to 35 get the same fixed values on every non-blank row,
                            // whatever the list item holds. Three of them are passed through
                            // ConvertTemperatureValue, and all are stored as strings.
                            excelInfos.SmartTextInfos_Text[infoRow, designLifeStartCol + 0] = 17840d.ToString();
                            excelInfos.SmartTextInfos_Text[infoRow, designLifeStartCol + 1] = 19280d.ToString();
                            excelInfos.SmartTextInfos_Text[infoRow, designLifeStartCol + 2] = 20000d.ToString();
                            excelInfos.SmartTextInfos_Text[infoRow, designLifeStartCol + 3] = ConvertTemperatureValue(20).ToString(); ;
                            excelInfos.SmartTextInfos_Text[infoRow, designLifeStartCol + 4] = ConvertTemperatureValue(45).ToString(); ;
                            excelInfos.SmartTextInfos_Text[infoRow, designLifeStartCol + 5] = ConvertTemperatureValue(50).ToString(); ;
                            excelInfos.SmartTextInfos_Text[infoRow, designLifeStartCol + 6] = 10.ToString();
                            excelInfos.SmartTextInfos_Text[infoRow, designLifeStartCol + 7] = 100.ToString();
                            excelInfos.SmartTextInfos_Text[infoRow, designLifeStartCol + 8] = 1.ToString();
                            excelInfos.SmartTextInfos_Text[infoRow, designLifeStartCol + 9] = 10.ToString();
                        }
                    }
                }
            }
            catch (System.Exception Ex)
            {
                // Reports the error and falls through, so the caller receives a partly filled
                // grid.
                MessageBox.Show(Ex.Message + Environment.NewLine + Ex.StackTrace);
            }
            finally
            {
                if (chk)
                {
                    // Restores the toggle the user had set and redisplays the list with it.
                    toolStripMarkupOnly_SmartTextView.Checked = chk;
                    DispSmartTextInfo(false);
                }
            }

            return excelInfos;
        }
    }
}
