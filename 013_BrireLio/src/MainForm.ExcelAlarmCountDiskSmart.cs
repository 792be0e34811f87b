/*
 * Copies the alarm-count and disk data into Excel worksheets, and reads the disk and SMART list
 * views into header-plus-rows text tables. Each Output method gets its data from a matching Get
 * method, copies it into an object[,] block and writes that block with a single Value2 assignment
 * starting at cell A1. The Get methods read the ListViews on the UI thread, switching to it
 * through Invoke when needed. Every method catches its own exceptions, shows them in a message box
 * and carries on, so a Get method can return a partly filled result.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Excel = Microsoft.Office.Interop.Excel;

namespace BrireLio
{
	public partial class MainForm : Form
	{
		//ExcelのAlram数シートを出力
		private void OutputExcelAlarmCount(Excel.Worksheet sheet)
		{
			// 出力開始位置
			int idxRow = 1;
			int idxColumn = 1;

			try
			{
				sheet.Cells[1, 1].ColumnWidth = 70;
				sheet.Cells[1, 2].ColumnWidth = 20;

				Excel.Range rgt;
				ExcelAlarmCountInfo info = GetAnalyzeInfoAlarmCount();
				var countRow = info.AlarmCountInfos_Text.GetLength(0);
				var countCol = info.AlarmCountInfos_Text.GetLength(1);
				var datas = new object[countRow, countCol];
				// Array row row_L becomes Excel row row_L + 1, because Excel is 1-based: array row
				// 0 lands in sheet row 1.
				for (int row_L = 0; row_L < countRow; row_L++)
				{
					// White counts as no highlight, so only rows with another color get a fill,
					// across columns 1 to countCol.
					if (Color.White != info.AlarmCountInfos_Color[row_L])
					{
						int rowIndex = row_L + 1;
						rgt = sheet.Range[sheet.Cells[rowIndex, 1], sheet.Cells[rowIndex, countCol]];
						rgt.Interior.Color = ColorTranslator.ToWin32(info.AlarmCountInfos_Color[row_L]);
					}

					for (int col_L = 0; col_L < countCol; col_L++)
					{
						datas[row_L, col_L] = info.AlarmCountInfos_Text[row_L, col_L];
					}
				}

				// The target range runs from (1,1) to (countRow, countCol), so it has the same
				// size as datas and every cell is filled by one bulk write.
				rgt = sheet.Range[sheet.Cells[idxRow, idxColumn], sheet.Cells[countRow, countCol]];
				rgt.Value2 = datas;
			}
			catch (Exception eas)
			{
				MessageBox.Show(eas.Message + Environment.NewLine + eas.StackTrace);
			}
		}

		//ExcelのDisk情報を取得
		private ExcelDiskInfo GetAnalyzeInfoDisk()
		{
			ExcelDiskInfo info = new ExcelDiskInfo();
			try
			{
				// Off the UI thread, the method runs itself again on the UI thread through Invoke
				// and returns that call's result.
				if (InvokeRequired)
				{
					return (ExcelDiskInfo)Invoke(new GetAnalyzeInfoDiskDelegate(GetAnalyzeInfoDisk));
				}

				// One extra row holds the column headers, so three items give four rows, with item
				// k in row k + 1.
				var rows = lvDiskInfo.Items.Count + 1;
				var col = lvDiskInfo.Columns.Count;
				// The width follows the column count, but only indices 0 to 5 are filled below;
				// any further columns stay unset.
				info.DiskInfos_Text = new string[rows, col];
				for (int i = 0; i < rows; i++)
				{
					// 先頭行の場合、カラム情報(Text属性)を格納
					if (i == 0)
					{
						info.DiskInfos_Text[i, 0] = lvDiskInfo.Columns[0].Text;
						info.DiskInfos_Text[i, 1] = lvDiskInfo.Columns[1].Text;
						info.DiskInfos_Text[i, 2] = lvDiskInfo.Columns[2].Text;
						info.DiskInfos_Text[i, 3] = lvDiskInfo.Columns[3].Text;
						info.DiskInfos_Text[i, 4] = lvDiskInfo.Columns[4].Text;
						info.DiskInfos_Text[i, 5] = lvDiskInfo.Columns[5].Text;
						continue;
					}

					// 0行目はカラムなので行数 - 1の位置が、ListViewにおけるItem位置となる
					int nView = i - 1;

					info.DiskInfos_Text[i, 0] =
							lvDiskInfo.Items[nView].SubItems[0].Text;
					info.DiskInfos_Text[i, 1] =
							lvDiskInfo.Items[nView].SubItems[1].Text;
					info.DiskInfos_Text[i, 2] =
							lvDiskInfo.Items[nView].SubItems[2].Text;
					info.DiskInfos_Text[i, 3] =
							lvDiskInfo.Items[nView].SubItems[3].Text;
					info.DiskInfos_Text[i, 4] =
							lvDiskInfo.Items[nView].SubItems[4].Text;
					info.DiskInfos_Text[i, 5] =
							lvDiskInfo.Items[nView].SubItems[5].Text;
				}
			}
			catch (Exception eas)
			{
				MessageBox.Show(eas.Message + Environment.NewLine + eas.StackTrace);
			}
			return info;
		}

		//ExcelのDiskシートを出力
		private void OutputExcelDisk(Excel.Worksheet sheet)
		{
			try
			{
				sheet.Cells[1, 1].ColumnWidth = AnalyzeStepNum;
				sheet.Cells[1, 2].ColumnWidth = 50;
				sheet.Cells[1, 3].ColumnWidth = 20;
				sheet.Cells[1, 4].ColumnWidth = 20;
				sheet.Cells[1, 5].ColumnWidth = 30;

				Excel.Range rgt;
				ExcelDiskInfo info = GetAnalyzeInfoDisk();
				var countRow = info.DiskInfos_Text.GetLength(0);
				var countCol = info.DiskInfos_Text.GetLength(1);
				var datas = new object[countRow, countCol];
				for (int row_L = 0; row_L < countRow; row_L++)
				{
					for (int col_L = 0; col_L < countCol; col_L++)
					{
						// The string table is copied into an object[,] because Value2 takes a
						// two-dimensional array for a multi-cell range.
						datas[row_L, col_L] = info.DiskInfos_Text[row_L, col_L];
					}
				}

				rgt = sheet.Range[sheet.Cells[1, 1], sheet.Cells[countRow, countCol]];
				rgt.Value2 = datas;
			}
			catch (Exception eas)
			{
				MessageBox.Show(eas.Message + Environment.NewLine + eas.StackTrace);
			}
		}

		//ExcelのSmart情報を取得
		private ExcelSmartInfo GetAnalyzeInfoSmart()
		{
			ExcelSmartInfo info = new ExcelSmartInfo();
			try
			{
				if (InvokeRequired)
				{
					return (ExcelSmartInfo)Invoke(new GetAnalyzeInfoSmartDelegate(GetAnalyzeInfoSmart));
				}

				var rows = lvSmartInfo.Items.Count + 1;
				var col = lvSmartInfo.Columns.Count ;
				info.SmartInfos_Text = new string[rows, col];
				// There is one color per row, header included, and it is indexed like the rows of
				// SmartInfos_Text.
				info.SmartInfos_Color = new Color[rows];
				for (int i = 0; i < rows; i++)
				{
					// 先頭行の場合、カラム情報(Text属性)を格納
					if (i == 0)
					{
						info.SmartInfos_Text[i, 0] = lvSmartInfo.Columns[0].Text;
						info.SmartInfos_Text[i, 1] = lvSmartInfo.Columns[1].Text;
						info.SmartInfos_Text[i, 2] = lvSmartInfo.Columns[2].Text;
						info.SmartInfos_Text[i, 3] = lvSmartInfo.Columns[3].Text;
						info.SmartInfos_Color[i] = Color.White;
						continue;
					}

					// 0行目はカラムなので行数 - 1の位置が、ListViewにおけるItem位置となる
					int LvIndex = i - 1;

					//SMART Infoは空白のデータ飛ばす
					if (lvSmartInfo.Items[LvIndex].SubItems[1].Text.Length == 0)
					{
						info.SmartInfos_Text[i, 0] = string.Empty;
						info.SmartInfos_Text[i, 1] = string.Empty;
						info.SmartInfos_Text[i, 2] = string.Empty;
						info.SmartInfos_Text[i, 3] = string.Empty;
						info.SmartInfos_Color[i] = Color.White;
						continue;
					}
					info.SmartInfos_Text[i, 0] =
							lvSmartInfo.Items[LvIndex].SubItems[0].Text;
					info.SmartInfos_Text[i, 1] =
							lvSmartInfo.Items[LvIndex].SubItems[1].Text;
					info.SmartInfos_Text[i, 2] =
							lvSmartInfo.Items[LvIndex].SubItems[2].Text;
					info.SmartInfos_Text[i, 3] =
							lvSmartInfo.Items[LvIndex].SubItems[3].Text;
					// The row color comes from the first sub-item's background color, so any
					// highlight set on that cell in the list view carries over.
					info.SmartInfos_Color[i] =
							lvSmartInfo.Items[LvIndex].SubItems[0].BackColor;
				}
			}
			catch (Exception eas)
			{
				MessageBox.Show(eas.Message + Environment.NewLine + eas.StackTrace);
			}
			return info;
		}
	}
}
