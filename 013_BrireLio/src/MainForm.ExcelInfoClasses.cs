/*
 * Nested private holder classes for MainForm that carry data for Excel output and UI state: grids
 * of text as two-dimensional string arrays, some paired with Color arrays, plus a row/column pair
 * and a time-zone wrapper. Every constructor leaves its arrays null, so whatever fills a holder
 * must assign them before anything reads them. The holders have no methods besides
 * TimeZoneValue.ToString, so sizing and pairing of the arrays are left entirely to the code that
 * fills them.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Office.Interop.Excel;
using System.Security.Permissions;
using Range = Microsoft.Office.Interop.Excel.Range;
using System.Windows.Forms.DataVisualization.Charting;
using Ionic.Zip;
using System.Drawing.Imaging;

namespace BrireLio
{
    /// <summary>
    /// メインフォームクラス
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Summary 部品情報クラス
        /// </summary>
        private partial class ExcelSummaryInfo
        {
            /// <summary>
            /// Public static and neither const nor readonly, so any code in MainForm can reassign
            /// this 5 at run time.
            /// </summary>
            public static int HddInfoItemNum = 5;
        }

        /// <summary>
        /// Recorder情報保持クラス
        /// </summary>
        private class ExcelRecorderInfo
        {
            /// <summary>
            /// Text and colors are both two-dimensional here, but nothing in the class ties their
            /// dimensions together.
            /// </summary>
            public string[,] TextInfos { get; set; }
            public Color[,] ColorInfos { get; set; }

            /// <summary>
            /// Both grids start null, so a reader must check for null until a caller has assigned
            /// them.
            /// </summary>
            public ExcelRecorderInfo()
            {
                TextInfos = null;
                ColorInfos = null;
            }
        }

        /// <summary>
        /// TreeView情報保持クラス
        /// </summary>
        private class TreeViewNodeInfo
        {
            public int Row { get; set; }
            public int Column { get; set; }

            /// <summary>
            /// Setting 0 matches the default for int, so a new instance reads as row 0, column 0.
            /// </summary>
            public TreeViewNodeInfo()
            {
                Row = 0;
                Column = 0;
            }
        }

        /// <summary>
        /// レコードターム情報保持クラス
        /// </summary>
        private class ExcelRecTermInfo
        {
            public string[,] RecTermInfos_Text { get; set; }

            public ExcelRecTermInfo()
            {
                RecTermInfos_Text = null;
            }
        }

        /// <summary>
        /// Log情報保持クラス
        /// </summary>
        private class ExcelLogInfo
        {
            public string[,] LogInfos_Text { get; set; }

            public ExcelLogInfo()
            {
                LogInfos_Text = null;
            }
        }

        /// <summary>
        /// アラーム数情報保持クラス
        /// </summary>
        private class ExcelAlarmCountInfo
        {
            public string[,] AlarmCountInfos_Text { get; set; }
            /// <summary>
            /// Unlike the two-dimensional text grid, the colors are one-dimensional, and no length
            /// relation between the two is enforced.
            /// </summary>
            public Color[] AlarmCountInfos_Color { get; set; }

            public ExcelAlarmCountInfo()
            {
                AlarmCountInfos_Text = null;
                AlarmCountInfos_Color = null;
            }
        }

        /// <summary>
        /// ディスク情報保持クラス
        /// </summary>
        private class ExcelDiskInfo
        {
            public string[,] DiskInfos_Text { get; set; }

            public ExcelDiskInfo()
            {
                DiskInfos_Text = null;
            }
        }

        /// <summary>
        /// SMART情報保持クラス
        /// </summary>
        private class ExcelSmartInfo
        {
            public string[,] SmartInfos_Text { get; set; }
            /// <summary>
            /// Same one-dimensional color layout as the alarm count holder, with no check against
            /// the text grid's size.
            /// </summary>
            public Color[] SmartInfos_Color { get; set; }

            public ExcelSmartInfo()
            {
                SmartInfos_Text = null;
                SmartInfos_Color = null;
            }
        }

        /// <summary>
        /// SMARTテキスト情報保持クラス
        /// </summary>
        private class ExcelSmartTextInfo
        {
            public int ListColumn { get; set; }
            public string[,] SmartTextInfos_Text { get; set; }
            public Color[] SmartTextInfos_Color { get; set; }
            /// <summary>
            /// Only this list is created in a constructor, so callers can Add to it at once, while
            /// the arrays beside it stay null.
            /// </summary>
            public List<int> SmartTextInfos_blankPos { get; set; }

            public ExcelSmartTextInfo()
            {
                // ListColumn starts at 0 and is only changed by outside assignment.
                ListColumn = 0;
                SmartTextInfos_Text = null;
                SmartTextInfos_Color = null;
                SmartTextInfos_blankPos = new List<int>();
            }
        }

        /// <summary>
        /// RAIDダウン情報保持クラス  [v1.1.0.0] Add
        /// </summary>
        private class ExcelRaidDownInfo
        {
            public string[,] RaidDownInfos_Text { get; set; }
            /// <summary>
            /// Same text-plus-color pairing as the SMART holder, with no link between the arrays'
            /// lengths.
            /// </summary>
            public Color[] RaidDownInfos_Color { get; set; }

            public ExcelRaidDownInfo()
            {
                RaidDownInfos_Text = null;
                RaidDownInfos_Color = null;
            }
        }

        /// <summary>
        /// ライセンス情報保持クラス
        /// </summary>
        private class ExcelLicenseInfo
        {
            public string[,] LicenseInfos_Text { get; set; }

            public ExcelLicenseInfo()
            {
                LicenseInfos_Text = null;
            }
        }

        /// <summary>
        /// TimeZoneの情報クラス
        /// </summary>
        private class TimeZoneValue
        {
            public TimeZoneInfo timeZoneInfo { get; set; }

            /// <summary>
            /// A list control that shows these objects displays DisplayName; if timeZoneInfo was
            /// never set this throws NullReferenceException, since no constructor assigns it.
            /// </summary>
            public override string ToString()
            {
                return timeZoneInfo.DisplayName;
            }
        }
    }
}
