/*
 * Fills and reacts to the disk, license and log views of the main form for the device held in
 * m_SelectedLorvivioInfo. Per-disk labels and status panels are found by names built from a unit
 * number and a one-based disk number, and the disk link labels are parsed back into those numbers
 * to open the S.M.A.R.T. chart. The Init methods set up the list columns and must run before the
 * Disp methods, which fill rows in the same column order. Each Disp method does nothing when no
 * device is selected. Log rows are filtered by the check boxes and the markup toggle, and the list
 * is rebuilt whenever a filter check box changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using HoLib.Debug;
using HoLib.Security;
using PelleRa.Common;
using PelleRa.Input;
using PelleRa.Drawing;
using PelleRa.IO;
using System.Text.RegularExpressions;
using System.Security.Permissions;
using MonitoringDbIoLib;
using BrireLio.MonitoringInfo;

namespace BrireLio
{
    /// <summary>
    /// メインフォーム
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// HDD情報を取得する
        /// </summary>
        /// <param name="unitNo"></param>
        /// <param name="hddNo"></param>
        /// <param name="kind"></param>
        /// <returns></returns>
        private string GetHddInfoValue(int unitNo, int hddNo, string kind)
        {
            // Returns the text of the label for one disk field. It returns an empty string when no
            // such label exists or the lookup throws, because the catch below swallows any
            // exception, including a failed cast when the found control is not a Label.
            string ret = string.Empty;

            try
            {
                // HDDINFO_KEY takes the prefix, unit number, one-based disk number and kind, so a
                // zero-based hddNo of 0 becomes 1 in the name. The label prefix selects the label
                // variant rather than the panel variant.
                string name = string.Format(HDDINFO_KEY, HDDINFO_LBL_KEY, unitNo, hddNo + 1, kind);
                Label ctrl = (Label)FindControlByFieldName(name);
                if (ctrl != null)
                {
                    ret = ctrl.Text;
                }
            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// HDD情報のステータスを描画する
        /// </summary>
        /// <param name="unitNo"></param>
        /// <param name="hddNo"></param>
        /// <param name="kind"></param>
        /// <param name="status"></param>
        private void DispHddInfoStatus(int unitNo, int hddNo, string kind, HddInfos.HddStatus status)
        {
            try
            {
                // Uses the same name scheme as GetHddInfoValue but with the panel prefix. The
                // panel's back color carries the status as mapped by HddInfos.GetHddStatusColor,
                // and a missing panel or failed cast leaves the screen unchanged.
                string name = string.Format(HDDINFO_KEY, HDDINFO_PNL_KEY, unitNo, hddNo + 1, kind);
                Panel ctrl = (Panel)FindControlByFieldName(name);
                if (ctrl != null)
                {
                    ctrl.BackColor = HddInfos.GetHddStatusColor(status);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// HDD情報ステータスを取得する
        /// </summary>
        /// <param name="unitNo"></param>
        /// <param name="hddNo"></param>
        /// <param name="kind"></param>
        /// <returns></returns>
        private Color GetHddInfoStatus(int unitNo, int hddNo, string kind)
        {
            // White is returned when the panel is missing or the lookup fails, so callers cannot
            // tell that case apart from a panel that really is white.
            Color ret = Color.White;
            try
            {
                // Reads back the color that DispHddInfoStatus wrote, using the identical name so
                // the two methods stay paired.
                string name = string.Format(HDDINFO_KEY, HDDINFO_PNL_KEY, unitNo, hddNo + 1, kind);
                Panel ctrl = (Panel)FindControlByFieldName(name);
                if (ctrl != null)
                {
                    ret = ctrl.BackColor;
                }
            }
            catch
            {
            }

            return ret;
        }
        /// <summary>
        /// 選択したHDDのS.M.A.R.T情報チャートを表示する(温度情報)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbTemperature_Click(object sender, EventArgs e)
        {
            // Redraws the S.M.A.R.T. view through DispSmartInfo with both flags false, then hands
            // focus back to the tab control.
            DispSmartInfo(false, false);
            SetTabControlFocus();
        }
        /// <summary>
        /// テキストボックス内でControlキーが押下されたかを調べる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+A selects the whole detail text box.
            if ((e.Control) && (Keys.A == e.KeyCode))
            {
                //ノンブロック対策＋ショートカットキー
                txtDetail.SelectAll();
            }
        }
        /// <summary>
        /// HDDリンク押下
        /// S.M.A.R.T値のチャートを表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblDisk_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Nothing is shown until a device is selected, because the chart data comes from
            // m_SelectedLorvivioInfo.
            if (m_SelectedLorvivioInfo == null)
            {
                return;
            }
            String name = ((Label)sender).Name;
            String text = ((Label)sender).Text;

            // The greedy .* makes the pattern match the last digit-underscore-digit pair in the
            // control name, one digit each. For lblDisk2_3 this yields unitNo 2 and hddNo 3, while
            // a name such as lblDisk10_1 would give unitNo 0, the single digit before the
            // underscore.
            Regex regex = new Regex(@".*(?<unitNo>[0-9])_(?<hddNo>[0-9])");

            if (!regex.IsMatch(name))
            {
                return;
            }
            Match mt = regex.Match(name);

            var strUnitNo = mt.Groups["unitNo"].Value;
            int unitNo = 0;
            // Both groups can only hold one digit, so these parses always succeed and the initial
            // values 0 and 1 are overwritten.
            int.TryParse(strUnitNo, out unitNo);
            var strHddNo = mt.Groups["hddNo"].Value;
            int hddNo = 1;
            int.TryParse(strHddNo, out hddNo);

            // グラフ表示
            m_SmartChartForm.Show();
            // The chart form is shown before drawing, so it stays open even if the Hdds lookup or
            // DrawChart throws. hddNo - 1 turns the one-based name number back into the array's
            // zero-based disk index, and the title joins the device name and the clicked label's
            // text.
            try
            {
                m_SmartChartForm.DrawChart(this, m_SelectedLorvivioName + " / " + text, m_SelectedLorvivioInfo.GetInstance().Hdds[unitNo, hddNo - 1].SmartTextValues);
            }
            catch { }
            
            SetTabControlFocus();
        }

        /// <summary>
        /// サービス情報と診断情報のリンクラベルクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblUnitJump_LinkClicked_Analyze(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each jump label's exact name selects a fixed vertical scroll offset in pnlAllDisk,
            // 150 pixels apart starting at 155 for Ext1, so Ext3 gives 455. Any name matching none
            // of the five, including the main unit's label, scrolls back to the top.
            String analyze = "_Analyze";
            String name = ((Label)sender).Name;
            if (name.Equals(("lblUnitJump_Ext1" + analyze)))
            {
                // 拡張1に移動
                this.pnlAllDisk.AutoScrollPosition = new Point(0, 155);
            }
            else if (name.Equals(("lblUnitJump_Ext2" + analyze)))
            {
                // 拡張2に移動
                this.pnlAllDisk.AutoScrollPosition = new Point(0, 305);
            }
            else if (name.Equals(("lblUnitJump_Ext3" + analyze)))
            {
                // 拡張3に移動
                this.pnlAllDisk.AutoScrollPosition = new Point(0, 455);
            }
            else if (name.Equals(("lblUnitJump_Ext4" + analyze)))
            {
                // 拡張4に移動
                this.pnlAllDisk.AutoScrollPosition = new Point(0, 605);
            }
            else if (name.Equals(("lblUnitJump_Ext5" + analyze)))
            {
                // 拡張5に移動
                this.pnlAllDisk.AutoScrollPosition = new Point(0, 755);
            }
            else
            {
                // 本体に移動
                this.pnlAllDisk.AutoScrollPosition = new Point(0, 0);
            }

            SetTabControlFocus();
        }

        /// <summary>
        /// IDリストビューを初期化
        /// </summary>
        private void InitDiskInfoListView()
        {
            try
            {
                // Clear removes both columns and items, so calling this again rebuilds the six
                // columns instead of appending duplicates. Header texts come from
                // DisplayStringInfo and so follow the selected language.
                lvDiskInfo.Font = m_selectedFont;

                lvDiskInfo.Clear();
                lvDiskInfo.FullRowSelect = true;
                lvDiskInfo.View = View.Details;

                // 列の追加
                ColumnHeader col1 = new ColumnHeader();
                col1.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Disk_ID_Header_Name);
                col1.Width = 100;
                ColumnHeader col2 = new ColumnHeader();
                col2.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Disk_ID_Header_Model);
                col2.Width = 250;
                ColumnHeader col3 = new ColumnHeader();
                col3.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Disk_ID_Header_Serial);
                col3.Width = 200;
                ColumnHeader col4 = new ColumnHeader();
                col4.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Disk_ID_Header_Partition);
                col4.Width = 100;
                ColumnHeader col5 = new ColumnHeader();
                col5.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Disk_ID_Header_Version);
                col5.Width = 150;
                ColumnHeader col6 = new ColumnHeader();
                col6.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Disk_ID_Header_Size);
                col6.Width = 250;
                ColumnHeader[] cols ={
                                   col1,col2,col3,col4,col5,col6
                                 };
                // The column order here is the order of the six strings DispDiskInfo puts in each
                // row: name, model, serial, partition, version, size.
                lvDiskInfo.Columns.AddRange(cols);
            }
            catch { }
        }


        /// <summary>
        /// IDリストビューを描画する
        /// </summary>
        private void DispDiskInfo()
        {
            // Fills the disk list from the selected device and returns without touching the list
            // when nothing is selected.
            if (m_SelectedLorvivioInfo == null)
            {
                return;
            }
            // HddNum holds one disk count per unit, and its length is taken as the number of units
            // to walk.
            int UnitCount = m_SelectedLorvivioInfo.GetInstance().HddNum.Length;
            // リスト初期化

            lvDiskInfo.BeginUpdate();
            // BeginUpdate and EndUpdate bracket the refill so the list redraws once after all rows
            // are added.
            lvDiskInfo.Items.Clear();


            for (int unitNo = 0; unitNo < UnitCount; unitNo++)
            {
                int HddCount = m_SelectedLorvivioInfo.GetInstance().HddNum[unitNo];
                for (int hdd = 0; hdd < HddCount; hdd++)
                {
                    // A disk is listed only if its link label exists on the form. The label text
                    // becomes the first column, and the one-based hdd + 1 matches the lblDisk
                    // names parsed in lblDisk_LinkClicked.
                    Label lbl = (Label)FindControlByFieldName(string.Format("lblDisk{0}_{1}", unitNo, hdd + 1));
                    if (lbl != null)
                    {
                        String Serial = m_SelectedLorvivioInfo.GetInstance().Hdds[unitNo, hdd].HddConfig.Serial;
                        // An empty serial is shown as a dash.
                        if (Serial.Length <= 0)
                        {
                            Serial = "-";
                        }
                        String Partition = m_SelectedLorvivioInfo.GetInstance().Hdds[unitNo, hdd].HddConfig.Partition;
                        String Version = m_SelectedLorvivioInfo.GetInstance().Hdds[unitNo, hdd].HddConfig.Version;
                        // The size gets a GB suffix, e.g. a DiskSize of "500" shows as "500GB".
                        String Disksize = m_SelectedLorvivioInfo.GetInstance().Hdds[unitNo, hdd].HddConfig.DiskSize + "GB";
                        // A size of exactly "0" replaces the version with a dash. The size column
                        // then shows a dash followed by the unit's RAID mode in parentheses.
                        if (m_SelectedLorvivioInfo.GetInstance().Hdds[unitNo, hdd].HddConfig.DiskSize.Equals("0"))
                        {
                            // RAID状態を表示する
                            Version = "-";
                            Disksize = "- (" + m_SelectedLorvivioInfo.GetInstance().UnitConfig.RaidMode + ")";
                        }
                        String[] item ={
                                           lbl.Text,
                                           m_SelectedLorvivioInfo.GetInstance().Hdds[unitNo, hdd].HddConfig.Model,
                                            Serial,
                                            Partition, 
                                            Version, 
                                            Disksize
                                      };
                        lvDiskInfo.Items.Add(new ListViewItem(item));
                    }
                }
            }
            lvDiskInfo.EndUpdate();
        }

        /// <summary>
        /// ライセンスリストビューを初期化する
        /// </summary>
        private void InitLicenseListView()
        {
            try
            {
                // As with the disk list, Clear drops any earlier columns, so the two columns are
                // rebuilt rather than added again.
                lvLicenseInfo.Font = m_selectedFont;

                lvLicenseInfo.Clear();
                lvLicenseInfo.FullRowSelect = true;
                lvLicenseInfo.View = View.Details;

                // 列の追加
                ColumnHeader col1 = new ColumnHeader();
                col1.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_License_Header_Item);
                col1.Width = 350;
                ColumnHeader col2 = new ColumnHeader();
                col2.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_License_Header_Value);
                col2.Width = 200;
                ColumnHeader[] cols ={
                                   col1,col2
                                 };
                lvLicenseInfo.Columns.AddRange(cols);
            }
            catch { }
        }

        /// <summary>
        /// ライセンスリストビューを描画する
        /// </summary>
        private void DispLicenseInfo()
        {
            // Rebuilds the license list as eight fixed rows in the order below, each pairing a
            // localized item name with the matching value from the selected device's Licenses. It
            // returns early when no device is selected.
            if (m_SelectedLorvivioInfo == null)
            {
                return;
            }
            // リスト初期化
            lvLicenseInfo.BeginUpdate();
            lvLicenseInfo.Items.Clear();
            // MPR－ID
            String[] item1 ={
                               DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_License_MPR_ID),
                               m_SelectedLorvivioInfo.GetInstance().Licenses.MPR_ID
                           };
            lvLicenseInfo.Items.Add(new ListViewItem(item1));
            // メイン
            String[] item2 ={
                               DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_License_RegistryKeyMain),
                               m_SelectedLorvivioInfo.GetInstance().Licenses.RegistryKeyMain
                           };
            lvLicenseInfo.Items.Add(new ListViewItem(item2));
            // カメラ１
            String[] item3 ={
                               DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_License_RegistryKeyCam1),
                               m_SelectedLorvivioInfo.GetInstance().Licenses.RegistryKeyCam1
                           };
            lvLicenseInfo.Items.Add(new ListViewItem(item3));
            // カメラ２
            String[] item4 ={
                               DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_License_RegistryKeyCam2),
                               m_SelectedLorvivioInfo.GetInstance().Licenses.RegistryKeyCam2
                           };
            lvLicenseInfo.Items.Add(new ListViewItem(item4));
            // カメラ３
            String[] item5 ={
                               DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_License_RegistryKeyCam3),
                               m_SelectedLorvivioInfo.GetInstance().Licenses.RegistryKeyCam3
                           };
            lvLicenseInfo.Items.Add(new ListViewItem(item5));
            // カメラ４
            String[] item6 ={
                               DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_License_RegistryKeyCam4),
                               m_SelectedLorvivioInfo.GetInstance().Licenses.RegistryKeyCam4
                           };
            lvLicenseInfo.Items.Add(new ListViewItem(item6));
            // 拡張オプション
            String[] item7 ={
                               DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_License_Ext_RegistryKey),
                               m_SelectedLorvivioInfo.GetInstance().Licenses.ExtLicense.RegistryKey
                           };
            lvLicenseInfo.Items.Add(new ListViewItem(item7));
            // 魚眼レンズ
            String[] item8 ={
                               DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_License_RegistryKeyFish),
                               m_SelectedLorvivioInfo.GetInstance().Licenses.RegistryKeyFish
                           };
            lvLicenseInfo.Items.Add(new ListViewItem(item8));
            lvLicenseInfo.EndUpdate();
        }

        /// <summary>
        /// ログ情報リストビューを初期化する
        /// </summary>
        private void InitLogListView()
        {
            try
            {
                // Nine columns are built, and their order fixes the SubItems indexes used
                // elsewhere: 0 number, 1 markup, 2 date, 3 value, 4 name, 5 kind, 6 level, 7
                // detail, 8 measure.
                lvLogInfo.Font = m_selectedFont;

                lvLogInfo.Clear();
                lvLogInfo.FullRowSelect = true;
                lvLogInfo.Sorting = SortOrder.Ascending;
                lvLogInfo.View = View.Details;

                // 列の追加
                ColumnHeader col1 = new ColumnHeader();
                col1.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Header_No);
                col1.Width = 50;
                ColumnHeader col6 = new ColumnHeader();
                col6.Text = string.Empty;
                // The markup column has no header text and only shows the markup text set in
                // DispLogInfo.
                col6.Width = 30;
                ColumnHeader col2 = new ColumnHeader();
                col2.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Header_Date);
                col2.Width = 150;
                ColumnHeader col3 = new ColumnHeader();
                col3.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Header_Value);
                col3.Width = 300;
                ColumnHeader col4 = new ColumnHeader();
                col4.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Header_Comment);
                col4.Width = 210;
                ColumnHeader col5 = new ColumnHeader();
                col5.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Header_Kind);
                col5.Width = 100;
                ColumnHeader col7 = new ColumnHeader();
                col7.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Header_Level);
                col7.Width = 100;
                ColumnHeader col8 = new ColumnHeader();
                col8.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_LogWnd_Detail);
                // The detail and measure columns have width 0, so they are hidden in the list.
                // They still carry the data that lvLog_MouseDoubleClick passes to the log detail
                // form.
                col8.Width = 0;
                ColumnHeader col9 = new ColumnHeader();
                col9.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_LogWnd_Measure);
                col9.Width = 0;

                ColumnHeader[] cols ={
                                   col1, col6, col2, col3, col4, col5, col7 ,col8 ,col9
                                 };
                lvLogInfo.Columns.AddRange(cols);
                // The comparer is kept in a field so DispLogInfo can detach and reattach it and
                // lvLog_ColumnClick can change its column.
                m_LogListViewItemSorter = new LogListViewItemCompare();
                lvLogInfo.ListViewItemSorter = m_LogListViewItemSorter;

                // 種別
                lblLogFilter_Kind.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_LogID_Filter_Kind);
                // 原因
                lblLogFilter_Level.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_LogID_Filter_Level);
                // 箇所
                lblLogFilter_Comment.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_LogID_Filter_Comment);

                // 起動終了
                chkLogFilter_Boot.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Kind_Boot);
                // エラー
                chkLogFilter_Error.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Kind_Error);
                // ネットワーク
                chkLogFilter_Network.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Kind_Network);
                // アクセス
                chkLogFilter_Access.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Kind_Access);
                // サーバーイベント
                chkLogFilter_Event.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Kind_Event);
                // デバイス運用イベント
                chkLogFilter_Operation.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Kind_Operation);
                // 内部
                chkLogFilter_Internal.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Kind_Internal);

                // 緊急
                chkLogFilter_Level_Critical.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Level_Critical);
                // 異常
                chkLogFilter_Level_Error.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Level_Error);
                // 警告
                chkLogFilter_Level_Warning.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Level_Warning);
                // 通知
                chkLogFilter_Level_Normal.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Level_Normal);

                // カメラ設定変更
                chkLogFilter_Camera.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Filter_Comment_Camera);
                // HDD拡張
                chkLogFilter_Hdd.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Filter_Comment_Hdd);
                
            }
            catch { }
        }

        /// <summary>
        /// ログ情報リストビューを描画する
        /// </summary>
        /// <param name="bDspAnalyzeInfo"></param>
        private void DispLogInfo(bool bDspAnalyzeInfo)
        {
            // Rebuilds the log list from the selected device's log items. It applies the
            // markup-only toggle, the kind check boxes, the level check boxes and then the camera
            // and HDD name filters, and a row is added only if it passes all of them.
            if (m_SelectedLorvivioInfo == null)
            {
                return;
            }

            lvLogInfo.BeginUpdate();
            // The sorter is detached while rows are added so the list does not re-sort on each
            // Add. Reassigning it at the end makes the list sort once.
            lvLogInfo.ListViewItemSorter = null;
            lvLogInfo.Items.Clear();

            // Tracks whether the network error warning was already appended, so it is added to
            // txtDetail at most once per call.
            bool bNetworkError = false;
            for (int index = 0; index < m_SelectedLorvivioInfo.GetInstance().Logs.Items.Count; index++)
            {
                // This check runs before any filter, so network error entries that end up hidden
                // still trigger the warning. The warning is appended to the existing text rather
                // than replacing it, and only when bDspAnalyzeInfo is true.
                if (m_SelectedLorvivioInfo.GetInstance().Logs.Items[index].Detail == LogDetail.NetworkError)
                {
                    if (bDspAnalyzeInfo && (!bNetworkError))
                    {
                        txtDetail.Text += (DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Msg_NetworkError_Warn1) + "\r\n" + "\r\n");
                        bNetworkError = true;
                    }
                }

                // With the markup-only menu item checked, unmarked entries are skipped.
                if (toolStripMarkupOnly_LogView.Checked == false || m_SelectedLorvivioInfo.GetInstance().Logs.Items[index].Markup == true)
                {
                    String markup = string.Empty;
                    if (m_SelectedLorvivioInfo.GetInstance().Logs.Items[index].Markup == true)
                    {
                        markup = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Markup);
                    }
                    String kind = string.Empty;

                    String level = string.Empty;

                    String value = m_SelectedLorvivioInfo.GetInstance().Logs.Items[index].Value;
                    LogKind logKind = m_SelectedLorvivioInfo.GetInstance().Logs.Items[index].Kind;
                    // A continue inside this switch moves the outer loop to the next log item, so
                    // an unchecked kind filter drops the row. Kinds without a case are always
                    // dropped by the default.
                    switch (logKind)
                    {
                        case LogKind.Boot:
                            // LOG（起動終了）の表示フィルタ
                            if (chkLogFilter_Boot.Checked == false)
                            {
                                continue;
                            }
                            kind = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Kind_Boot);
                            // Boot entries show the kind name in front of the value, separated by
                            // two spaces.
                            value = kind + "  " + value;
                            break;
                        case LogKind.Error:
                            // LOG（エラー）の表示フィルタ
                            if (chkLogFilter_Error.Checked == false)
                            {
                                continue;
                            }
                            kind = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Kind_Error);
                            break;
                        case LogKind.Network:
                            // LOG（ネットワーク）の表示フィルタ
                            if (chkLogFilter_Network.Checked == false)
                            {
                                continue;
                            }
                            kind = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Kind_Network);
                            // Network values are numeric IDs turned into display text by
                            // GetNetworkLogValue.
                            value = GetNetworkLogValue(value);
                            break;
                        case LogKind.Access:
                            // LOG（アクセス）の表示フィルタ
                            if (chkLogFilter_Access.Checked == false)
                            {
                                continue;
                            }
                            kind = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Kind_Access);
                            break;
                        case LogKind.Event:
                            // LOG（サーバーイベント）の表示フィルタ
                            if (chkLogFilter_Event.Checked == false)
                            {
                                continue;
                            }
                            kind = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Kind_Event);
                            break;
                        case LogKind.Operation:
                            // LOG（デバイス運用イベント）の表示フィルタ
                            if (chkLogFilter_Operation.Checked == false)
                            {
                                continue;
                            }
                            kind = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Kind_Operation);
                            break;
                        case LogKind.Internal:
                        case LogKind.InternalN3nGet:
                        case LogKind.InternalN3nError:
                        case LogKind.InternalMsecMaxOver:
                            // LOG（内部）の表示フィルタ
                            if (chkLogFilter_Internal.Checked == false)
                            {
                                continue;
                            }
                            kind = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Kind_Internal);
                            // The internal sub-kinds are folded into Internal before the LogDBInfo
                            // lookup, so all four share its entries.
                            logKind = LogKind.Internal;
                            break;
                        default:
                            continue;
                    }

                    String date = ConvertLogDate(m_SelectedLorvivioInfo.GetInstance().Logs.Items[index].Date);

                    // The lookup supplies the level, name, detail and measure for this kind and
                    // value. Boot entries are then set to Critical whatever level the lookup
                    // returned.
                    PelleRa.Common.LogDBStringInfo logDBStringInfo = PelleRa.Common.LogDBInfo.Instance.GetLogDBInfo((int)logKind, value);
                    if (logKind == LogKind.Boot)
                    {
                        logDBStringInfo.Level = (int)MonitoringInfo.LogLevel.Critical;
                    }

                    // A level outside these four cases leaves the level text empty, and the level
                    // check boxes do not filter that row.
                    switch (logDBStringInfo.Level)
                    {
                        case (int)MonitoringInfo.LogLevel.Normal:
                            // LOG（通知）の表示フィルタ
                            if (chkLogFilter_Level_Normal.Checked == false)
                            {
                                continue;
                            }
                            level = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Level_Normal);
                            break;
                        case (int)MonitoringInfo.LogLevel.Warning:
                            // LOG（警告）の表示フィルタ
                            if (chkLogFilter_Level_Warning.Checked == false)
                            {
                                continue;
                            }
                            level = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Level_Warning);
                            break;
                        case (int)MonitoringInfo.LogLevel.Error:
                            // LOG（異常）の表示フィルタ
                            if (chkLogFilter_Level_Error.Checked == false)
                            {
                                continue;
                            }
                            level = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Level_Error);
                            break;
                        case (int)MonitoringInfo.LogLevel.Critical:
                            // LOG（緊急）の表示フィルタ
                            if (chkLogFilter_Level_Critical.Checked == false)
                            {
                                continue;
                            }
                            level = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Level_Critical);
                            break;
                    }

                    // The camera filter matches language-specific substrings in the name, so it
                    // applies only when Japanese or English is selected. In other languages camera
                    // entries are shown whatever the camera check box says.
                    if (Language.SelectedLanguage.Equals(Language.Japanese))
                    {
                        if ((logDBStringInfo.Name.Contains("NWカメラ") || logDBStringInfo.Name.Contains("ビデオ")) && (!chkLogFilter_Camera.Checked))
                        {
                            // カメラ設定変更ログをスキップ
                            continue;
                        }
                    }
                    else if (Language.SelectedLanguage.Equals(Language.English))
                    {
                        if ((logDBStringInfo.Name.Contains("NW Camera") || logDBStringInfo.Name.Contains("Video")) && (!chkLogFilter_Camera.Checked))
                        {
                            // カメラ設定変更ログをスキップ
                            continue;
                        }
                    }
                    // The HDD filter checks the same substring in every language.
                    if ((logDBStringInfo.Name.Contains("HDD")) && (!chkLogFilter_Hdd.Checked))
                    {
                        // HDD拡張ログをスキップ
                        continue;
                    }

                    // The number column is the entry's position in the full log plus one, not its
                    // position in the filtered list, so shown numbers can skip. For example, if
                    // only entries 0 and 2 survive, they show as 1 and 3.
                    String[] item = {
                                       (index +1).ToString(),
                                       markup,
                                       date,
                                       value,
                                       logDBStringInfo.Name,
                                       kind,
                                       level,
                                       logDBStringInfo.Detail,
                                       logDBStringInfo.Measure
                                    };
                    lvLogInfo.Items.Add(new ListViewItem(item));
                }
            }
            lvLogInfo.ListViewItemSorter = m_LogListViewItemSorter;
            lvLogInfo.EndUpdate();
        }
        /// <summary>
        /// ログ情報のタイムゾーンを変換する
        /// </summary>
        /// <param name="utcDate"></param>
        /// <returns></returns>
        private string ConvertLogDate(string utcDate)
        {
            // With no time zone selected, the stored text is returned unchanged.
            string ret = utcDate;
            if (0 <= cbTimeZoneList.SelectedIndex)
            {
                // DateTimeに変換
                TimeZoneValue timeZone = (TimeZoneValue)cbTimeZoneList.SelectedItem;
                // Parse with AssumeUniversal returns the value converted to local time, and
                // ToUniversalTime later undoes that conversion. The net result is the stored UTC
                // time plus the zone's base offset, e.g. 03:00:00 with a 540-minute offset becomes
                // 12:00:00. Text that cannot be parsed throws out of this method, since nothing
                // here catches it.
                DateTime date = DateTime.Parse(ret, null, System.Globalization.DateTimeStyles.AssumeUniversal);
                date = date.AddMinutes(timeZone.timeZoneInfo.BaseUtcOffset.TotalMinutes);
                // 世界協定時刻を取得する。  
                date = date.ToUniversalTime();
                ret = date.ToString("yyyy/MM/dd HH:mm:ss");
            }
            return ret;
        }
        /// <summary>
        /// ネットワークログの表示値を取得する
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private string GetNetworkLogValue(string id)
        {
            String ret = String.Empty;
            // If the text is not a number, TryParse sets iId to 0, so that value shows as the text
            // for network ID 0. Negative or too-large numbers fall through to the raw text.
            int iId = -1;
            int.TryParse(id, out iId);
            // 0～58以外は、変換できるものがないので、raw表示する
            int errorMaxId = (int)DisplayStringInfoCode.IDS_LogDisp_NetworkID_58 - (int)DisplayStringInfoCode.IDS_LogDisp_NetworkID_0;
            if (0 <= iId && iId <= errorMaxId)
            {
                ret = DisplayStringInfo.Instance.DspString((DisplayStringInfoCode)((int)DisplayStringInfoCode.IDS_LogDisp_NetworkID_0 + iId));
            }
            else
            {
                ret = id;
            }
            return ret;
        }

        /// <summary>
        /// 指定された列でログ一覧をソートする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvLog_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Sorting is delegated to the shared comparer. Only its column is set here, and the
            // ordering itself is decided by LogListViewItemCompare.
            m_LogListViewItemSorter.Column = e.Column;
            lvLogInfo.Sort();
        }
        private void lvLog_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Opens the detail form for the first selected row. It passes SubItems 3 to 8: value,
            // name, kind, level, and the hidden detail and measure columns.
            if(lvLogInfo.SelectedItems == null || lvLogInfo.SelectedItems.Count == 0)
            {
                return;
            }

            m_LogInfoForm.Show();
            m_LogInfoForm.DisplayInfo(lvLogInfo.SelectedItems[0].SubItems[3].Text, lvLogInfo.SelectedItems[0].SubItems[4].Text, lvLogInfo.SelectedItems[0].SubItems[5].Text, lvLogInfo.SelectedItems[0].SubItems[6].Text, lvLogInfo.SelectedItems[0].SubItems[7].Text, lvLogInfo.SelectedItems[0].SubItems[8].Text);
        }

        private void chkLogFilter_CheckStateChanged(object sender, EventArgs e)
        {
            // While m_filterSetting is true, check box changes do not rebuild the list. Otherwise
            // the list is rebuilt with false, so no network error warning is appended to the
            // detail text.
            if (!m_filterSetting)
            {
                DispLogInfo(false);
            }
            SetTabControlFocus();
        }
    }
}
