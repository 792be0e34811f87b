/*
 * Declares the constants, form-level state and control fields of the main window, which lists
 * recorder files and shows disk, SMART, log, RAID and license data on tabs. Only declarations
 * appear here: ExcelProgressForm, LogInfoForm and SmartChartForm fields hold secondary windows,
 * three ListView comparer fields hold sort orders, and three BackgroundWorker fields carry
 * long-running work. The disk view's controls follow a strict naming scheme: 54 LinkLabels
 * lblDisk0_1 to lblDisk5_9, and for each cell a pnlDisk panel plus Temp, Hour, BadSector and
 * ReadError panel and label pairs, whose names HDDINFO_KEY rebuilds from a prefix, two indices and
 * a metric key. The two PermissionSet attributes demand full trust from every direct caller
 * (LinkDemand) and from every class that derives from this one (InheritanceDemand).
 */
using BrireLio.MonitoringInfo;
using BrireLio.Properties;
using PelleRa.Common;
using ReadExcelOutput;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace BrireLio
{
    [System.Security.SecuritySafeCritical]
    /// <summary>
    /// メインフォーム
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public partial class MainForm : Form
    {
        /// <summary>
        /// ダウンロードログファイル名(.zip)
        /// </summary>
        public const string TargetZipName = "LogFiles";

        /// <summary>
        /// ダウンロードログファイル名(.nts)
        /// </summary>
        public const string TargetNtsName = "LogFiles.nts";

        /// <summary>
        /// 解析結果ファイル(Excelファイル)でExcelフォーマットに定義されているシート数
        /// </summary>
        private const int ExcelSheetNum = 11;

        /// <summary>
        /// 解析結果ファイル(Excelファイル)の出力時にプログレスバーで表示する総ステップ数
        /// </summary>
        private const int ExcelStepNum = 12;

        /// <summary>
        /// 解析処理時にプログレスバーで表示する総ステップ数
        /// </summary>
        private const int AnalyzeStepNum = 10;

        /// <summary>
        /// HDD情報取得用の型つきのキーフォーマット
        /// </summary>
        private const string HDDINFO_KEY = "{0}Disk{1}_{2}_{3}";

        /// <summary>
        /// HDD情報取得用の型つきのキーPanel用キー
        /// </summary>
        private const string HDDINFO_PNL_KEY = "pnl";

        /// <summary>
        /// HDD情報取得用の型つきのキーLabel用キー
        /// </summary>
        private const string HDDINFO_LBL_KEY = "lbl";

        /// <summary>
        /// HDD情報取得の型つきのキー：温度
        /// </summary>
        private const string HDDINFO_TEMP_KEY = "Temp";

        /// <summary>
        /// HDD情報取得用の型つきのキー：時間
        /// </summary>

        private const string HDDINFO_HOUR_KEY = "Hour";
        /// <summary>
        /// HDD情報取得用の型つきのキー：不良セクタ数
        /// </summary>

        private const string HDDINFO_BADS_KEY = "BadSector";

        /// <summary>
        /// HDD情報取得用の型つきのキー：リードエラー
        /// </summary>
        private const string HDDINFO_RERR_KEY = "ReadError";

        /// <summary>
        /// SMART情報取得用の型付きのキーフォーマット
        /// </summary>
        private const string SMARTINFO_KEY = "{0}SmartInfo{1:D2}_{2}";

        /// <summary>
        /// HDD情報取得用の型つきのキーPanel用キー
        /// </summary>
        private const string SMARTINFO_PNL_KEY = "pnl";

        /// <summary>
        /// SMART情報取得用の型つきのキーLabel用キー
        /// </summary>
        private const string SMARTINFO_LBL_KEY = "lbl";


        /// <summary>
        /// SMART情報取得用の型つきのキー：項目名
        /// </summary>
        private const string SMARTINFO_ITEM_KEY = "Item";

        /// <summary>
        /// SMART情報取得用の型つきのキー：ノーマライズ値
        /// </summary>
        private const string SMARTINFO_NOW_KEY = "Now";

        /// <summary>
        /// SMART情報取得用の型つきのキー：最悪値
        /// </summary>
        private const string SMARTINFO_WORST_KEY = "Worst";

        /// <summary>
        /// SMART情報取得用の型つきのキー：Raw値
        /// </summary>
        private const string SMARTINFO_RAW_KEY = "Raw";

        /// <summary>
        /// 文字列修飾用文字：エラー用
        /// </summary>
        private const string UNITERRORMARK = "*";

        /// <summary>
        /// FileListViewの並べ替え用の IComparer
        /// </summary>
        private FileListViewItemCompare m_FileListViewItemSorter = null;

        /// <summary>
        /// RecInfoListViewの並べ替え用の IComparer
        /// </summary>
        private RecInfoListViewItemCompare m_RecInfoListViewItemSorter = null;

        /// <summary>
        /// LogListViewItemの並び替え用のIComparer
        /// </summary>
        private LogListViewItemCompare m_LogListViewItemSorter = null;

        /// <summary>
        /// 選択言語
        /// </summary>
        private PelleRa.Common.LanguageInfo m_selectedLanguage = null;

        /// <summary>
        /// 選択不揮発性情報ファイル
        /// </summary>
        private Recorder m_SelectedLorvivioInfo = null;

        /// <summary>
        /// フィルタをかけているか
        /// </summary>
        private bool m_filterSetting = false;

        /// <summary>
        /// プログレスバーを表示するフォーム
        /// </summary>
        private ExcelProgressForm m_ExcelProgressForm = null;

        /// <summary>
        /// ログ詳細情報
        /// </summary>
        private LogInfoForm m_LogInfoForm = null;

        /// <summary>
        /// SMARTデータ推移シート情報
        /// </summary>
        private SmartChartForm m_SmartChartForm = null;

        /// <summary>
        /// カウント:2つのアプリケーションが起動しない問題対応
        /// </summary>
        private int m_MouseDoubleClickCnt = 0;

        /// <summary>
        /// フォントの適用
        /// </summary>
        private Font m_selectedFont = null;

        /// <summary>
        /// Disposing an IContainer also disposes every component that was added to it. Anything
        /// registered here must therefore not be disposed a second time by hand and then used
        /// again.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// When a ListView's ListViewItemSorter is assigned, the view re-sorts at once and again on
        /// every Sort call. A comparer such as the IComparer fields on this class has no effect on
        /// a view until it is assigned there.
        /// </summary>
        private System.Windows.Forms.ListView lvSmartFile;
        private System.Windows.Forms.Button btnFileListReload;
        /// <summary>
        /// A BackgroundWorker runs DoWork on a thread-pool thread, so that handler must not touch
        /// any control on this form. ProgressChanged and RunWorkerCompleted are raised on the
        /// thread that called RunWorkerAsync, provided that thread is the UI thread. Calling
        /// RunWorkerAsync again while IsBusy is true throws InvalidOperationException, so a second
        /// request has to wait for the first run to finish.
        /// </summary>
        private System.ComponentModel.BackgroundWorker FileSearchWorker;
        private System.Windows.Forms.Label lblFileListMessage;
        private System.Windows.Forms.Label lblFileListCaution;
        /// <summary>
        /// Label text can be set only from the UI thread; an update coming from a worker has to
        /// travel through ProgressChanged, RunWorkerCompleted or Invoke.
        /// </summary>
        private System.Windows.Forms.Label lblStatusMessage;
        private System.Windows.Forms.Label lblDetailMessage;
        /// <summary>
        /// When nothing is chosen, SelectedIndex is -1 and SelectedItem is null, so any handler
        /// that reads the choice has to allow for that case. The chosen language itself is kept
        /// apart from this control in m_selectedLanguage.
        /// </summary>
        private System.Windows.Forms.ComboBox cbLanguageList;
        /// <summary>
        /// This button sits alongside btnSaves further down. Each button has its own dialog field:
        /// saveFileDialog for one file and saveFolderDialog for a folder.
        /// </summary>
        private System.Windows.Forms.Button btnSave;
        /// <summary>
        /// ShowDialog returns DialogResult.OK only when the user confirms. On Cancel, FileName
        /// keeps whatever value it had before, so the result must be checked before the path is
        /// used.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Label lblRecInfoMessage;
        /// <summary>
        /// A LinkLabel raises LinkClicked only when the link area itself is clicked. Setting
        /// LinkVisited changes the link's colour and nothing else.
        /// </summary>
        private System.Windows.Forms.LinkLabel lblFirmInfo;
        /// <summary>
        /// Ten TabPage fields are declared on this class. Comparing SelectedTab with these
        /// references stays correct if the tabs are ever reordered, whereas comparing SelectedIndex
        /// with a fixed number does not.
        /// </summary>
        private System.Windows.Forms.TabControl tabSunInfo;
        private System.Windows.Forms.TabPage tabPgDisk;
        private System.Windows.Forms.TabPage tabPgSmart;
        private System.Windows.Forms.TabPage tabPgRecTerm;
        /// <summary>
        /// This is one of several detail ListViews on this form; the others are lvLogInfo,
        /// lvLicenseInfo, lvDiskInfo, lvRaidDownInfo, lvSmartInfo, lvSmartTextInfo and
        /// lvAlarmCountInfo. With several lists, code should always act on the view it was handed
        /// and not assume a particular one.
        /// </summary>
        private System.Windows.Forms.ListView lvRecInfo;
        private System.Windows.Forms.TabPage tabPgLog;
        /// <summary>
        /// In Details view, each ListViewItem's SubItems line up with the view's Columns by index.
        /// An item with fewer sub-items than there are columns simply shows blanks in the remaining
        /// cells.
        /// </summary>
        private System.Windows.Forms.ListView lvLogInfo;
        /// <summary>
        /// The log-kind filters are nine CheckBoxes: Boot, Error, Network, Access, Event and
        /// Internal here, plus Operation, Camera and Hdd at the end of the class. The four severity
        /// boxes are separate, so chkLogFilter_Error is a different control from
        /// chkLogFilter_Level_Error. The field m_filterSetting keeps the separate flag for whether
        /// a filter is in force.
        /// </summary>
        private System.Windows.Forms.CheckBox chkLogFilter_Boot;
        private System.Windows.Forms.CheckBox chkLogFilter_Error;
        private System.Windows.Forms.CheckBox chkLogFilter_Network;
        private System.Windows.Forms.CheckBox chkLogFilter_Access;
        private System.Windows.Forms.CheckBox chkLogFilter_Event;
        /// <summary>
        /// Like cbLanguageList, this box reports SelectedIndex -1 and a null SelectedItem when
        /// nothing is chosen.
        /// </summary>
        private System.Windows.Forms.ComboBox cbTimeZoneList;
        private System.Windows.Forms.CheckBox chkLogFilter_Internal;
        /// <summary>
        /// ReportProgress takes any integer. A ProgressBar, however, throws
        /// ArgumentOutOfRangeException when Value is set outside Minimum..Maximum, so a percentage
        /// worked out from a step count such as AnalyzeStepNum (10) has to stay within the bar's
        /// range. ReportProgress also throws InvalidOperationException unless WorkerReportsProgress
        /// is true.
        /// </summary>
        private System.ComponentModel.BackgroundWorker LogAnalyzeWorker;
        /// <summary>
        /// These are the four severity filters: Normal, Warning, Error and Critical. CheckedChanged
        /// fires when Checked is set from code as well as from a click, so setting all four in a
        /// loop raises four separate events.
        /// </summary>
        private System.Windows.Forms.CheckBox chkLogFilter_Level_Normal;
        private System.Windows.Forms.CheckBox chkLogFilter_Level_Warning;
        private System.Windows.Forms.CheckBox chkLogFilter_Level_Error;
        private System.Windows.Forms.CheckBox chkLogFilter_Level_Critical;
        /// <summary>
        /// This menu offers copy, mark, clear-all-marks and show-marked-only items.
        /// ContextMenuStrip.SourceControl reports which control opened the menu, which lets one
        /// strip's handlers know the list they should act on.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip ListViewMenuStrip_forLogView;
        private System.Windows.Forms.ToolStripMenuItem toolStripCopyClipBoard_LogView;
        private System.Windows.Forms.TabPage tabPgLicense;
        private System.Windows.Forms.ListView lvLicenseInfo;
        /// <summary>
        /// This is the disk ListView on the Disk tab. It is separate from the pnlAllDisk grid of
        /// panels and labels further down.
        /// </summary>
        private System.Windows.Forms.ListView lvDiskInfo;
        /// <summary>
        /// The RAID-down tab pairs lvRaidDownInfo with its own menu strip,
        /// ListViewMenuStrip_forRaidDown, and with the lblRaidDownNote label.
        /// </summary>
        private System.Windows.Forms.TabPage tabPgRaidDown;
        private System.Windows.Forms.ListView lvRaidDownInfo;
        private System.Windows.Forms.ToolStripMenuItem toolStripMarkup_LogView;
        /// <summary>
        /// Only one item is declared for this strip: the copy command toolStripCopyClipBoard_Other.
        /// A handler can use SourceControl to find the list that opened it.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip ListViewMenuStrip_forOtherView;
        private System.Windows.Forms.ToolStripMenuItem toolStripCopyClipBoard_Other;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMarkupAllClear_LogView;
        private System.Windows.Forms.ToolStripMenuItem toolStripMarkupOnly_LogView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// This strip holds the copy, colour and colour-only items for the RAID-down list, with
        /// toolStripSeparator3 between them. Items on this strip raise events separate from the
        /// log-view strip's items even where their labels are alike.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip ListViewMenuStrip_forRaidDown;
        private System.Windows.Forms.ToolStripMenuItem toolStripCopyClipBoard_RaidDown;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// If CheckOnClick is set, a click toggles this item's Checked state before the Click event
        /// fires, so a Click handler already sees the new state.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolStripSetColorToAfterRaidRecoverComplete;
        private System.Windows.Forms.ToolStripMenuItem toolStripDisplayOnlyColorLog;
        private System.Windows.Forms.TabPage tabPgAnalyze;
        /// <summary>
        /// MaxLength limits only what the user types. Assigning Text from code can exceed it, and
        /// replacing a large Text repaints the whole box.
        /// </summary>
        private System.Windows.Forms.TextBox txtDetail;
        private System.Windows.Forms.Panel pnlTemp;
        /// <summary>
        /// WinForms keeps RadioButtons that share one parent container mutually exclusive: checking
        /// one unchecks the other, and both raise CheckedChanged.
        /// </summary>
        private System.Windows.Forms.RadioButton rbTempFahrenheit;
        private System.Windows.Forms.RadioButton rbTempCelsius;
        /// <summary>
        /// pnlAllDisk is declared next to the 54 lblDisk link labels and the 54 pnlDisk cell
        /// panels. Their names carry a group index from 0 to 5 and a slot index from 1 to 9, and
        /// there is no slot 0.
        /// </summary>
        private System.Windows.Forms.Panel pnlAllDisk;
        /// <summary>
        /// The link labels run from lblDisk5_9 down to lblDisk0_1. None of these names can come
        /// from HDDINFO_KEY, because that format always adds a third underscore: formatting it with
        /// "lbl", 5, 9 and HDDINFO_TEMP_KEY gives "lblDisk5_9_Temp", never "lblDisk5_9".
        /// </summary>
        private System.Windows.Forms.LinkLabel lblDisk5_9;
        private System.Windows.Forms.LinkLabel lblDisk5_8;
        private System.Windows.Forms.LinkLabel lblDisk5_7;
        private System.Windows.Forms.LinkLabel lblDisk5_6;
        private System.Windows.Forms.LinkLabel lblDisk5_5;
        private System.Windows.Forms.LinkLabel lblDisk5_4;
        private System.Windows.Forms.LinkLabel lblDisk5_3;
        private System.Windows.Forms.LinkLabel lblDisk5_2;
        private System.Windows.Forms.LinkLabel lblDisk5_1;
        /// <summary>
        /// Group 4 is the second group in this list. Like every group it has exactly nine labels,
        /// numbered 1 to 9.
        /// </summary>
        private System.Windows.Forms.LinkLabel lblDisk4_9;
        private System.Windows.Forms.LinkLabel lblDisk4_8;
        private System.Windows.Forms.LinkLabel lblDisk4_7;
        private System.Windows.Forms.LinkLabel lblDisk4_6;
        private System.Windows.Forms.LinkLabel lblDisk4_5;
        private System.Windows.Forms.LinkLabel lblDisk4_4;
        private System.Windows.Forms.LinkLabel lblDisk4_3;
        private System.Windows.Forms.LinkLabel lblDisk4_2;
        private System.Windows.Forms.LinkLabel lblDisk4_1;
        private System.Windows.Forms.LinkLabel lblDisk3_9;
        private System.Windows.Forms.LinkLabel lblDisk3_8;
        private System.Windows.Forms.LinkLabel lblDisk3_7;
        private System.Windows.Forms.LinkLabel lblDisk3_6;
        private System.Windows.Forms.LinkLabel lblDisk3_5;
        private System.Windows.Forms.LinkLabel lblDisk3_4;
        private System.Windows.Forms.LinkLabel lblDisk3_3;
        private System.Windows.Forms.LinkLabel lblDisk3_2;
        private System.Windows.Forms.LinkLabel lblDisk3_1;
        private System.Windows.Forms.LinkLabel lblDisk2_9;
        private System.Windows.Forms.LinkLabel lblDisk2_8;
        private System.Windows.Forms.LinkLabel lblDisk2_7;
        private System.Windows.Forms.LinkLabel lblDisk2_6;
        private System.Windows.Forms.LinkLabel lblDisk2_5;
        private System.Windows.Forms.LinkLabel lblDisk2_4;
        private System.Windows.Forms.LinkLabel lblDisk2_3;
        private System.Windows.Forms.LinkLabel lblDisk2_2;
        private System.Windows.Forms.LinkLabel lblDisk2_1;
        private System.Windows.Forms.LinkLabel lblDisk1_9;
        private System.Windows.Forms.LinkLabel lblDisk1_8;
        private System.Windows.Forms.LinkLabel lblDisk1_7;
        private System.Windows.Forms.LinkLabel lblDisk1_6;
        private System.Windows.Forms.LinkLabel lblDisk1_5;
        private System.Windows.Forms.LinkLabel lblDisk1_4;
        private System.Windows.Forms.LinkLabel lblDisk1_3;
        private System.Windows.Forms.LinkLabel lblDisk1_2;
        private System.Windows.Forms.LinkLabel lblDisk1_1;
        /// <summary>
        /// Group 0 is the last block of link labels. Its slot 9 label, lblDisk0_9, is distinct from
        /// lblDisk0_9_Temp and the other metric labels of the same cell.
        /// </summary>
        private System.Windows.Forms.LinkLabel lblDisk0_9;
        private System.Windows.Forms.LinkLabel lblDisk0_8;
        private System.Windows.Forms.LinkLabel lblDisk0_7;
        private System.Windows.Forms.LinkLabel lblDisk0_6;
        private System.Windows.Forms.LinkLabel lblDisk0_5;
        private System.Windows.Forms.LinkLabel lblDisk0_4;
        private System.Windows.Forms.LinkLabel lblDisk0_3;
        private System.Windows.Forms.LinkLabel lblDisk0_2;
        private System.Windows.Forms.LinkLabel lblDisk0_1;
        /// <summary>
        /// Each cell has a panel named without a metric, such as pnlDisk0_9, plus four panel and
        /// label pairs. Formatting HDDINFO_KEY with HDDINFO_PNL_KEY "pnl", 0, 9 and
        /// HDDINFO_TEMP_KEY "Temp" gives "pnlDisk0_9_Temp", and the same call with HDDINFO_LBL_KEY
        /// "lbl" gives "lblDisk0_9_Temp". If such names are resolved through Controls.Find, the
        /// match is made against Control.Name and not against the field name.
        /// </summary>
        private System.Windows.Forms.Panel pnlDisk0_9;
        private System.Windows.Forms.Panel pnlDisk0_9_ReadError;
        private System.Windows.Forms.Label lblDisk0_9_ReadError;
        private System.Windows.Forms.Panel pnlDisk0_9_Temp;
        private System.Windows.Forms.Label lblDisk0_9_Temp;
        private System.Windows.Forms.Panel pnlDisk0_9_BadSector;
        private System.Windows.Forms.Label lblDisk0_9_BadSector;
        private System.Windows.Forms.Panel pnlDisk0_9_Hour;
        private System.Windows.Forms.Label lblDisk0_9_Hour;
        /// <summary>
        /// The cells are not declared in grid order; this one, 1_9, comes straight after 0_9. Any
        /// code that walks the cells has to build them from the two indices rather than rely on
        /// declaration order. For example, "pnl", 1, 9 and HDDINFO_HOUR_KEY give "pnlDisk1_9_Hour".
        /// </summary>
        private System.Windows.Forms.Panel pnlDisk1_9;
        private System.Windows.Forms.Panel pnlDisk1_9_ReadError;
        private System.Windows.Forms.Label lblDisk1_9_ReadError;
        private System.Windows.Forms.Panel pnlDisk1_9_Temp;
        private System.Windows.Forms.Label lblDisk1_9_Temp;
        private System.Windows.Forms.Panel pnlDisk1_9_BadSector;
        private System.Windows.Forms.Label lblDisk1_9_BadSector;
        private System.Windows.Forms.Panel pnlDisk1_9_Hour;
        private System.Windows.Forms.Label lblDisk1_9_Hour;
        private System.Windows.Forms.Panel pnlDisk0_8;
        private System.Windows.Forms.Panel pnlDisk0_8_ReadError;
        private System.Windows.Forms.Label lblDisk0_8_ReadError;
        private System.Windows.Forms.Panel pnlDisk0_8_Temp;
        private System.Windows.Forms.Label lblDisk0_8_Temp;
        private System.Windows.Forms.Panel pnlDisk0_8_BadSector;
        private System.Windows.Forms.Label lblDisk0_8_BadSector;
        private System.Windows.Forms.Panel pnlDisk0_8_Hour;
        private System.Windows.Forms.Label lblDisk0_8_Hour;
        /// <summary>
        /// Formatting HDDINFO_KEY with "lbl", 2, 9 and HDDINFO_BADS_KEY "BadSector" gives
        /// "lblDisk2_9_BadSector", which is the label declared below.
        /// </summary>
        private System.Windows.Forms.Panel pnlDisk2_9;
        private System.Windows.Forms.Panel pnlDisk2_9_ReadError;
        private System.Windows.Forms.Label lblDisk2_9_ReadError;
        private System.Windows.Forms.Panel pnlDisk2_9_Temp;
        private System.Windows.Forms.Label lblDisk2_9_Temp;
        private System.Windows.Forms.Panel pnlDisk2_9_BadSector;
        private System.Windows.Forms.Label lblDisk2_9_BadSector;
        private System.Windows.Forms.Panel pnlDisk2_9_Hour;
        private System.Windows.Forms.Label lblDisk2_9_Hour;
        private System.Windows.Forms.Panel pnlDisk0_7;
        private System.Windows.Forms.Panel pnlDisk0_7_ReadError;
        private System.Windows.Forms.Label lblDisk0_7_ReadError;
        private System.Windows.Forms.Panel pnlDisk0_7_Temp;
        private System.Windows.Forms.Label lblDisk0_7_Temp;
        private System.Windows.Forms.Panel pnlDisk0_7_BadSector;
        private System.Windows.Forms.Label lblDisk0_7_BadSector;
        private System.Windows.Forms.Panel pnlDisk0_7_Hour;
        private System.Windows.Forms.Label lblDisk0_7_Hour;
        /// <summary>
        /// With "pnl", 4, 9 and HDDINFO_RERR_KEY "ReadError", the format gives
        /// "pnlDisk4_9_ReadError". The metric keys are case-sensitive as written: "ReadError", not
        /// "Readerror".
        /// </summary>
        private System.Windows.Forms.Panel pnlDisk4_9;
        private System.Windows.Forms.Panel pnlDisk4_9_ReadError;
        private System.Windows.Forms.Label lblDisk4_9_ReadError;
        private System.Windows.Forms.Panel pnlDisk4_9_Temp;
        private System.Windows.Forms.Label lblDisk4_9_Temp;
        private System.Windows.Forms.Panel pnlDisk4_9_BadSector;
        private System.Windows.Forms.Label lblDisk4_9_BadSector;
        private System.Windows.Forms.Panel pnlDisk4_9_Hour;
        private System.Windows.Forms.Label lblDisk4_9_Hour;
        private System.Windows.Forms.Panel pnlDisk0_6;
        private System.Windows.Forms.Panel pnlDisk0_6_ReadError;
        private System.Windows.Forms.Label lblDisk0_6_ReadError;
        private System.Windows.Forms.Panel pnlDisk0_6_Temp;
        private System.Windows.Forms.Label lblDisk0_6_Temp;
        private System.Windows.Forms.Panel pnlDisk0_6_BadSector;
        private System.Windows.Forms.Label lblDisk0_6_BadSector;
        private System.Windows.Forms.Panel pnlDisk0_6_Hour;
        private System.Windows.Forms.Label lblDisk0_6_Hour;
        private System.Windows.Forms.Panel pnlDisk1_8;
        private System.Windows.Forms.Panel pnlDisk1_8_ReadError;
        private System.Windows.Forms.Label lblDisk1_8_ReadError;
        private System.Windows.Forms.Panel pnlDisk1_8_Temp;
        private System.Windows.Forms.Label lblDisk1_8_Temp;
        private System.Windows.Forms.Panel pnlDisk1_8_BadSector;
        private System.Windows.Forms.Label lblDisk1_8_BadSector;
        private System.Windows.Forms.Panel pnlDisk1_8_Hour;
        private System.Windows.Forms.Label lblDisk1_8_Hour;
        private System.Windows.Forms.Panel pnlDisk0_5;
        private System.Windows.Forms.Panel pnlDisk0_5_ReadError;
        private System.Windows.Forms.Label lblDisk0_5_ReadError;
        private System.Windows.Forms.Panel pnlDisk0_5_Temp;
        private System.Windows.Forms.Label lblDisk0_5_Temp;
        private System.Windows.Forms.Panel pnlDisk0_5_BadSector;
        private System.Windows.Forms.Label lblDisk0_5_BadSector;
        private System.Windows.Forms.Panel pnlDisk0_5_Hour;
        private System.Windows.Forms.Label lblDisk0_5_Hour;
        /// <summary>
        /// The group index and slot index in HDDINFO_KEY are formatted without padding. Group 5,
        /// slot 9 gives "Disk5_9"; an index of 10 would give "Disk10_…", a name that no field here
        /// carries.
        /// </summary>
        private System.Windows.Forms.Panel pnlDisk5_9;
        private System.Windows.Forms.Panel pnlDisk5_9_ReadError;
        private System.Windows.Forms.Label lblDisk5_9_ReadError;
        private System.Windows.Forms.Panel pnlDisk5_9_Temp;
        private System.Windows.Forms.Label lblDisk5_9_Temp;
        private System.Windows.Forms.Panel pnlDisk5_9_BadSector;
        private System.Windows.Forms.Label lblDisk5_9_BadSector;
        private System.Windows.Forms.Panel pnlDisk5_9_Hour;
        private System.Windows.Forms.Label lblDisk5_9_Hour;
        private System.Windows.Forms.Panel pnlDisk0_4;
        private System.Windows.Forms.Panel pnlDisk0_4_ReadError;
        private System.Windows.Forms.Label lblDisk0_4_ReadError;
        private System.Windows.Forms.Panel pnlDisk0_4_Temp;
        private System.Windows.Forms.Label lblDisk0_4_Temp;
        private System.Windows.Forms.Panel pnlDisk0_4_BadSector;
        private System.Windows.Forms.Label lblDisk0_4_BadSector;
        private System.Windows.Forms.Panel pnlDisk0_4_Hour;
        private System.Windows.Forms.Label lblDisk0_4_Hour;
        /// <summary>
        /// This 2_8 cell follows the same four-metric pattern. The full set for the cell is
        /// pnlDisk2_8 plus the Temp, Hour, BadSector and ReadError panels and labels, nine fields
        /// in all.
        /// </summary>
        private System.Windows.Forms.Panel pnlDisk2_8;
        private System.Windows.Forms.Panel pnlDisk2_8_ReadError;
        private System.Windows.Forms.Label lblDisk2_8_ReadError;
        private System.Windows.Forms.Panel pnlDisk2_8_Temp;
        private System.Windows.Forms.Label lblDisk2_8_Temp;
        private System.Windows.Forms.Panel pnlDisk2_8_BadSector;
        private System.Windows.Forms.Label lblDisk2_8_BadSector;
        private System.Windows.Forms.Panel pnlDisk2_8_Hour;
        private System.Windows.Forms.Label lblDisk2_8_Hour;
        private System.Windows.Forms.Panel pnlDisk0_3;
        private System.Windows.Forms.Panel pnlDisk0_3_ReadError;
        private System.Windows.Forms.Label lblDisk0_3_ReadError;
        private System.Windows.Forms.Panel pnlDisk0_3_Temp;
        private System.Windows.Forms.Label lblDisk0_3_Temp;
        private System.Windows.Forms.Panel pnlDisk0_3_BadSector;
        private System.Windows.Forms.Label lblDisk0_3_BadSector;
        private System.Windows.Forms.Panel pnlDisk0_3_Hour;
        private System.Windows.Forms.Label lblDisk0_3_Hour;
        private System.Windows.Forms.Panel pnlDisk1_7;
        private System.Windows.Forms.Panel pnlDisk1_7_ReadError;
        private System.Windows.Forms.Label lblDisk1_7_ReadError;
        private System.Windows.Forms.Panel pnlDisk1_7_Temp;
        private System.Windows.Forms.Label lblDisk1_7_Temp;
        private System.Windows.Forms.Panel pnlDisk1_7_BadSector;
        private System.Windows.Forms.Label lblDisk1_7_BadSector;
        private System.Windows.Forms.Panel pnlDisk1_7_Hour;
        private System.Windows.Forms.Label lblDisk1_7_Hour;
        private System.Windows.Forms.Panel pnlDisk0_2;
        private System.Windows.Forms.Panel pnlDisk0_2_ReadError;
        private System.Windows.Forms.Label lblDisk0_2_ReadError;
        private System.Windows.Forms.Panel pnlDisk0_2_Temp;
        private System.Windows.Forms.Label lblDisk0_2_Temp;
        private System.Windows.Forms.Panel pnlDisk0_2_BadSector;
        private System.Windows.Forms.Label lblDisk0_2_BadSector;
        private System.Windows.Forms.Panel pnlDisk0_2_Hour;
        private System.Windows.Forms.Label lblDisk0_2_Hour;
        private System.Windows.Forms.Panel pnlDisk4_8;
        private System.Windows.Forms.Panel pnlDisk4_8_ReadError;
        private System.Windows.Forms.Label lblDisk4_8_ReadError;
        private System.Windows.Forms.Panel pnlDisk4_8_Temp;
        private System.Windows.Forms.Label lblDisk4_8_Temp;
        private System.Windows.Forms.Panel pnlDisk4_8_BadSector;
        private System.Windows.Forms.Label lblDisk4_8_BadSector;
        private System.Windows.Forms.Panel pnlDisk4_8_Hour;
        private System.Windows.Forms.Label lblDisk4_8_Hour;
        private System.Windows.Forms.Panel pnlDisk3_9;
        private System.Windows.Forms.Panel pnlDisk3_9_ReadError;
        private System.Windows.Forms.Label lblDisk3_9_ReadError;
        private System.Windows.Forms.Panel pnlDisk3_9_Temp;
        private System.Windows.Forms.Label lblDisk3_9_Temp;
        private System.Windows.Forms.Panel pnlDisk3_9_BadSector;
        private System.Windows.Forms.Label lblDisk3_9_BadSector;
        private System.Windows.Forms.Panel pnlDisk3_9_Hour;
        private System.Windows.Forms.Label lblDisk3_9_Hour;
        private System.Windows.Forms.Panel pnlDisk1_6;
        private System.Windows.Forms.Panel pnlDisk1_6_ReadError;
        private System.Windows.Forms.Label lblDisk1_6_ReadError;
        private System.Windows.Forms.Panel pnlDisk1_6_Temp;
        private System.Windows.Forms.Label lblDisk1_6_Temp;
        private System.Windows.Forms.Panel pnlDisk1_6_BadSector;
        private System.Windows.Forms.Label lblDisk1_6_BadSector;
        private System.Windows.Forms.Panel pnlDisk1_6_Hour;
        private System.Windows.Forms.Label lblDisk1_6_Hour;
        private System.Windows.Forms.Panel pnlDisk2_7;
        private System.Windows.Forms.Panel pnlDisk2_7_ReadError;
        private System.Windows.Forms.Label lblDisk2_7_ReadError;
        private System.Windows.Forms.Panel pnlDisk2_7_Temp;
        private System.Windows.Forms.Label lblDisk2_7_Temp;
        private System.Windows.Forms.Panel pnlDisk2_7_BadSector;
        private System.Windows.Forms.Label lblDisk2_7_BadSector;
        private System.Windows.Forms.Panel pnlDisk2_7_Hour;
        private System.Windows.Forms.Label lblDisk2_7_Hour;
        /// <summary>
        /// Group 5 begins at slot 1 here, between cells of groups 2 and 1. Declaration order says
        /// nothing about where a cell appears on screen.
        /// </summary>
        private System.Windows.Forms.Panel pnlDisk5_1;
        private System.Windows.Forms.Panel pnlDisk5_1_ReadError;
        private System.Windows.Forms.Label lblDisk5_1_ReadError;
        private System.Windows.Forms.Panel pnlDisk5_1_Temp;
        private System.Windows.Forms.Label lblDisk5_1_Temp;
        private System.Windows.Forms.Panel pnlDisk5_1_BadSector;
        private System.Windows.Forms.Label lblDisk5_1_BadSector;
        private System.Windows.Forms.Panel pnlDisk5_1_Hour;
        private System.Windows.Forms.Label lblDisk5_1_Hour;
        private System.Windows.Forms.Panel pnlDisk1_5;
        private System.Windows.Forms.Panel pnlDisk1_5_ReadError;
        private System.Windows.Forms.Label lblDisk1_5_ReadError;
        private System.Windows.Forms.Panel pnlDisk1_5_Temp;
        private System.Windows.Forms.Label lblDisk1_5_Temp;
        private System.Windows.Forms.Panel pnlDisk1_5_BadSector;
        private System.Windows.Forms.Label lblDisk1_5_BadSector;
        private System.Windows.Forms.Panel pnlDisk1_5_Hour;
        private System.Windows.Forms.Label lblDisk1_5_Hour;
        private System.Windows.Forms.Panel pnlDisk4_7;
        private System.Windows.Forms.Panel pnlDisk4_7_ReadError;
        private System.Windows.Forms.Label lblDisk4_7_ReadError;
        private System.Windows.Forms.Panel pnlDisk4_7_Temp;
        private System.Windows.Forms.Label lblDisk4_7_Temp;
        private System.Windows.Forms.Panel pnlDisk4_7_BadSector;
        private System.Windows.Forms.Label lblDisk4_7_BadSector;
        private System.Windows.Forms.Panel pnlDisk4_7_Hour;
        private System.Windows.Forms.Label lblDisk4_7_Hour;
        private System.Windows.Forms.Panel pnlDisk1_4;
        private System.Windows.Forms.Panel pnlDisk1_4_ReadError;
        private System.Windows.Forms.Label lblDisk1_4_ReadError;
        private System.Windows.Forms.Panel pnlDisk1_4_Temp;
        private System.Windows.Forms.Label lblDisk1_4_Temp;
        private System.Windows.Forms.Panel pnlDisk1_4_BadSector;
        private System.Windows.Forms.Label lblDisk1_4_BadSector;
        private System.Windows.Forms.Panel pnlDisk1_4_Hour;
        private System.Windows.Forms.Label lblDisk1_4_Hour;
        private System.Windows.Forms.Panel pnlDisk2_6;
        private System.Windows.Forms.Panel pnlDisk2_6_ReadError;
        private System.Windows.Forms.Label lblDisk2_6_ReadError;
        private System.Windows.Forms.Panel pnlDisk2_6_Temp;
        private System.Windows.Forms.Label lblDisk2_6_Temp;
        private System.Windows.Forms.Panel pnlDisk2_6_BadSector;
        private System.Windows.Forms.Label lblDisk2_6_BadSector;
        private System.Windows.Forms.Panel pnlDisk2_6_Hour;
        private System.Windows.Forms.Label lblDisk2_6_Hour;
        /// <summary>
        /// Slot 1 is the lowest slot index: formatting with "lbl", 0, 1 and "Hour" gives
        /// "lblDisk0_1_Hour". No field uses a slot index of 0.
        /// </summary>
        private System.Windows.Forms.Panel pnlDisk0_1;
        private System.Windows.Forms.Panel pnlDisk0_1_ReadError;
        private System.Windows.Forms.Label lblDisk0_1_ReadError;
        private System.Windows.Forms.Panel pnlDisk0_1_Temp;
        private System.Windows.Forms.Label lblDisk0_1_Temp;
        private System.Windows.Forms.Panel pnlDisk0_1_BadSector;
        private System.Windows.Forms.Label lblDisk0_1_BadSector;
        private System.Windows.Forms.Panel pnlDisk0_1_Hour;
        private System.Windows.Forms.Label lblDisk0_1_Hour;
        private System.Windows.Forms.Panel pnlDisk1_3;
        private System.Windows.Forms.Panel pnlDisk1_3_ReadError;
        private System.Windows.Forms.Label lblDisk1_3_ReadError;
        private System.Windows.Forms.Panel pnlDisk1_3_Temp;
        private System.Windows.Forms.Label lblDisk1_3_Temp;
        private System.Windows.Forms.Panel pnlDisk1_3_BadSector;
        private System.Windows.Forms.Label lblDisk1_3_BadSector;
        private System.Windows.Forms.Panel pnlDisk1_3_Hour;
        private System.Windows.Forms.Label lblDisk1_3_Hour;
        private System.Windows.Forms.Panel pnlDisk4_6;
        private System.Windows.Forms.Panel pnlDisk4_6_ReadError;
        private System.Windows.Forms.Label lblDisk4_6_ReadError;
        private System.Windows.Forms.Panel pnlDisk4_6_Temp;
        private System.Windows.Forms.Label lblDisk4_6_Temp;
        private System.Windows.Forms.Panel pnlDisk4_6_BadSector;
        private System.Windows.Forms.Label lblDisk4_6_BadSector;
        private System.Windows.Forms.Panel pnlDisk4_6_Hour;
        private System.Windows.Forms.Label lblDisk4_6_Hour;
        private System.Windows.Forms.Panel pnlDisk1_2;
        private System.Windows.Forms.Panel pnlDisk1_2_ReadError;
        private System.Windows.Forms.Label lblDisk1_2_ReadError;
        private System.Windows.Forms.Panel pnlDisk1_2_Temp;
        private System.Windows.Forms.Label lblDisk1_2_Temp;
        private System.Windows.Forms.Panel pnlDisk1_2_BadSector;
        private System.Windows.Forms.Label lblDisk1_2_BadSector;
        private System.Windows.Forms.Panel pnlDisk1_2_Hour;
        private System.Windows.Forms.Label lblDisk1_2_Hour;
        /// <summary>
        /// Formatting "lbl", 5, 8 and "Temp" gives "lblDisk5_8_Temp". Group 5 has all nine slots
        /// declared, spread across this list.
        /// </summary>
        private System.Windows.Forms.Panel pnlDisk5_8;
        private System.Windows.Forms.Panel pnlDisk5_8_ReadError;
        private System.Windows.Forms.Label lblDisk5_8_ReadError;
        private System.Windows.Forms.Panel pnlDisk5_8_Temp;
        private System.Windows.Forms.Label lblDisk5_8_Temp;
        private System.Windows.Forms.Panel pnlDisk5_8_BadSector;
        private System.Windows.Forms.Label lblDisk5_8_BadSector;
        private System.Windows.Forms.Panel pnlDisk5_8_Hour;
        private System.Windows.Forms.Label lblDisk5_8_Hour;
        private System.Windows.Forms.Panel pnlDisk2_4;
        private System.Windows.Forms.Panel pnlDisk2_4_ReadError;
        private System.Windows.Forms.Label lblDisk2_4_ReadError;
        private System.Windows.Forms.Panel pnlDisk2_4_Temp;
        private System.Windows.Forms.Label lblDisk2_4_Temp;
        private System.Windows.Forms.Panel pnlDisk2_4_BadSector;
        private System.Windows.Forms.Label lblDisk2_4_BadSector;
        private System.Windows.Forms.Panel pnlDisk2_4_Hour;
        private System.Windows.Forms.Label lblDisk2_4_Hour;
        private System.Windows.Forms.Panel pnlDisk1_1;
        private System.Windows.Forms.Panel pnlDisk1_1_ReadError;
        private System.Windows.Forms.Label lblDisk1_1_ReadError;
        private System.Windows.Forms.Panel pnlDisk1_1_Temp;
        private System.Windows.Forms.Label lblDisk1_1_Temp;
        private System.Windows.Forms.Panel pnlDisk1_1_BadSector;
        private System.Windows.Forms.Label lblDisk1_1_BadSector;
        private System.Windows.Forms.Panel pnlDisk1_1_Hour;
        private System.Windows.Forms.Label lblDisk1_1_Hour;
        private System.Windows.Forms.Panel pnlDisk4_5;
        private System.Windows.Forms.Panel pnlDisk4_5_ReadError;
        private System.Windows.Forms.Label lblDisk4_5_ReadError;
        private System.Windows.Forms.Panel pnlDisk4_5_Temp;
        private System.Windows.Forms.Label lblDisk4_5_Temp;
        private System.Windows.Forms.Panel pnlDisk4_5_BadSector;
        private System.Windows.Forms.Label lblDisk4_5_BadSector;
        private System.Windows.Forms.Panel pnlDisk4_5_Hour;
        private System.Windows.Forms.Label lblDisk4_5_Hour;
        private System.Windows.Forms.Panel pnlDisk2_3;
        private System.Windows.Forms.Panel pnlDisk2_3_ReadError;
        private System.Windows.Forms.Label lblDisk2_3_ReadError;
        private System.Windows.Forms.Panel pnlDisk2_3_Temp;
        private System.Windows.Forms.Label lblDisk2_3_Temp;
        private System.Windows.Forms.Panel pnlDisk2_3_BadSector;
        private System.Windows.Forms.Label lblDisk2_3_BadSector;
        private System.Windows.Forms.Panel pnlDisk2_3_Hour;
        private System.Windows.Forms.Label lblDisk2_3_Hour;
        private System.Windows.Forms.Panel pnlDisk3_8;
        private System.Windows.Forms.Panel pnlDisk3_8_ReadError;
        private System.Windows.Forms.Label lblDisk3_8_ReadError;
        private System.Windows.Forms.Panel pnlDisk3_8_Temp;
        private System.Windows.Forms.Label lblDisk3_8_Temp;
        private System.Windows.Forms.Panel pnlDisk3_8_BadSector;
        private System.Windows.Forms.Label lblDisk3_8_BadSector;
        private System.Windows.Forms.Panel pnlDisk3_8_Hour;
        private System.Windows.Forms.Label lblDisk3_8_Hour;
        private System.Windows.Forms.Panel pnlDisk4_4;
        private System.Windows.Forms.Panel pnlDisk4_4_ReadError;
        private System.Windows.Forms.Label lblDisk4_4_ReadError;
        private System.Windows.Forms.Panel pnlDisk4_4_Temp;
        private System.Windows.Forms.Label lblDisk4_4_Temp;
        private System.Windows.Forms.Panel pnlDisk4_4_BadSector;
        private System.Windows.Forms.Label lblDisk4_4_BadSector;
        private System.Windows.Forms.Panel pnlDisk4_4_Hour;
        private System.Windows.Forms.Label lblDisk4_4_Hour;
        private System.Windows.Forms.Panel pnlDisk2_2;
        private System.Windows.Forms.Panel pnlDisk2_2_ReadError;
        private System.Windows.Forms.Label lblDisk2_2_ReadError;
        private System.Windows.Forms.Panel pnlDisk2_2_Temp;
        private System.Windows.Forms.Label lblDisk2_2_Temp;
        private System.Windows.Forms.Panel pnlDisk2_2_BadSector;
        private System.Windows.Forms.Label lblDisk2_2_BadSector;
        private System.Windows.Forms.Panel pnlDisk2_2_Hour;
        private System.Windows.Forms.Label lblDisk2_2_Hour;
        private System.Windows.Forms.Panel pnlDisk4_3;
        private System.Windows.Forms.Panel pnlDisk4_3_ReadError;
        private System.Windows.Forms.Label lblDisk4_3_ReadError;
        private System.Windows.Forms.Panel pnlDisk4_3_Temp;
        private System.Windows.Forms.Label lblDisk4_3_Temp;
        private System.Windows.Forms.Panel pnlDisk4_3_BadSector;
        private System.Windows.Forms.Label lblDisk4_3_BadSector;
        private System.Windows.Forms.Panel pnlDisk4_3_Hour;
        private System.Windows.Forms.Label lblDisk4_3_Hour;
        /// <summary>
        /// Cell 2_1 completes group 2's nine slots, together with 2_5 declared last and the others
        /// above.
        /// </summary>
        private System.Windows.Forms.Panel pnlDisk2_1;
        private System.Windows.Forms.Panel pnlDisk2_1_ReadError;
        private System.Windows.Forms.Label lblDisk2_1_ReadError;
        private System.Windows.Forms.Panel pnlDisk2_1_Temp;
        private System.Windows.Forms.Label lblDisk2_1_Temp;
        private System.Windows.Forms.Panel pnlDisk2_1_BadSector;
        private System.Windows.Forms.Label lblDisk2_1_BadSector;
        private System.Windows.Forms.Panel pnlDisk2_1_Hour;
        private System.Windows.Forms.Label lblDisk2_1_Hour;
        private System.Windows.Forms.Panel pnlDisk5_7;
        private System.Windows.Forms.Panel pnlDisk5_7_ReadError;
        private System.Windows.Forms.Label lblDisk5_7_ReadError;
        private System.Windows.Forms.Panel pnlDisk5_7_Temp;
        private System.Windows.Forms.Label lblDisk5_7_Temp;
        private System.Windows.Forms.Panel pnlDisk5_7_BadSector;
        private System.Windows.Forms.Label lblDisk5_7_BadSector;
        private System.Windows.Forms.Panel pnlDisk5_7_Hour;
        private System.Windows.Forms.Label lblDisk5_7_Hour;
        private System.Windows.Forms.Panel pnlDisk4_2;
        private System.Windows.Forms.Panel pnlDisk4_2_ReadError;
        private System.Windows.Forms.Label lblDisk4_2_ReadError;
        private System.Windows.Forms.Panel pnlDisk4_2_Temp;
        private System.Windows.Forms.Label lblDisk4_2_Temp;
        private System.Windows.Forms.Panel pnlDisk4_2_BadSector;
        private System.Windows.Forms.Label lblDisk4_2_BadSector;
        private System.Windows.Forms.Panel pnlDisk4_2_Hour;
        private System.Windows.Forms.Label lblDisk4_2_Hour;
        /// <summary>
        /// Group 4 is complete across slots 1 to 9; formatting "pnl", 4, 1 and "BadSector" gives
        /// "pnlDisk4_1_BadSector".
        /// </summary>
        private System.Windows.Forms.Panel pnlDisk4_1;
        private System.Windows.Forms.Panel pnlDisk4_1_ReadError;
        private System.Windows.Forms.Label lblDisk4_1_ReadError;
        private System.Windows.Forms.Panel pnlDisk4_1_Temp;
        private System.Windows.Forms.Label lblDisk4_1_Temp;
        private System.Windows.Forms.Panel pnlDisk4_1_BadSector;
        private System.Windows.Forms.Label lblDisk4_1_BadSector;
        private System.Windows.Forms.Panel pnlDisk4_1_Hour;
        private System.Windows.Forms.Label lblDisk4_1_Hour;
        private System.Windows.Forms.Panel pnlDisk5_6;
        private System.Windows.Forms.Panel pnlDisk5_6_ReadError;
        private System.Windows.Forms.Label lblDisk5_6_ReadError;
        private System.Windows.Forms.Panel pnlDisk5_6_Temp;
        private System.Windows.Forms.Label lblDisk5_6_Temp;
        private System.Windows.Forms.Panel pnlDisk5_6_BadSector;
        private System.Windows.Forms.Label lblDisk5_6_BadSector;
        private System.Windows.Forms.Panel pnlDisk5_6_Hour;
        private System.Windows.Forms.Label lblDisk5_6_Hour;
        private System.Windows.Forms.Panel pnlDisk3_7;
        private System.Windows.Forms.Panel pnlDisk3_7_ReadError;
        private System.Windows.Forms.Label lblDisk3_7_ReadError;
        private System.Windows.Forms.Panel pnlDisk3_7_Temp;
        private System.Windows.Forms.Label lblDisk3_7_Temp;
        private System.Windows.Forms.Panel pnlDisk3_7_BadSector;
        private System.Windows.Forms.Label lblDisk3_7_BadSector;
        private System.Windows.Forms.Panel pnlDisk3_7_Hour;
        private System.Windows.Forms.Label lblDisk3_7_Hour;
        private System.Windows.Forms.Panel pnlDisk5_5;
        private System.Windows.Forms.Panel pnlDisk5_5_ReadError;
        private System.Windows.Forms.Label lblDisk5_5_ReadError;
        private System.Windows.Forms.Panel pnlDisk5_5_Temp;
        private System.Windows.Forms.Label lblDisk5_5_Temp;
        private System.Windows.Forms.Panel pnlDisk5_5_BadSector;
        private System.Windows.Forms.Label lblDisk5_5_BadSector;
        private System.Windows.Forms.Panel pnlDisk5_5_Hour;
        private System.Windows.Forms.Label lblDisk5_5_Hour;
        private System.Windows.Forms.Panel pnlDisk3_6;
        private System.Windows.Forms.Panel pnlDisk3_6_ReadError;
        private System.Windows.Forms.Label lblDisk3_6_ReadError;
        private System.Windows.Forms.Panel pnlDisk3_6_Temp;
        private System.Windows.Forms.Label lblDisk3_6_Temp;
        private System.Windows.Forms.Panel pnlDisk3_6_BadSector;
        private System.Windows.Forms.Label lblDisk3_6_BadSector;
        private System.Windows.Forms.Panel pnlDisk3_6_Hour;
        private System.Windows.Forms.Label lblDisk3_6_Hour;
        private System.Windows.Forms.Panel pnlDisk5_4;
        private System.Windows.Forms.Panel pnlDisk5_4_ReadError;
        private System.Windows.Forms.Label lblDisk5_4_ReadError;
        private System.Windows.Forms.Panel pnlDisk5_4_Temp;
        private System.Windows.Forms.Label lblDisk5_4_Temp;
        private System.Windows.Forms.Panel pnlDisk5_4_BadSector;
        private System.Windows.Forms.Label lblDisk5_4_BadSector;
        private System.Windows.Forms.Panel pnlDisk5_4_Hour;
        private System.Windows.Forms.Label lblDisk5_4_Hour;
        private System.Windows.Forms.Panel pnlDisk5_2;
        private System.Windows.Forms.Panel pnlDisk5_2_ReadError;
        private System.Windows.Forms.Label lblDisk5_2_ReadError;
        private System.Windows.Forms.Panel pnlDisk5_2_Temp;
        private System.Windows.Forms.Label lblDisk5_2_Temp;
        private System.Windows.Forms.Panel pnlDisk5_2_BadSector;
        private System.Windows.Forms.Label lblDisk5_2_BadSector;
        private System.Windows.Forms.Panel pnlDisk5_2_Hour;
        private System.Windows.Forms.Label lblDisk5_2_Hour;
        private System.Windows.Forms.Panel pnlDisk3_5;
        private System.Windows.Forms.Panel pnlDisk3_5_ReadError;
        private System.Windows.Forms.Label lblDisk3_5_ReadError;
        private System.Windows.Forms.Panel pnlDisk3_5_Temp;
        private System.Windows.Forms.Label lblDisk3_5_Temp;
        private System.Windows.Forms.Panel pnlDisk3_5_BadSector;
        private System.Windows.Forms.Label lblDisk3_5_BadSector;
        private System.Windows.Forms.Panel pnlDisk3_5_Hour;
        private System.Windows.Forms.Label lblDisk3_5_Hour;
        private System.Windows.Forms.Panel pnlDisk5_3;
        private System.Windows.Forms.Panel pnlDisk5_3_ReadError;
        private System.Windows.Forms.Label lblDisk5_3_ReadError;
        private System.Windows.Forms.Panel pnlDisk5_3_Temp;
        private System.Windows.Forms.Label lblDisk5_3_Temp;
        private System.Windows.Forms.Panel pnlDisk5_3_BadSector;
        private System.Windows.Forms.Label lblDisk5_3_BadSector;
        private System.Windows.Forms.Panel pnlDisk5_3_Hour;
        private System.Windows.Forms.Label lblDisk5_3_Hour;
        private System.Windows.Forms.Panel pnlDisk3_4;
        private System.Windows.Forms.Panel pnlDisk3_4_ReadError;
        private System.Windows.Forms.Label lblDisk3_4_ReadError;
        private System.Windows.Forms.Panel pnlDisk3_4_Temp;
        private System.Windows.Forms.Label lblDisk3_4_Temp;
        private System.Windows.Forms.Panel pnlDisk3_4_BadSector;
        private System.Windows.Forms.Label lblDisk3_4_BadSector;
        private System.Windows.Forms.Panel pnlDisk3_4_Hour;
        private System.Windows.Forms.Label lblDisk3_4_Hour;
        /// <summary>
        /// Group 3's slots 1, 3 and 2 are declared here out of order. With "lbl", 3, 1 and
        /// "ReadError", the format gives "lblDisk3_1_ReadError".
        /// </summary>
        private System.Windows.Forms.Panel pnlDisk3_1;
        private System.Windows.Forms.Panel pnlDisk3_1_ReadError;
        private System.Windows.Forms.Label lblDisk3_1_ReadError;
        private System.Windows.Forms.Panel pnlDisk3_1_Temp;
        private System.Windows.Forms.Label lblDisk3_1_Temp;
        private System.Windows.Forms.Panel pnlDisk3_1_BadSector;
        private System.Windows.Forms.Label lblDisk3_1_BadSector;
        private System.Windows.Forms.Panel pnlDisk3_1_Hour;
        private System.Windows.Forms.Label lblDisk3_1_Hour;
        private System.Windows.Forms.Panel pnlDisk3_3;
        private System.Windows.Forms.Panel pnlDisk3_3_ReadError;
        private System.Windows.Forms.Label lblDisk3_3_ReadError;
        private System.Windows.Forms.Panel pnlDisk3_3_Temp;
        private System.Windows.Forms.Label lblDisk3_3_Temp;
        private System.Windows.Forms.Panel pnlDisk3_3_BadSector;
        private System.Windows.Forms.Label lblDisk3_3_BadSector;
        private System.Windows.Forms.Panel pnlDisk3_3_Hour;
        private System.Windows.Forms.Label lblDisk3_3_Hour;
        private System.Windows.Forms.Panel pnlDisk3_2;
        private System.Windows.Forms.Panel pnlDisk3_2_ReadError;
        private System.Windows.Forms.Label lblDisk3_2_ReadError;
        private System.Windows.Forms.Panel pnlDisk3_2_Temp;
        private System.Windows.Forms.Label lblDisk3_2_Temp;
        private System.Windows.Forms.Panel pnlDisk3_2_BadSector;
        private System.Windows.Forms.Label lblDisk3_2_BadSector;
        private System.Windows.Forms.Panel pnlDisk3_2_Hour;
        private System.Windows.Forms.Label lblDisk3_2_Hour;
        /// <summary>
        /// Here the metric pairs are declared in the order Hour, BadSector, ReadError, Temp, unlike
        /// the other cells. Field order has no effect on how names resolve, so code must go by name
        /// and not by position.
        /// </summary>
        private System.Windows.Forms.Panel pnlDisk2_5;
        private System.Windows.Forms.Panel pnlDisk2_5_Hour;
        private System.Windows.Forms.Label lblDisk2_5_Hour;
        private System.Windows.Forms.Panel pnlDisk2_5_BadSector;
        private System.Windows.Forms.Label lblDisk2_5_BadSector;
        private System.Windows.Forms.Panel pnlDisk2_5_ReadError;
        private System.Windows.Forms.Label lblDisk2_5_ReadError;
        private System.Windows.Forms.Panel pnlDisk2_5_Temp;
        private System.Windows.Forms.Label lblDisk2_5_Temp;
        /// <summary>
        /// Six link labels cover the Main unit and the Ext1 to Ext5 units on the Analyze tab. The
        /// same six-unit set appears again with the _Smart and _SmartText suffixes, giving 18 jump
        /// labels in all.
        /// </summary>
        private System.Windows.Forms.LinkLabel lblUnitJump_Ext5_Analyze;
        private System.Windows.Forms.LinkLabel lblUnitJump_Ext4_Analyze;
        private System.Windows.Forms.LinkLabel lblUnitJump_Ext3_Analyze;
        private System.Windows.Forms.LinkLabel lblUnitJump_Ext2_Analyze;
        private System.Windows.Forms.LinkLabel lblUnitJump_Ext1_Analyze;
        private System.Windows.Forms.LinkLabel lblUnitJump_Main_Analyze;
        /// <summary>
        /// Six sets of Temp, Hour, BadSector and ReadError labels are indexed 00 to 05 with
        /// two-digit suffixes, unlike the single digits in the disk cell names. Any code that
        /// builds these names needs a D2 format; index 2 becomes "02".
        /// </summary>
        private System.Windows.Forms.Label lblReadError_02;
        private System.Windows.Forms.Label lblBadSector_02;
        private System.Windows.Forms.Label lblHour_02;
        private System.Windows.Forms.Label lblTemp_02;
        private System.Windows.Forms.Label lblReadError_01;
        private System.Windows.Forms.Label lblBadSector_01;
        private System.Windows.Forms.Label lblHour_01;
        private System.Windows.Forms.Label lblTemp_01;
        /// <summary>
        /// Index 00 is the lowest suffix. Six indices, 00 to 05, match the six disk groups 0 to 5
        /// in count.
        /// </summary>
        private System.Windows.Forms.Label lblReadError_00;
        private System.Windows.Forms.Label lblBadSector_00;
        private System.Windows.Forms.Label lblHour_00;
        private System.Windows.Forms.Label lblTemp_00;
        private System.Windows.Forms.Label lblReadError_04;
        private System.Windows.Forms.Label lblBadSector_04;
        private System.Windows.Forms.Label lblHour_04;
        private System.Windows.Forms.Label lblTemp_04;
        private System.Windows.Forms.Label lblReadError_03;
        private System.Windows.Forms.Label lblBadSector_03;
        private System.Windows.Forms.Label lblHour_03;
        private System.Windows.Forms.Label lblTemp_03;
        private System.Windows.Forms.Label lblReadError_05;
        private System.Windows.Forms.Label lblBadSector_05;
        private System.Windows.Forms.Label lblHour_05;
        private System.Windows.Forms.Label lblTemp_05;
        /// <summary>
        /// This ListView is paired with ListViewMenuStrip_forSmartView, which offers copy, mark,
        /// clear-all and marked-only items.
        /// </summary>
        private System.Windows.Forms.ListView lvSmartInfo;
        private System.Windows.Forms.TabPage tabPgSmartTimeline;
        /// <summary>
        /// This ListView is paired with ListViewMenuStrip_forSmartTextView. It sits alongside its
        /// own six jump labels and six error labels with the _SmartText suffix.
        /// </summary>
        private System.Windows.Forms.ListView lvSmartTextInfo;
        /// <summary>
        /// A double click raises Click and then DoubleClick, or MouseClick and then
        /// MouseDoubleClick. A handler attached to both therefore always sees the first click as
        /// well. The integer field m_MouseDoubleClickCnt is kept on this class beside such
        /// handlers.
        /// </summary>
        private System.Windows.Forms.Label lblTabDbClick;
        /// <summary>
        /// These jump labels are the Smart-tab set of six, Main and Ext1 to Ext5. Each has a
        /// matching lblUnitError_*_Smart label below.
        /// </summary>
        private System.Windows.Forms.LinkLabel lblUnitJump_Ext5_Smart;
        private System.Windows.Forms.LinkLabel lblUnitJump_Ext4_Smart;
        private System.Windows.Forms.LinkLabel lblUnitJump_Ext3_Smart;
        private System.Windows.Forms.LinkLabel lblUnitJump_Ext2_Smart;
        private System.Windows.Forms.LinkLabel lblUnitJump_Ext1_Smart;
        private System.Windows.Forms.LinkLabel lblUnitJump_Main_Smart;
        private System.Windows.Forms.LinkLabel lblUnitJump_Ext5_SmartText;
        private System.Windows.Forms.LinkLabel lblUnitJump_Ext4_SmartText;
        private System.Windows.Forms.LinkLabel lblUnitJump_Ext3_SmartText;
        private System.Windows.Forms.LinkLabel lblUnitJump_Ext2_SmartText;
        private System.Windows.Forms.LinkLabel lblUnitJump_Ext1_SmartText;
        private System.Windows.Forms.LinkLabel lblUnitJump_Main_SmartText;
        /// <summary>
        /// ExcelStepNum (12) is one more than ExcelSheetNum (11). CancelAsync only sets
        /// CancellationPending: it throws InvalidOperationException unless
        /// WorkerSupportsCancellation is true, and DoWork has to poll the flag itself for a cancel
        /// to stop anything. Any exception thrown in DoWork arrives as RunWorkerCompleted's Error
        /// and must be checked there before Result is read.
        /// </summary>
        private System.ComponentModel.BackgroundWorker ExcelOutputWorker;
        private System.Windows.Forms.Label lblLogFilter_Kind;
        private System.Windows.Forms.Label lblLogFilter_Level;
        /// <summary>
        /// Eighteen error labels mirror the eighteen jump labels, six units on each of three tabs.
        /// UNITERRORMARK holds the single character "*" used as the error mark.
        /// </summary>
        private System.Windows.Forms.Label lblUnitError_Ext5_Analyze;
        private System.Windows.Forms.Label lblUnitError_Ext4_Analyze;
        private System.Windows.Forms.Label lblUnitError_Ext3_Analyze;
        private System.Windows.Forms.Label lblUnitError_Ext2_Analyze;
        private System.Windows.Forms.Label lblUnitError_Ext1_Analyze;
        private System.Windows.Forms.Label lblUnitError_Main_Analyze;
        /// <summary>
        /// These are the Smart-tab error labels for Main and Ext1 to Ext5. They share the unit
        /// naming of lblUnitJump_*_Smart.
        /// </summary>
        private System.Windows.Forms.Label lblUnitError_Ext5_Smart;
        private System.Windows.Forms.Label lblUnitError_Ext4_Smart;
        private System.Windows.Forms.Label lblUnitError_Ext3_Smart;
        private System.Windows.Forms.Label lblUnitError_Ext2_Smart;
        private System.Windows.Forms.Label lblUnitError_Ext1_Smart;
        private System.Windows.Forms.Label lblUnitError_Main_Smart;
        /// <summary>
        /// These are the SmartText-tab error labels. They follow the same unit order as the other
        /// two sets, from Ext5 down to Main.
        /// </summary>
        private System.Windows.Forms.Label lblUnitError_Ext5_SmartText;
        private System.Windows.Forms.Label lblUnitError_Ext4_SmartText;
        private System.Windows.Forms.Label lblUnitError_Ext3_SmartText;
        private System.Windows.Forms.Label lblUnitError_Ext2_SmartText;
        private System.Windows.Forms.Label lblUnitError_Ext1_SmartText;
        private System.Windows.Forms.Label lblUnitError_Main_SmartText;
        private System.Windows.Forms.TabPage tabPgAlarmCount;
        /// <summary>
        /// This is another Details ListView. As with the others, each SubItems index has to line up
        /// with its Columns index.
        /// </summary>
        private System.Windows.Forms.ListView lvAlarmCountInfo;
        /// <summary>
        /// This LinkLabel raises LinkClicked. Any secondary window it opens is held in a field such
        /// as m_SmartChartForm, and that field must be checked for null or a disposed form before
        /// it is reused.
        /// </summary>
        private System.Windows.Forms.LinkLabel lblHddCompatiChart;
        private System.Windows.Forms.Button btnSaves;
        /// <summary>
        /// When the user cancels, SelectedPath keeps its earlier value, so ShowDialog's result must
        /// be checked for DialogResult.OK before the path is used.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog saveFolderDialog;
        /// <summary>
        /// This strip carries copy, mark, clear-all-marks and marked-only items, separated by
        /// toolStripSeparator4 and toolStripSeparator5.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip ListViewMenuStrip_forSmartView;
        private System.Windows.Forms.ToolStripMenuItem toolStripCopyClipBoard_SmartView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMarkup_SmartView;
        private System.Windows.Forms.ToolStripMenuItem toolStripMarkupAllClear_SmartView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMarkupOnly_SmartView;
        /// <summary>
        /// This strip carries mark, clear-all-marks and marked-only items, split by
        /// toolStripSeparator7.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip ListViewMenuStrip_forSmartTextView;
        private System.Windows.Forms.ToolStripMenuItem toolStripMarkup_SmartTextView;
        private System.Windows.Forms.ToolStripMenuItem toolStripMarkupAllClear_SmartTextView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMarkupOnly_SmartTextView;
        private System.Windows.Forms.TabPage tabPgRecorder;
        /// <summary>
        /// Three TreeViews are declared: tvBasicInfo, tvConfig1 and tvConfig2. Filling many nodes
        /// between BeginUpdate and EndUpdate avoids a repaint for each node, and Nodes.Clear
        /// removes old content before a reload so that nodes are not doubled.
        /// </summary>
        private System.Windows.Forms.TreeView tvBasicInfo;
        private System.Windows.Forms.TreeView tvConfig1;
        private System.Windows.Forms.TreeView tvConfig2;
        /// <summary>
        /// This is the note label for the RAID-down tab. Its text, like every label's, can be set
        /// only on the UI thread.
        /// </summary>
        private System.Windows.Forms.Label lblRaidDownNote;
        /// <summary>
        /// Three separate operation-note labels are declared, one for each of the Smart, Analyze
        /// and SmartTimeline tabs.
        /// </summary>
        private System.Windows.Forms.Label lblOperationNoteMessageSmart;
        private System.Windows.Forms.Label lblOperationNoteMessageAnalyze;
        private System.Windows.Forms.Label lblOperationNoteMessageSmartTimeline;
        /// <summary>
        /// Together with the six kind boxes declared earlier, Operation, Camera and Hdd make nine
        /// log-kind filters. chkLogFilter_Hdd is the last field of the class.
        /// </summary>
        private System.Windows.Forms.CheckBox chkLogFilter_Operation;
        private System.Windows.Forms.Label lblLogFilter_Comment;
        private System.Windows.Forms.CheckBox chkLogFilter_Camera;
        private System.Windows.Forms.CheckBox chkLogFilter_Hdd;
    }
}
