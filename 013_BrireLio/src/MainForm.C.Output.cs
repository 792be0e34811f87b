/*
 * Builds the Excel output for an analysis: one routine writes the summary sheet, and the rest turn
 * three tree views into text and color grids. GetAnalyzeInfoRecorder sizes its grids with
 * GetConfigDataAreaSize, which walks each tree through GetNodesSize and GetNodeSize. It then fills
 * them with SetConfigData, which walks the same trees in the same order through SetNodesValue.
 * That order matters: both passes count one row per leaf and one separator row between trees, so
 * the sizing pass and the fill pass must agree. Errors in either public path are shown in a
 * message box rather than thrown.
 */
using Microsoft.Office.Interop.Excel;
using PelleRa.Common;
using System;
using System.Drawing;
using System.Windows.Forms;
namespace BrireLio
{
    public partial class MainForm : Form
    {
        private void OutputExcelSummary(Worksheet sheet, string file)
        {
            int row = 1;
            int column = 1;
            try
            {
                ((dynamic)sheet.Cells[1, 1]).ColumnWidth = 40;
                // The summary sheet is laid out top to bottom in column 1: the header block, a
                // bold status line, a caution line, one table per HDD and then the operation note.
                ExcelSummaryInfo analyzeInfoSummary = GetAnalyzeInfoSummary();
                int detailLineCount = 0;
                string[] detailLines = analyzeInfoSummary.DetailMsg.Split('\n');
                if (detailLines != null)
                {
                    detailLineCount = detailLines.Length;
                }
                // Seven fixed rows, the detail caption, one row per detail line and a trailing
                // blank. Splitting an empty message still yields one empty line, so there are at
                // least ten rows. For example, "a\nb" gives 2 lines and 11 rows.
                int headerRowCount = 7 + (1 + detailLineCount + 1);
                string[,] headerTexts = new string[headerRowCount, 1];
                object[,] headerValues = new object[headerRowCount, 1];
                headerTexts[0, 0] = analyzeInfoSummary.AppName;
                headerTexts[1, 0] = string.Empty;
                headerTexts[2, 0] = file;
                headerTexts[3, 0] = string.Empty;
                headerTexts[4, 0] = analyzeInfoSummary.RecInfoTitle;
                headerTexts[5, 0] = string.Empty;
                headerTexts[6, 0] = string.Empty;
                headerTexts[7, 0] = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Text_Message);
                for (int i = 0; i < detailLineCount; i++)
                {
                    headerTexts[8 + i, 0] = detailLines[i];
                }
                headerTexts[headerRowCount - 1, 0] = string.Empty;
                int rowCount = headerTexts.GetLength(0);
                int columnCount = headerTexts.GetLength(1);
                // Copies the strings into an object array so the whole block can be written
                // through Range.Value2 in one assignment.
                for (int j = 0; j < rowCount; j++)
                {
                    for (int k = 0; k < columnCount; k++)
                    {
                        headerValues[j, k] = headerTexts[j, k];
                    }
                }
                dynamic range = sheet.Range[sheet.Cells[row, 1], sheet.Cells[row + headerRowCount - 1, 1]];
                range.Value2 = headerValues;
                range = sheet.Cells[row, column];
                // Rows 1, 5 and 8 hold the app name, the record title and the detail caption, and
                // are the only header rows made bold.
                range.Font.FontStyle = "Bold";
                row++;
                row++;
                row++;
                row++;
                range = sheet.Cells[row, column];
                range.Font.FontStyle = "Bold";
                row++;
                row++;
                row++;
                range = sheet.Cells[row, column];
                range.Font.FontStyle = "Bold";
                row++;
                for (int l = 0; l < detailLineCount; l++)
                {
                    row++;
                }
                // Skips the caption, the detail lines and the trailing blank, so row ends at
                // headerRowCount + 1. With 2 detail lines the status line lands on row 12.
                row++;
                range = sheet.Cells[row, column];
                range.Font.FontStyle = "Bold";
                range.Value2 = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Status_Message);
                row++;
                range = sheet.Cells[row, column];
                range.Value2 = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_FileList_Caution);
                row++;
                row++;
                // The number of tables comes from the selected item's HddNum length, so
                // HddInfos_Text and HddInfos_Color need at least that many entries.
                int hddCount = m_SelectedLorvivioInfo.GetInstance().HddNum.Length;
                for (int m = 0; m < hddCount; m++)
                {
                    int hddRowCount = analyzeInfoSummary.HddInfos_Text[m].GetLength(0);
                    int hddColumnCount = analyzeInfoSummary.HddInfos_Text[m].GetLength(1);
                    object[,] hddValues = new object[hddRowCount, hddColumnCount];
                    for (int r = 0; r < hddRowCount; r++)
                    {
                        for (int c = 0; c < hddColumnCount; c++)
                        {
                            hddValues[r, c] = analyzeInfoSummary.HddInfos_Text[m][r, c];
                            // Row 0 and column 0 of each table are left unformatted as headings.
                            // Only body cells are centered, and they get a fill only when their
                            // color is not white. Excel columns are 1-based, so array column c
                            // maps to sheet column c + 1.
                            if (r > 0 && c > 0)
                            {
                                range = sheet.Cells[row + r, c + 1];
                                if (Color.White != analyzeInfoSummary.HddInfos_Color[m][r, c])
                                {
                                    range.Interior.Color = ColorTranslator.ToWin32((System.Drawing.Color)analyzeInfoSummary.HddInfos_Color[m][r, c]);
                                }
                                range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                            }
                        }
                    }
                    range = sheet.Range[sheet.Cells[row, 1], sheet.Cells[row + hddRowCount - 1, hddColumnCount]];
                    range.Value2 = hddValues;
                    // Leaves one blank row before the next table.
                    row += hddRowCount + 1;
                }
                range = sheet.Cells[row, column];
                range.Value2 = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Operation_Note_Message);
                row++;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        private ExcelRecorderInfo GetAnalyzeInfoRecorder()
        {
            ExcelRecorderInfo recorderInfo = new ExcelRecorderInfo();
            try
            {
                // The tree views belong to the UI thread, so calls from other threads re-enter
                // this method on that thread through Invoke and return its result.
                if (base.InvokeRequired)
                {
                    return (ExcelRecorderInfo)Invoke(new GetAnalyzeInfoRecorderDelegate(GetAnalyzeInfoRecorder));
                }
                // Every cell starts as empty text on white, so cells that no node reaches still
                // have defined values.
                TreeViewNodeInfo configDataAreaSize = GetConfigDataAreaSize();
                recorderInfo.TextInfos = new string[configDataAreaSize.Row, configDataAreaSize.Column];
                recorderInfo.ColorInfos = new Color[configDataAreaSize.Row, configDataAreaSize.Column];
                for (int i = 0; i < configDataAreaSize.Row; i++)
                {
                    for (int j = 0; j < configDataAreaSize.Column; j++)
                    {
                        recorderInfo.TextInfos[i, j] = string.Empty;
                        recorderInfo.ColorInfos[i, j] = Color.White;
                    }
                }
                SetConfigData(ref recorderInfo);
            }
            catch (Exception ex)
            {
                // After an error the partly filled recorderInfo is still returned.
                MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace);
            }
            return recorderInfo;
        }

        private TreeViewNodeInfo GetConfigDataAreaSize()
        {
            TreeViewNodeInfo nodeInfo = new TreeViewNodeInfo();
            TreeViewNodeInfo basicInfoSize = new TreeViewNodeInfo();
            foreach (TreeNode node in tvBasicInfo.Nodes)
            {
                basicInfoSize = GetNodesSize(node, basicInfoSize);
            }
            TreeViewNodeInfo config1Size = new TreeViewNodeInfo();
            foreach (TreeNode node in tvConfig1.Nodes)
            {
                config1Size = GetNodesSize(node, config1Size);
            }
            TreeViewNodeInfo config2Size = new TreeViewNodeInfo();
            foreach (TreeNode node in tvConfig2.Nodes)
            {
                config2Size = GetNodesSize(node, config2Size);
            }
            // One row per leaf in each tree, plus two separator rows. Columns are the sum of each
            // tree's depth. For example, leaves 3, 4 and 2 with depths 2, 3 and 1 give 11 rows and
            // 6 columns.
            nodeInfo.Row = basicInfoSize.Row + 1 + config1Size.Row + 1 + config2Size.Row;
            nodeInfo.Column = basicInfoSize.Column + config1Size.Column + config2Size.Column;
            return nodeInfo;
        }

        private void SetConfigData(ref ExcelRecorderInfo recorderInfo)
        {
            int posRow = 0;
            foreach (TreeNode node in tvBasicInfo.Nodes)
            {
                SetNodesValue(node, ref posRow, ref recorderInfo);
            }
            // Skips the separator row that GetConfigDataAreaSize counts between trees.
            posRow++;
            foreach (TreeNode node in tvConfig1.Nodes)
            {
                SetNodesValue(node, ref posRow, ref recorderInfo);
            }
            posRow++;
            foreach (TreeNode node in tvConfig2.Nodes)
            {
                SetNodesValue(node, ref posRow, ref recorderInfo);
            }
        }

        private void SetNodesValue(TreeNode treeNode, ref int posRow, ref ExcelRecorderInfo recorderInfo)
        {
            // Column is the node's depth. Only a leaf advances posRow, after its subtree is
            // written, so a parent shares the row of its first leaf. For example, A with leaf
            // children B and C puts A and B on row 0 and C on row 1.
            recorderInfo.TextInfos[posRow, treeNode.Level] = treeNode.Text;
            recorderInfo.ColorInfos[posRow, treeNode.Level] = treeNode.BackColor;
            foreach (TreeNode node in treeNode.Nodes)
            {
                SetNodesValue(node, ref posRow, ref recorderInfo);
            }
            if (treeNode.Nodes.Count == 0)
            {
                posRow++;
            }
        }

        /// <summary>
        /// Only leaves reach GetNodeSize, so Row ends up as the leaf count. Column comes from leaf
        /// depths, which are always at least as deep as their ancestors.
        /// </summary>
        private TreeViewNodeInfo GetNodesSize(TreeNode treeNode, TreeViewNodeInfo nodeInfo)
        {
            if (treeNode.Nodes.Count == 0)
            {
                nodeInfo = GetNodeSize(treeNode, nodeInfo);
            }
            else
            {
                foreach (TreeNode node in treeNode.Nodes)
                {
                    nodeInfo = GetNodesSize(node, nodeInfo);
                }
            }
            return nodeInfo;
        }

        private TreeViewNodeInfo GetNodeSize(TreeNode treeNode, TreeViewNodeInfo nodeInfo)
        {
            // Column is grown to the deepest level + 1, so a leaf at level 2 makes at least 3
            // columns.
            if (nodeInfo.Column <= treeNode.Level)
            {
                nodeInfo.Column = treeNode.Level + 1;
            }
            if (treeNode.GetNodeCount(includeSubTrees: false) == 0)
            {
                nodeInfo.Row++;
            }
            return nodeInfo;
        }
    }
}
