using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using PelleRa.Common;

namespace BrireLio
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// SMART変動状況（グラフ）: one row of four line charts per disk on chartSheet (hours,
        /// temperature, bad sectors, raw read errors), each drawn from the disk's rows of the SMART
        /// trend sheet with its limit columns (AA to AJ, written by GetAnalyzeInfoSmartText).
        /// </summary>
        private void OutputExcelSmartTextChart(Worksheet chartSheet, Worksheet dataSheet, ExcelSmartTextInfo smartTextInfo)
        {
            const double chartWidth = 360;
            const double chartHeight = 200;
            // Value column and its limit columns on the trend sheet, with the chart title.
            int[][] columns = { new[] { 4, 27, 28, 29 }, new[] { 5, 30, 31, 32 }, new[] { 6, 33, 34 }, new[] { 7, 35, 36 } };
            DisplayStringInfoCode[] titles = {
                DisplayStringInfoCode.IDS_SmartTxt_ID_Header_HourMeter,
                DisplayStringInfoCode.IDS_SmartTxt_ID_Header_Temp,
                DisplayStringInfoCode.IDS_SmartTxt_ID_Header_BadSector,
                DisplayStringInfoCode.IDS_SmartTxt_ID_Header_RawReadError
            };
            try
            {
                // Disk blocks: data rows 2 .. last row, split at the blank separator rows.
                int lastRow = smartTextInfo.ListColumn + 1;
                List<int> ends = new List<int>(smartTextInfo.SmartTextInfos_blankPos);
                ends.Add(lastRow + 1);
                int firstRow = 2;
                int block = 0;
                foreach (int end in ends)
                {
                    int blockLast = end - 1;
                    if (blockLast >= firstRow)
                    {
                        string disk = smartTextInfo.SmartTextInfos_Text[firstRow - 1, 1];
                        for (int kind = 0; kind < columns.Length; kind++)
                        {
                            dynamic chartObjects = chartSheet.ChartObjects(Type.Missing);
                            dynamic chart = chartObjects.Add(kind * chartWidth, block * chartHeight, chartWidth, chartHeight).Chart;
                            chart.ChartType = XlChartType.xlLine;
                            chart.SetSourceData(dataSheet.Range[dataSheet.Cells[firstRow, columns[kind][0]], dataSheet.Cells[blockLast, columns[kind][0]]], XlRowCol.xlColumns);
                            for (int limit = 1; limit < columns[kind].Length; limit++)
                            {
                                dynamic series = chart.SeriesCollection(Type.Missing).NewSeries();
                                series.Values = dataSheet.Range[dataSheet.Cells[firstRow, columns[kind][limit]], dataSheet.Cells[blockLast, columns[kind][limit]]];
                            }
                            chart.SeriesCollection(1).Name = disk;
                            chart.HasTitle = true;
                            chart.ChartTitle.Text = disk + " " + DisplayStringInfo.Instance.DspString(titles[kind]);
                            chart.HasLegend = false;
                            chart.Axes(XlAxisType.xlCategory).MajorTickMark = XlTickMark.xlTickMarkNone;
                        }
                        block++;
                    }
                    firstRow = end + 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }
    }
}
