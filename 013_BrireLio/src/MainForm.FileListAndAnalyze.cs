/*
 * Finds recorder archives and SMART data files on disk, lists them, and analyzes the row the user
 * picks. A background search runs over the desktop, a dropped folder or a boot-time path. Each
 * archive it finds is unpacked and the SMART files inside are listed, each with the archive path
 * kept; loose SMART files are listed afterwards. Picking a row unpacks its archive again if it has
 * one, stores the selection in shared fields, and starts a second background worker that runs the
 * analysis steps. Results are then shown and the unpacked folder cleared. Each entry point checks
 * the other worker first, and a selection made while either worker is busy is marked pending and
 * replayed when that worker finishes.
 */
namespace BrireLio
{
    using BrireLio.MonitoringInfo;
    using BrireLio.MonitoringInfo.Other;
    using PelleRa.Common;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Reflection;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    /// <summary>
    /// メインフォーム
    /// </summary>
    public partial class MainForm : Form
    {
        #region メンバ

        #region ディレクトリパス
        /// <summary>
        /// 解析選択された記録器
        /// </summary>
        public string OriginalFolderPath = string.Empty;
        /// <summary>
        /// 解析選択された記録器Zip
        /// </summary>
        public string ZipFilePath = string.Empty;
        /// <summary>
        /// 解析対象フォルダパス
        /// </summary>
        public string HiddenFolderPath = string.Empty;
        /// <summary>
        /// 解析結果出力対象フォルダ
        /// </summary>
        public string OutputTargetFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Lorvolin\\BrireLio");
        #endregion

        #region 解析対象定義
        /// <summary>
        /// ディスク情報指定ユニット最大数
        /// </summary>
        private int HDDINFO_UNIT_MAX = 6;
        /// <summary>
        /// ディスク情報指定ディスク最大数
        /// </summary>
        private int HDDINFO_HDD_MAX = 9;
        #endregion

        #region ファイルビューワ制御
        /// <summary>
        /// ファイルビューボタン状態
        /// </summary>
        private bool m_FileListReloadButtonEnabled = true;
        /// <summary>
        /// 処理中に選択された記録器の解析待ち
        /// </summary>
        private bool m_SelectionPending = false;
        #endregion

        #region 選択記録器情報
        /// <summary>
        /// 選択された記録器名
        /// </summary>
        private string m_SelectedLorvivioName = string.Empty;
        /// <summary>
        /// 選択されたファイル名
        /// </summary>
        private string m_SelectedFile = string.Empty;

        /// <summary>
        /// Receives column 4 of the selected row through SetLogAnalyzeParameters. For archived
        /// files this is the value MakeOriginalFolderPath gave; for loose files it is the file's
        /// own path.
        /// </summary>
        private string m_SelectedFile_org = string.Empty;
        private string m_SelectedTimeZone = string.Empty;
        #endregion

        #endregion

        #region 初期化

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MainForm()
        {
            // Creates the designer controls, so it must come before anything below touches
            // chkLogFilter_Internal.
            InitializeComponent();

            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;

            // 管理者モード以外では内部ログフィルタを表示しない
            if (!BootModeConfig.IsAdminMode)
            {
                // The filter is unchecked, taken out of the tab order and hidden, so non-admin
                // users can neither see it nor reach it.
                chkLogFilter_Internal.Checked = false;
                chkLogFilter_Internal.TabStop = false;
                chkLogFilter_Internal.Visible = false;
            }
        }

        /// <summary>
        /// フォームロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Must be set before InitLanguageList, because InitMainForm reads this font even when
            // no language gets selected.
            m_selectedFont = this.Font;

            // 解析対象フォルダをクリア
            ClearHiddenFolder();

            // Selecting the start language inside this call already runs InitMainForm once through
            // the combo box event. The explicit InitMainForm below still runs, so captions and
            // display areas are set up twice during Load when a language was selected.
            InitLanguageList();
            InitTimeZoneList();

            // 動作環境チェック
            if (!AppEnvironment.IsSupportEnvironment())
            {
                // This is only a warning: Load carries on and the tool stays usable on an
                // unsupported environment.
                MessageBox.Show(DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Environment_Ng));
            }

            // メイン画面初期化
            InitMainForm();

            // 別ウィンドウ生成
            m_LogInfoForm = new LogInfoForm();
            // The sub-windows are created only now, after InitMainForm. Setting Owner keeps each
            // one above the main form and closes it together with the main form.
            m_LogInfoForm.Owner = this;
            m_SmartChartForm = new SmartChartForm();
            m_SmartChartForm.Owner = this;

            // 起動時指定フォルダの自動解析
            AutoStartProcess();
        }

        /// <summary>
        /// メイン画面初期化
        /// </summary>
        private void InitMainForm()
        {
            var dspInfo = DisplayStringInfo.Instance;

            // タイトル
            this.Text = dspInfo.DspString(DisplayStringInfoCode.IDS_Main_AppName) + " v" + Assembly.GetExecutingAssembly().GetName().Version;

            InitFileListView();

            // タブ
            tabSunInfo.Font = m_selectedFont;
            // Each tab has its own string code, and the codes do not follow tab order (01, 10, 05,
            // 06, 09, 02, 03, 04, 07, 08). A new tab needs its code paired here by hand.
            tabPgAnalyze.Text = dspInfo.DspString(DisplayStringInfoCode.IDS_SubInfo_Tab_01);
            tabPgRecorder.Text = dspInfo.DspString(DisplayStringInfoCode.IDS_SubInfo_Tab_10);
            tabPgRecTerm.Text = dspInfo.DspString(DisplayStringInfoCode.IDS_SubInfo_Tab_05);
            tabPgLog.Text = dspInfo.DspString(DisplayStringInfoCode.IDS_SubInfo_Tab_06);
            tabPgAlarmCount.Text = dspInfo.DspString(DisplayStringInfoCode.IDS_SubInfo_Tab_09);
            tabPgDisk.Text = dspInfo.DspString(DisplayStringInfoCode.IDS_SubInfo_Tab_02);
            tabPgSmart.Text = dspInfo.DspString(DisplayStringInfoCode.IDS_SubInfo_Tab_03);
            tabPgSmartTimeline.Text = dspInfo.DspString(DisplayStringInfoCode.IDS_SubInfo_Tab_04);
            tabPgRaidDown.Text = dspInfo.DspString(DisplayStringInfoCode.IDS_SubInfo_Tab_07);
            tabPgLicense.Text = dspInfo.DspString(DisplayStringInfoCode.IDS_SubInfo_Tab_08);
            lblTabDbClick.Text = dspInfo.DspString(DisplayStringInfoCode.IDS_SubInfo_TabOperation);

            // コンテキストメニュー
            foreach (ToolStripMenuItem item in new[] { toolStripCopyClipBoard_LogView, toolStripCopyClipBoard_SmartView, toolStripCopyClipBoard_RaidDown, toolStripCopyClipBoard_Other })
            {
                // One shared caption covers the copy items of the log, SMART, RAID-down and other
                // views, so all four change together with the language.
                item.Text = dspInfo.DspString(DisplayStringInfoCode.IDS_MenuItem_CopyToClipboard);
            }
            // The log, SMART chart and SMART text views each have markup, clear-all and
            // markup-only items; each group of three shares one string.
            foreach (ToolStripMenuItem item in new[] { toolStripMarkup_LogView, toolStripMarkup_SmartView, toolStripMarkup_SmartTextView })
            {
                item.Text = dspInfo.DspString(DisplayStringInfoCode.IDS_MenuItem_Markup);
            }
            foreach (ToolStripMenuItem item in new[] { toolStripMarkupAllClear_LogView, toolStripMarkupAllClear_SmartView, toolStripMarkupAllClear_SmartTextView })
            {
                item.Text = dspInfo.DspString(DisplayStringInfoCode.IDS_MenuItem_MarkupAllClear);
            }
            foreach (ToolStripMenuItem item in new[] { toolStripMarkupOnly_LogView, toolStripMarkupOnly_SmartView, toolStripMarkupOnly_SmartTextView })
            {
                item.Text = dspInfo.DspString(DisplayStringInfoCode.IDS_MenuItem_MarkupOnly);
            }
            toolStripSetColorToAfterRaidRecoverComplete.Text = dspInfo.DspString(DisplayStringInfoCode.IDS_MenuItem_SetColorToAfterRaidRecoverComplete);
            toolStripDisplayOnlyColorLog.Text = dspInfo.DspString(DisplayStringInfoCode.IDS_MenuItem_DisplayOnlyColorLog);

            // 各表示領域の初期化
            InitBaselInfo();
            InitAnalyzeResultInfo();
            InitRecInfoListView();
            InitLogListView();
            InitAlarmCountInfoListView();
            InitDiskInfoListView();
            InitSmartInfo();
            InitSmartTextInfo();
            InitRaidDownListView();
            InitLicenseListView();

            // The analysis tab is selected on every call, so a language change returns the user to
            // it.
            tabSunInfo.SelectedTab = tabPgAnalyze;
            // btnSaves gets its image here; it is switched on in EnableFileReloadButton once a
            // scan has listed at least one row.
            btnSaves.Image = BrireLio.Properties.Resources.Saves;
        }

        /// <summary>
        /// 起動時指定フォルダの自動解析
        /// </summary>
        public void AutoStartProcess()
        {
            // Runs at the end of Load and scans only the first listed path that exists.
            if (0 < BootModeConfig.LogFilePathList.Count)
            {
                // Paths are tried in list order. Entries that are not existing directories, such
                // as files or missing paths, are skipped without a message.
                foreach (string logFilePath in BootModeConfig.LogFilePathList)
                {
                    if (Directory.Exists(logFilePath))
                    {
                        // 先頭のディレクトリのみ適用
                        DisablesFileReloadButton();
                        // Cancellation is enabled before RunWorkerAsync so the reload button,
                        // which calls CancelAsync while a scan runs, can stop it. The folder
                        // travels as the worker argument and FileSearchWorker_DoWork reads it back
                        // from e.Argument.
                        FileSearchWorker.WorkerSupportsCancellation = true;
                        FileSearchWorker.RunWorkerAsync(logFilePath);
                        break;
                    }
                }
            }
        }
        #endregion 初期化

        #region 共通ルーチン

        /// <summary>
        /// ファイルリストビューデリゲート
        /// </summary>
        private delegate void ClearFileListViewDelegate();
        /// <summary>
        /// ファイルリストビューデリゲート
        /// </summary>
        /// <param name="lvItem"></param>
        private delegate void AddFileListViewDelegate(ListViewItem lvItem);
        /// <summary>
        /// ファイルリストボタンデリゲート
        /// </summary>
        private delegate void EnableFileReloadButtonDelegate();
        /// <summary>
        /// ファイルリストボタンデリゲート
        /// </summary>
        private delegate void DisablesFileReloadButtonDelegate();

        /// <summary>
        /// ファイルリストビュー制御リストクリア
        /// </summary>
        private void ClearFileListView()
        {
            // Each file-list helper in this region checks InvokeRequired and, when called from
            // FileSearchWorker_DoWork, re-enters itself on the UI thread through Invoke and
            // returns. Invoke blocks the worker until the UI thread has run the call. Any
            // exception, such as one raised once the form is disposed, is swallowed.
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new ClearFileListViewDelegate(ClearFileListView));
                    return;
                }

                lvSmartFile.Items.Clear();
            }
            catch
            {
                // 処理なし
            }
        }

        /// <summary>
        /// ファイルリストビュー制御リスト追加
        /// </summary>
        /// <param name="lvItem"></param>
        private void AddFileListView(ListViewItem lvItem)
        {
            try
            {
                if (InvokeRequired)
                {
                    // The item travels in the object array so the re-entered call on the UI thread
                    // adds the same ListViewItem the worker built.
                    Invoke(new AddFileListViewDelegate(AddFileListView), new object[] { lvItem });
                    return;
                }

                lvSmartFile.Items.Add(lvItem);
            }
            catch
            {
                // 処理なし
            }
        }

        /// <summary>
        /// ファイルリスト再読み込みボタン有効化
        /// </summary>
        private void EnableFileReloadButton()
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new EnableFileReloadButtonDelegate(EnableFileReloadButton));
                    return;
                }

                // Restores the sorter removed by DisablesFileReloadButton; assigning it re-sorts
                // the rows added during the scan. EndUpdate closes the BeginUpdate made there, so
                // the list repaints once.
                lvSmartFile.ListViewItemSorter = m_FileListViewItemSorter;
                lvSmartFile.EndUpdate();

                // ボタン状態変更
                btnFileListReload.Image = BrireLio.Properties.Resources.WispRefresh;
                // With this flag true, the reload button starts a new scan instead of cancelling,
                // and drag and drop is accepted again.
                m_FileListReloadButtonEnabled = true;

                // ファイルが 1 つしか読み込まれていない場合、自動で Item を選択
                if (1 == lvSmartFile.Items.Count)
                {
                    // With exactly one row, selecting it raises lvSmartFile_SelectedIndexChanged,
                    // so analysis starts on its own. FileSearchWorker is no longer busy by this
                    // point.
                    lvSmartFile.Items[0].Focused = true;
                    lvSmartFile.Items[0].Selected = true;
                }

                // ファイルが読み込めれていたら保存ボタンを有効
                if (0 < lvSmartFile.Items.Count)
                {
                    btnSaves.Enabled = true;
                }
            }
            catch
            {
                // 処理なし
            }
        }

        /// <summary>
        /// ファイルリスト再読み込みボタン無効化
        /// </summary>
        private void DisablesFileReloadButton()
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new DisablesFileReloadButtonDelegate(DisablesFileReloadButton));
                    return;
                }

                // BeginUpdate stops repainting while the worker adds rows, and removing the sorter
                // stops each added row from forcing a re-sort. Both are undone by
                // EnableFileReloadButton, which has to follow every call of this method.
                lvSmartFile.BeginUpdate();
                lvSmartFile.ListViewItemSorter = null;

                // ボタン状態変更
                btnFileListReload.Image = BrireLio.Properties.Resources.Annotate_Disabled;
                // While this flag is false, the reload button acts as a cancel button and drops
                // are refused.
                m_FileListReloadButtonEnabled = false;
            }
            catch
            {
                // 処理なし
            }
        }
        #endregion イベント

        #region ファイルリストビューワ

        /// <summary>
        /// ファイルリストリストビューワ カラム選択コールバック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvSmartFile_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // 列が選択されたらソートする　　　
            m_FileListViewItemSorter.Column = e.Column;
            // The sorter's Column picks which sub-item is compared; Sort applies it to all rows
            // again.
            lvSmartFile.Sort();
        }

        /// <summary>
        /// ファイルリストリストビューワ アイテム選択コールバック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvSmartFile_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selection made while a search or an analysis runs is handled again when that work
            // ends.
            if (FileSearchWorker.IsBusy || LogAnalyzeWorker.IsBusy)
            {
                // Only a handled selection clears this flag, so the latest selection is the one
                // that FileSearchWorker_RunWorkerCompleted or LogAnalyzeWorker_RunWorkerCompleted
                // replays.
                m_SelectionPending = true;
                return;
            }
            m_SelectionPending = false;

            int itemCount = 0;
            itemCount = lvSmartFile.Items.Count;

            for (int i = 0; i < itemCount; i++)
            {
                // Every row's highlight is cleared first, so only the row chosen below turns
                // green, and none stays green when nothing is selected.
                lvSmartFile.Items[i].BackColor = Color.White;
            }

            // Deselecting also raises this event. With no selection the handler stops after
            // clearing the colours and starts no analysis.
            if (lvSmartFile.SelectedItems.Count == 0) return;

            // カーソル待機
            UseWaitCursor = true;

            // 背景色の変更
            lvSmartFile.SelectedItems[0].BackColor = Color.GreenYellow;

            // クリア
            ClearAllInformation();

            // 選択位置の記録器名とファイルパスの抽出
            string lorvivioName = lvSmartFile.SelectedItems[0].SubItems[0].Text;
            // Sub-items are read by position: 0 is the model, 2 the SMART file path, 3 the archive
            // path (empty for loose files) and 4 the display path. Column 1, the creation time, is
            // not used here.
            string selectFile = lvSmartFile.SelectedItems[0].SubItems[2].Text;
            string zipFilePath = lvSmartFile.SelectedItems[0].SubItems[3].Text;
            string drawSelectFile = lvSmartFile.SelectedItems[0].SubItems[4].Text;
            // Only rows from an archive carry a path in column 3. Their column 2 points into the
            // folder that archive was unpacked to during the scan, and ClearHiddenFolder ran after
            // that scan, so the archive is unpacked again before the analysis reads it.
            if (zipFilePath.Length > 0)
            {
                // The branch depends only on the extension text: ".nts", or any extension
                // containing "nts", goes to LogsNtsFileDecryption; ".zip" and anything else go to
                // LogsFolderDecryption.
                if (!Path.GetExtension(zipFilePath).Contains("nts"))
                {
                    //zip解析処理
                    LogsFolderDecryption(zipFilePath);
                }
                else
                {
                    //nts解析処理
                    LogsNtsFileDecryption(zipFilePath);
                }
            }

            // Must run before RunWorkerAsync, because LogAnalyzeWorker_DoWork reads m_SelectedFile
            // and DoLogAnalyze uses m_SelectedLorvivioInfo, both set here.
            SetLogAnalyzeParameters(lorvivioName, selectFile, drawSelectFile);

            // RunWorkerAsync throws if the worker is still busy. The busy check at the top of the
            // handler stands in front of that, and any exception here is swallowed.
            try
            {
                // ワーカースレッド実行
                LogAnalyzeWorker.RunWorkerAsync();
            }
            catch
            {
                // 処理なし
            }
        }

        #endregion ファイルリストビューワ

        #region ファイルリストビューワボタン

        /// <summary>
        /// ファイルリストビューワ ボタン選択配送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFileListReload_Click(object sender, EventArgs e)
        {

            // The same button starts a scan when the flag is true and cancels the running scan
            // otherwise. m_FileListReloadButtonEnabled records which mode applies, not the
            // button's Enabled property.
            if (m_FileListReloadButtonEnabled)
            {
                // A fresh scan waits until the running analysis has left the hidden folder.
                if (LogAnalyzeWorker.IsBusy)
                {
                    return;
                }
                // ファイルリスト制御クリア
                ClearAllInformation();
                // This path always scans the desktop folder; dropped folders and boot paths reach
                // FileSearchWorker through their own handlers.
                SearchSmartInfoFile();
            }
            else
            {
                // Cancellation is only noticed before each SMART file inside
                // FileSearchWorker_DoWork, so the scan may keep running for a while after the
                // click.
                AbortSearchSmartInfoFile();
            }
        }
        #endregion ファイルリストビューワボタン

        #region ファイルリストビュー ドラッグドロップイベント

        /// <summary>
        /// ファイルリストビューワドラッグドロップ 開始
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvSmartFile_DragEnter(object sender, DragEventArgs e)
        {
            // Drops are only accepted while no search or analysis is running.
            if (m_FileListReloadButtonEnabled && !LogAnalyzeWorker.IsBusy && e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // If Effect is left unset the drop is refused and DragDrop never fires.
                e.Effect = DragDropEffects.Copy;
            }
        }


        /// <summary>
        /// ファイルリストビューワドラッグドロップ 終了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvSmartFile_DragDrop(object sender, DragEventArgs e)
        {
            // Checked again because a search or an analysis may have started after DragEnter.
            if (!m_FileListReloadButtonEnabled || LogAnalyzeWorker.IsBusy)
            {
                return;
            }

            try
            {
                // ドラッグ＆ドロップされたディレクトリを取得する
                string[] pathArray = (string[])e.Data.GetData(DataFormats.FileDrop);
                // Several items may be dropped. Dropped files are ignored, and the loop stops once
                // a scan has started for one folder.
                foreach (string pathItem in pathArray)
                {
                    if (Directory.Exists(pathItem))
                    {
                        // 先頭のディレクトリのみ適用
                        DisablesFileReloadButton();
                        FileSearchWorker.WorkerSupportsCancellation = true;
                        FileSearchWorker.RunWorkerAsync(pathItem);
                        break;
                    }
                }
            }
            catch
            {
                // 処理なし
            }
        }
        #endregion ファイルリストビュー ドラッグドロップイベント

        #region ファイルビューワドラッグドロップイベント

        /// <summary>
        /// ファイル検索 開始
        /// </summary>
        private void SearchSmartInfoFile()
        {
            // ボタン状態を変更
            DisablesFileReloadButton();

            // Same setup as AutoStartProcess and the drop handler: cancellation is enabled, then
            // the desktop folder is passed as the worker argument and searched with all its
            // subfolders.
            try
            {
                // デスクトップ以下の走査開始
                FileSearchWorker.WorkerSupportsCancellation = true;
                FileSearchWorker.RunWorkerAsync(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            }
            catch
            {
                // 処理なし
            }
        }

        /// <summary>
        /// ファイル検索 中断
        /// </summary>
        private void AbortSearchSmartInfoFile()
        {
            // CancelAsync only raises CancellationPending. FileSearchWorker_DoWork checks it
            // before each SMART file and then stops, leaving the rows already added in the list.
            try
            {
                // バックグラウンドワーカーに停止指示
                FileSearchWorker.CancelAsync();
            }
            catch
            {
                // 処理なし
            }
        }
        #endregion ファイルビューワドラッグドロップイベント

        #region ファイルビューワーバックグラウンドイベント

        /// <summary>
        /// ファイルビューワワーカ スレッド処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FileSearchWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // ファイルリスト制御クリア
            ClearFileListView();

            // Three passes run over the argument folder: archives matched by TargetZipName, then
            // archives matched by TargetNtsName, then loose SMART files. Each archive is unpacked
            // and its SMART files listed before the next one, because HiddenFolderPath is read
            // right after each unpack. An exception outside the per-file handlers, such as an
            // unreadable folder during enumeration, ends the whole scan, and the finally block
            // still runs ClearHiddenFolder.
            try
            {
                // OriginalFolderPath follows the item being worked on: first the argument folder,
                // then each archive path while that archive is unpacked, then the argument again
                // before the next pass.
                this.OriginalFolderPath = (string)e.Argument;
                string targetPath = (string)e.Argument;
                // 指定フォルダ以下から対象ファイルのみ抽出
                IEnumerable<string> files = System.IO.Directory.EnumerateFiles(targetPath, MainForm.TargetZipName, System.IO.SearchOption.AllDirectories);
                // 走査開始
                foreach (string file in files)
                {
                    targetPath = file;
                    this.OriginalFolderPath = file;
                    // A false result skips the archive. A true result with an empty
                    // HiddenFolderPath lists nothing from it either.
                    if (this.LogsFolderDecryption(file))
                    {
                        if (string.Empty != HiddenFolderPath)
                        {
                            // Only the folder the archive was just unpacked to is searched, for
                            // .bin files whose names contain "smartdata".
                            targetPath = this.HiddenFolderPath;
                            // 指定フォルダ以下から対象ファイルのみ抽出
                            IEnumerable<string> uidfiles = System.IO.Directory.EnumerateFiles(targetPath, "*smartdata*.bin", System.IO.SearchOption.AllDirectories);
                            // 走査開始
                            foreach (string uidfile in uidfiles)
                            {
                                try
                                {
                                    // Cancellation is checked only per SMART file, so a long
                                    // unpack, or an archive with no SMART files, is not
                                    // interrupted.
                                    if (FileSearchWorker.CancellationPending)
                                    {
                                        e.Cancel = true;
                                        return;
                                    }

                                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(uidfile);
                                    // The pattern needs two letters, a hyphen, two letters and
                                    // three digits, an underscore, digits and dots, "_v", then
                                    // digits, capitals and dots. For example, "ab-cd123_1.0_v2A"
                                    // becomes model "AB-CD123_1.0_V2A". The match runs against the
                                    // full path, so a matching folder name counts too. Archived
                                    // files with no match are not listed.
                                    string pattern = @"[a-zA-Z]{2}-[a-zA-Z]{2}[0-9]{3}_[0-9.]+_v[0-9A-Z.]+";
                                    System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(pattern);
                                    System.Text.RegularExpressions.Match m = r.Match(uidfile);
                                    string strModel = string.Empty;
                                    if (m.Success)
                                        strModel = m.Value.ToUpper();
                                    if (strModel.Length != 0)
                                    {
                                        // SMARTファイル名
                                        string smartFileName = fileInfo.FullName;

                                        // zip解凍フォルダ
                                        string thisOriginalFolderPath = this.MakeOriginalFolderPath(fileInfo.FullName);

                                        // Every row of the archive keeps its path in column 3,
                                        // so selecting any of them unpacks it again.
                                        string[] sunInfos = { strModel, fileInfo.CreationTime.ToString(), smartFileName, this.ZipFilePath, thisOriginalFolderPath };

                                        AddFileListView(new ListViewItem(sunInfos));
                                    }
                                }
                                catch (System.Exception)
                                {
                                    // 処理なし
                                }
                            }
                        }
                    }
                }

                // The second pass starts again from the argument folder, because targetPath and
                // OriginalFolderPath were left pointing at the last archive.
                this.OriginalFolderPath = (string)e.Argument;
                targetPath = (string)e.Argument;
                // 指定フォルダ以下から対象ファイルのみ抽出
                IEnumerable<string> ntsfiles = System.IO.Directory.EnumerateFiles(targetPath, MainForm.TargetNtsName, System.IO.SearchOption.AllDirectories);
                // 走査開始
                foreach (string ntsfile in ntsfiles)
                {
                    targetPath = ntsfile;
                    this.OriginalFolderPath = ntsfile;
                    // Same listing as the first pass, but the unpack goes through
                    // LogsNtsFileDecryption. Rows store the current ZipFilePath in column 3, as
                    // zip rows do.
                    if (this.LogsNtsFileDecryption(ntsfile))
                    {
                        if (string.Empty != HiddenFolderPath)
                        {
                            targetPath = this.HiddenFolderPath;
                            // 指定フォルダ以下から対象ファイルのみ抽出
                            IEnumerable<string> uidfiles = System.IO.Directory.EnumerateFiles(targetPath, "*smartdata*.bin", System.IO.SearchOption.AllDirectories);
                            // 走査開始
                            foreach (string uidfile in uidfiles)
                            {
                                try
                                {
                                    if (FileSearchWorker.CancellationPending)
                                    {
                                        e.Cancel = true;
                                        return;
                                    }

                                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(uidfile);
                                    string pattern = @"[a-zA-Z]{2}-[a-zA-Z]{2}[0-9]{3}_[0-9.]+_v[0-9A-Z.]+";
                                    System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(pattern);
                                    System.Text.RegularExpressions.Match m = r.Match(uidfile);
                                    string strModel = string.Empty;
                                    if (m.Success)
                                        strModel = m.Value.ToUpper();
                                    if (strModel.Length != 0)
                                    {
                                        
                                        // SMARTファイル名
                                        string smartFileName = fileInfo.FullName;

                                        // zip解凍フォルダ
                                        string thisOriginalFolderPath = this.MakeOriginalFolderPath(fileInfo.FullName);

                                        string[] sunInfos = { strModel, fileInfo.CreationTime.ToString(), smartFileName, this.ZipFilePath, thisOriginalFolderPath };

                                        AddFileListView(new ListViewItem(sunInfos));
                                    }
                                }
                                catch (System.Exception)
                                {
                                    // 処理なし
                                }
                            }
                        }
                    }
                }

                // 指定フォルダ以下から対象ファイルのみ抽出
                files = System.IO.Directory.EnumerateFiles((string)e.Argument, "*smartdata*.bin", System.IO.SearchOption.AllDirectories);


                // 走査開始
                foreach (string file in files)
                {
                    // Third pass: SMART files lying directly in the scanned tree rather than in an
                    // archive. Their column 3 is empty, so selecting them unpacks nothing.
                    try
                    {
                        if (FileSearchWorker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        System.IO.FileInfo fileInfo = new System.IO.FileInfo(file);
                        string pattern = @"[a-zA-Z]{2}-[a-zA-Z]{2}[0-9]{3}_[0-9.]+_v[0-9A-Z.]+";
                        System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(pattern);
                        System.Text.RegularExpressions.Match m = r.Match(file);
                        string strModel = string.Empty;
                        // When the pattern fails, the model comes from the exact file length in
                        // bytes together with a name found in the upper-cased path, checked in
                        // this order. A 1024-byte file under a folder "nv200" becomes "NV200", a
                        // 15872-byte path containing "HD616" is listed as "HD716", and a
                        // 27648-byte path containing both "ND400" and "NV300" takes ND400. Any
                        // other file is skipped.
                        if (m.Success)
                            strModel = m.Value.ToUpper();
                        else if (27648L == fileInfo.Length && file.ToUpper().Contains("ND400"))
                            strModel = "ND400";
                        else if (27648L == fileInfo.Length && file.ToUpper().Contains("NV300"))
                            strModel = "NV300";
                        else if (27648L == fileInfo.Length && file.ToUpper().Contains("NV250"))
                            strModel = "NV250";
                        else if (1024L == fileInfo.Length && file.ToUpper().Contains("NV200"))
                            strModel = "NV200";
                        else if (15872L == fileInfo.Length && (file.ToUpper().Contains("HD716") || file.ToUpper().Contains("HD616")))
                            strModel = "HD716";
                        if (strModel.Length != 0)
                        {
                            // SMARTファイル名
                            string smartFileName = fileInfo.FullName;

                            // For loose files, column 4 holds the file's own path rather than an
                            // unpacked-folder path.
                            string[] sunInfos = { strModel, fileInfo.CreationTime.ToString(), smartFileName, string.Empty, fileInfo.FullName };

                            AddFileListView(new ListViewItem(sunInfos));
                        }
                    }
                    catch (System.Exception)
                    {
                        // 処理なし
                    }
                }
            }
            catch
            {
                // 処理なし
            }
            finally
            {
                // 解析対象フォルダをクリア
                ClearHiddenFolder();
            }
        }


        /// <summary>
        /// ファイルビューワワーカ スレッド完了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FileSearchWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // ボタン状態を変更
            EnableFileReloadButton();

            // Runs after EnableFileReloadButton, when FileSearchWorker is no longer busy, so the
            // replayed selection is handled in full. If the single-row auto-select there already
            // raised a selection, that handler cleared the flag and nothing runs twice.
            if (m_SelectionPending)
            {
                lvSmartFile_SelectedIndexChanged(lvSmartFile, EventArgs.Empty);
            }
        }

        #endregion ファイルビューワーバックグラウンドイベント

        #region ログ解析

        /// <summary>
        /// ログ解析パラメータ設定
        /// </summary>
        /// <param name="selectRecName">記録器名</param>
        /// <param name="selectFile">SMARTファイル</param>
        /// <param name="drawSelectFile">表示用ファイル</param>
        private void SetLogAnalyzeParameters(string selectRecName, string selectFile, string drawSelectFile)
        {
            // The model name and the SMART file path are both required; the display path may be
            // empty.
            if (string.IsNullOrEmpty(selectRecName) || string.IsNullOrEmpty(selectFile))
            {
                return;
            }

            // A new Recorder is built from the model name for each selection.
            m_SelectedLorvivioInfo = new Recorder(selectRecName);
            m_SelectedLorvivioName = selectRecName;
            m_SelectedFile = selectFile;
            m_SelectedFile_org = drawSelectFile;
        }

        /// <summary>
        /// ログ解析実行
        /// </summary>
        /// <param name="selectedFile">SMARTファイル</param>
        /// <param name="worker">進捗通知先</param>
        /// <param name="paramNo">進捗通知パラメータ</param>
        private void DoLogAnalyze(string selectedFile, BackgroundWorker worker, int paramNo)
        {
            if (string.IsNullOrEmpty(selectedFile))
            {
                return;
            }

            // Only the first step reads the SMART file itself. The other nine read from the folder
            // that holds it, so that folder, unpacked or not, must still exist while the worker
            // runs.
            string folderPath = Path.GetDirectoryName(selectedFile);

            // 解析ステップ
            List<Action<Recorder>> analyzeSteps = new List<Action<Recorder>>
            {
                recorder => recorder.AnalyzeSmartInfo(selectedFile),
                recorder => recorder.AnalyzeHddConfigInfo(folderPath),
                recorder => recorder.AnalyzeRecordingInfo(folderPath),
                recorder => recorder.AnalyzeLogInfo(folderPath),
                recorder => recorder.AnalyzeDmsgInfo(folderPath),
                recorder => recorder.AnalyzeLicenseInfo(folderPath),
                recorder => recorder.AnalyzeRaidDownInfo(folderPath),
                recorder => recorder.AnalyzeAlarmCountInfo(folderPath),
                recorder => recorder.AnalyzeConfigInfo(folderPath),
                recorder => recorder.AnalyzeStatusInfo(folderPath),
            };

            // Steps run in list order, and each one calls GetInstance again and casts the result
            // through object to Recorder. A step that throws stops the remaining steps, and the
            // exception reaches LogAnalyzeWorker_DoWork.
            for (int step = 0; step < analyzeSteps.Count; step++)
            {
                analyzeSteps[step]((Recorder)(object)m_SelectedLorvivioInfo.GetInstance());

                // 進捗通知
                if (null != worker && worker.WorkerReportsProgress)
                {
                    // Progress is the number of finished steps, 1 to 10, sent with paramNo.
                    // LogAnalyzeWorker_DoWork passes a null worker, so nothing is reported from
                    // there.
                    worker.ReportProgress(paramNo, step + 1);
                }
            }
        }

        /// <summary>
        /// ログ解析ワーカ スレッド処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LogAnalyzeWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Runs on the worker thread; the shown analysis code touches no controls, and
                // results are displayed later in LogAnalyzeWorker_RunWorkerCompleted.
                DoLogAnalyze(m_SelectedFile, null, 0);
            }
            catch
            {
                // On any failure the selection is dropped, so the completed handler finds a null
                // recorder and empty names.
                m_SelectedLorvivioInfo = null;
                m_SelectedLorvivioName = string.Empty;
                m_SelectedFile = string.Empty;
            }
        }

        /// <summary>
        /// ログ解析ワーカ スレッド完了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LogAnalyzeWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // 解析結果表示
            DispAllInformation();

            // 解析対象フォルダをクリア
            ClearHiddenFolder();

            // Replays a selection made while the analysis ran. DispAllInformation and
            // ClearHiddenFolder above finish first, and the replay unpacks its own archive again.
            if (m_SelectionPending)
            {
                lvSmartFile_SelectedIndexChanged(lvSmartFile, EventArgs.Empty);
            }
        }

        #endregion ログ解析

        #region 言語ハンドル

        /// <summary>
        /// 使用言語情報の設定
        /// </summary>
        private void InitLanguageList()
        {
            // 言語リストの内容で追加していく
            int langCount = LanguageList.Instance.Count;
            // Null entries from LanguageList are skipped, so combo box positions can differ from
            // LanguageList indexes. StartLanguage is applied as a combo box index.
            for (int i = 0; i < langCount; i++)
            {
                LanguageInfo info = LanguageList.Instance.GetLanguageInfo(i);
                if (null != info)
                {
                    cbLanguageList.Items.Add(info);
                }
            }
            try
            {
                // Setting SelectedIndex raises cbLanguageList_SelectedIndexChanged, which runs
                // InitMainForm before Load does. The sub-windows do not exist yet, hence the null
                // checks there. An out-of-range StartLanguage throws and leaves no language
                // selected.
                cbLanguageList.SelectedIndex = BootModeConfig.StartLanguage;
            }
            catch
            {
                // 処理なし
            }
        }

        /// <summary>
        /// 使用言語情報のコンボボックス選択イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbLanguageList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // If anything below throws, only the font is rolled back. The combo box keeps the new
            // item, and fields set before the failure stay changed.
            Font oldFont = m_selectedFont;
            try
            {
                // 選択された言語情報
                m_selectedLanguage = (LanguageInfo)cbLanguageList.SelectedItem;
                // 選択された言語のフォント情報
                m_selectedFont = new Font(m_selectedLanguage.FontName, m_selectedLanguage.FontSize);
                // 選択された言語のカルチャー情報の通知
                Language.SelectedLanguage = m_selectedLanguage.Culture;

                // メイン画面初期化
                InitMainForm();

                // 表示情報クリア
                ClearAllInformation();

                // After Load both sub-windows exist, so their displays are reset in the new
                // language as well.
                if (null != m_LogInfoForm)
                {
                    m_LogInfoForm.InitDisplay();
                }
                // SMART情報表示ウィンドウ
                if (null != m_SmartChartForm)
                {
                    m_SmartChartForm.InitDisplay();
                }

                // The earlier analysis is dropped, so a row has to be selected again to analyze it
                // in the new language.
                m_SelectedLorvivioInfo = null;
                m_SelectedLorvivioName = string.Empty;
                m_SelectedFile = null;
            }
            catch
            {
                m_selectedFont = oldFont;
            }

            

        }

        #endregion 言語ハンドル

        #region その他イベント

        /// <summary>
        /// フォーム ダブルクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The count lives for the life of the form. Every third double-click opens AwardForm
            // modally, and the count restarts from zero after it closes.
            m_MouseDoubleClickCnt++;
            if (m_MouseDoubleClickCnt >= 3)
            {
                AwardForm awardForm = new AwardForm();
                awardForm.ShowDialog();
                m_MouseDoubleClickCnt = 0;
            }
        }

        /// <summary>
        /// フォーム 終了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 解析対象フォルダをクリア
            ClearHiddenFolder();
        }

        #endregion その他イベント

        /// <summary>
        /// 名称指定コントロール検索
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private object FindControlByFieldName(string name)
        {
            // Looks up a field declared on the runtime type itself, public or not, by exact name,
            // and returns its value, which need not be a control. A missing field, or a lookup
            // that throws (for example on a null name), gives null. GetValue runs outside the try.
            FieldInfo field = null;
            try
            {
                field = this.GetType().GetField(name, BindingFlags.DeclaredOnly 
                    | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);

                if (null == field)
                {
                    return null;
                }
            }
            catch
            {
                return null;
            }

            return field.GetValue(this);
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            // components exists only when the designer created it; disposing it releases what it
            // tracks before the base class disposes the form and its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
