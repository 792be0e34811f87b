/*
 * Fills and edits the record-range, log, SMART and SMART-history list views of the main form, and
 * runs the controls around them. InitRecInfoListView builds the record-range columns and installs
 * a sorter that the column-click handler later retargets. DispAllInformation is the refresh entry
 * point: it moves to the UI thread, picks the time zone from the log, refills every panel from
 * m_SelectedLorvivioInfo, then sets the unit error marks and the tab focus. The context-menu
 * handlers find the list view that opened the menu through SourceControl, change Markup flags in
 * the shared model, and call DispLogInfo or DispSmartInfo to redraw. Double-clicking the tabs
 * switches between a fixed layout and one that fills the form.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Compression;
using System.Security;
using System.Security.Permissions;

using System.Security.Cryptography;

using BrireLio.MonitoringInfo;
using PelleRa.Common;



namespace BrireLio
{
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public partial class MainForm : Form
    {

        #region InitRecInfoListView
        /// <summary>
        /// Rebuilds the record-range list from scratch. Clear removes both items and columns, so
        /// the six headers are added anew on each call, in the same order in which
        /// DispRecordingInfo fills its six sub-items. The comparer is kept in
        /// m_RecInfoListViewItemSorter so that lvRecInfo_ColumnClick can change its column later.
        /// An exception anywhere in the setup is swallowed, which can leave the list partly built.
        /// </summary>
        private void InitRecInfoListView()
        {
            try
            {
                lvRecInfo.Font = this.m_selectedFont;
                lvRecInfo.Clear();
                lvRecInfo.FullRowSelect = true;
                lvRecInfo.Sorting = SortOrder.Ascending;
                lvRecInfo.View = View.Details;

                // Widths are fixed pixel values: a narrow 50 for the number column and 150 for
                // each of the others. Header texts come from DisplayStringInfo and not from
                // literals.
                ColumnHeader header0 = new ColumnHeader();
                header0.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Rec_ID_Header_No);
                header0.Width = 50;
                ColumnHeader header1 = new ColumnHeader();
                header1.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Rec_ID_Header_Disk);
                header1.Width = 150;
                ColumnHeader header2 = new ColumnHeader();
                header2.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Rec_ID_Header_Capa);
                header2.Width = 150;
                ColumnHeader header3 = new ColumnHeader();
                header3.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Rec_ID_Header_Remain);
                header3.Width = 150;
                ColumnHeader header4 = new ColumnHeader();
                header4.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Rec_ID_Header_StartDate);
                header4.Width = 150;
                ColumnHeader header5 = new ColumnHeader();
                header5.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Rec_ID_Header_EndDate);
                header5.Width = 150;

                ColumnHeader[] columnHeaderCollection = new ColumnHeader[] { 
                    header0,header1,header2,header3,header4,header5
                };
                lvRecInfo.Columns.AddRange(columnHeaderCollection);

                // A new comparer is created on each call, so a rebuild also resets the sort column
                // to whatever a fresh RecInfoListViewItemCompare starts with.
                this.m_RecInfoListViewItemSorter = new RecInfoListViewItemCompare();
                lvRecInfo.ListViewItemSorter = this.m_RecInfoListViewItemSorter;
            }
            catch
            {

            }
            finally
            {

            }

            return;
        }

        /// <summary>
        /// DispRecordingInfo
        /// </summary>
        private void DispRecordingInfo()
        {
            // BeginUpdate and EndUpdate stop repainting while the rows are added, so the list is
            // drawn once at the end and not once per row.
            lvRecInfo.BeginUpdate();
            lvRecInfo.Items.Clear();
            // Each recording becomes one row. The first cell is a 1-based sequence number, so
            // Recordings[0] shows "1" and Recordings[4] shows "5". The other five cells are the
            // model's strings unchanged. The number is fixed when the row is built, so it keeps
            // pointing at the recording's position in Recordings however the list is sorted later.
            // An empty Recordings list leaves the list empty.
            for (int cnt = 0; cnt < m_SelectedLorvivioInfo.GetInstance().Recordings.Count; cnt++)
            {
                string[] strArray = new string[] {
                    (cnt + 1).ToString(),
                    m_SelectedLorvivioInfo.GetInstance().Recordings[cnt].Disk,
                    m_SelectedLorvivioInfo.GetInstance().Recordings[cnt].Capacity,
                    m_SelectedLorvivioInfo.GetInstance().Recordings[cnt].RemainCapacity,
                    m_SelectedLorvivioInfo.GetInstance().Recordings[cnt].StartDate,
                    m_SelectedLorvivioInfo.GetInstance().Recordings[cnt].EndDate
                };
                lvRecInfo.Items.Add(new ListViewItem(strArray));
            }
            lvRecInfo.EndUpdate();
        }

        /// <summary>
        /// lvRecInfo_ColumnClick
        /// </summary>
        private void lvRecInfo_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Only the comparer's column changes, and Sort then reorders the existing items with
            // it. Any switch of direction on a repeated click is left to
            // RecInfoListViewItemCompare.
            this.m_RecInfoListViewItemSorter.Column = e.Column;
            this.lvRecInfo.Sort();
        }
        private void toolStripCopyClipBoard_Click(object sender, EventArgs e)
        {
            // The clicked item's parent strip is a ContextMenuStrip, and its SourceControl is the
            // control the menu was opened on. That lets one handler serve every list view that
            // shares the menu. Sources that are not a ListView are ignored.
            object src = ((ContextMenuStrip)((ToolStripMenuItem)sender).GetCurrentParent()).SourceControl;
            if (src is ListView)
            {
                // copy Listview
                this.Copy_ListViewText_ClipBoard((ListView)src);
            }
        }
        /// <summary>
        /// Builds CSV text from every row in item order. Each sub-item is passed through
        /// CsvFormat.Escape, the fields are joined with commas, and each row ends with CRLF. Column
        /// headers are not copied.
        /// </summary>
        private void Copy_ListViewText_ClipBoard(ListView lvObj)
        {
            // text copy to clip board
            int col = lvObj.Columns.Count;
            // The column count bounds the inner loop, so every row must have at least as many
            // sub-items as the list has columns.
            int row = lvObj.Items.Count;

            string strText = string.Empty;

            for (int cntRow = 0; cntRow < row; cntRow++)
            {
                string strRowText = string.Empty;
                for (int cntCol = 0; cntCol < col; cntCol++)
                {
                    // The comma goes before every field except the first, so a row never ends with
                    // a separator.
                    if (0 < cntCol)
                    {
                        strRowText += ",";
                    }
                    strRowText += CsvFormat.Escape(lvObj.Items[cntRow].SubItems[cntCol].Text);
                }
                strText += strRowText + "\r\n";
            }

            // Clipboard.SetText rejects an empty string, so an empty list leaves the clipboard as
            // it was instead of raising an error.
            if (0 < strText.Length)
            {
                Clipboard.SetText(strText);
            }
            return;
        }

        /// <summary>
        /// toolStripMarkup_Click
        /// </summary> 
        private void toolStripMarkup_Click(object sender, EventArgs e)
        {
            // Toggles the Markup flag on each selected row of whichever list opened the menu. A
            // row whose markup cell is empty gets marked, and any other row gets unmarked. The
            // model flag and the cell text change together, so the row is correct without a redraw
            // unless a marked-only view is active. With no selection the handler returns at once.
            object src = ((ContextMenuStrip)((ToolStripMenuItem)sender).GetCurrentParent()).SourceControl;
            if (src.Equals(this.lvLogInfo))
            {
                // Logディスプレイ編集
                if (0 >= lvLogInfo.SelectedItems.Count)
                {
                    return;
                }
                // The selection count is read once before the loop; the list is redrawn only
                // after it, so the selection stays as counted.
                bool redrawList = false;
                for (int cnt = lvLogInfo.SelectedItems.Count, index = 0; index < cnt; index++)
                {
                    int no = -1;
                    // Column 0 holds the 1-based log number, and the model is indexed with no - 1:
                    // a row showing "5" maps to Logs.Items[4].
                    int.TryParse(lvLogInfo.SelectedItems[index].SubItems[0].Text, out no);
                    if (lvLogInfo.SelectedItems[index].SubItems[1].Text.Length == 0)
                    {
                        // マークアップ設定
                        if (0 <= no)
                        {
                            this.m_SelectedLorvivioInfo.GetInstance().Logs.Items[no - 1].Markup = true;
                            // The non-empty IDS_Log_ID_Markup text is what the next click reads to
                            // decide that this row should be unmarked.
                            lvLogInfo.SelectedItems[index].SubItems[1].Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Markup);
                        }
                    }
                    else
                    {
                        // マークアップ解除
                        this.m_SelectedLorvivioInfo.GetInstance().Logs.Items[no - 1].Markup = false;
                        lvLogInfo.SelectedItems[index].SubItems[1].Text = string.Empty;

                        if (this.toolStripMarkupOnly_LogView.Checked)
                        {
                            // With "marked only" active, an unmarked row must disappear, so the
                            // whole log list is redrawn from the model after the loop.
                            redrawList = true;
                        }
                    }
                }
                if (redrawList)
                {
                    this.DispLogInfo(false);
                }
            }
            else if (src.Equals(this.lvSmartInfo))
            {
                // SMARTディスプレイ編集
                if (0 >= lvSmartInfo.SelectedItems.Count)
                {
                    return;
                }
                bool redrawList = false;
                for (int cnt = lvSmartInfo.SelectedItems.Count, index = 0; index < cnt; index++)
                {
                    // SMART rows are SmartListViewItem instances whose UnitNo, HddNo and ArrayNo
                    // point at Hdds[unit, hdd].SmartValues[array]. In these lists the markup text
                    // sits in column 0 and not in column 1 as in the log list.
                    SmartListViewItem item = (SmartListViewItem)lvSmartInfo.SelectedItems[index];
                    if (item.SubItems[0].Text.Length == 0)
                    {
                        // マークアップ設定
                        if (0 <= item.UnitNo && 0 <= item.HddNo && 0 <= item.ArrayNo)
                        {
                            // Rows that still have the -1 default coordinates fail the check above
                            // and can never be marked.
                            this.m_SelectedLorvivioInfo.GetInstance().Hdds[item.UnitNo, item.HddNo].SmartValues[item.ArrayNo].Markup = true;
                            item.SubItems[0].Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Markup);
                        }
                    }
                    else
                    {
                        // マークアップ解除
                        this.m_SelectedLorvivioInfo.GetInstance().Hdds[item.UnitNo, item.HddNo].SmartValues[item.ArrayNo].Markup = false;
                        item.SubItems[0].Text = string.Empty;

                        if (this.toolStripMarkupOnly_SmartView.Checked)
                        {
                            // As with the log list, an unmarked row must leave a marked-only SMART
                            // view, so a full redraw follows the loop.
                            redrawList = true;
                        }
                    }
                }
                if (redrawList)
                {
                    this.DispSmartInfo(false, false);
                }
            }
            else if (src.Equals(this.lvSmartTextInfo))
            {
                // Smart推移ディスプレイ編集
                if (0 >= lvSmartTextInfo.SelectedItems.Count)
                {
                    return;
                }
                bool redrawList = false;
                for (int cnt = lvSmartTextInfo.SelectedItems.Count, index = 0; index < cnt; index++)
                {
                    // SMART-history rows carry the same three coordinates but index
                    // SmartTextValues instead of SmartValues.
                    SmartListViewItem item = (SmartListViewItem)lvSmartTextInfo.SelectedItems[index];
                    if (item.SubItems[0].Text.Length == 0)
                    {
                        // マークアップ設定
                        if (0 <= item.UnitNo && 0 <= item.HddNo && 0 <= item.ArrayNo)
                        {
                            this.m_SelectedLorvivioInfo.GetInstance().Hdds[item.UnitNo, item.HddNo].SmartTextValues[item.ArrayNo].Markup = true;
                            item.SubItems[0].Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Markup);
                        }
                    }
                    else
                    {
                        // マークアップ解除
                        this.m_SelectedLorvivioInfo.GetInstance().Hdds[item.UnitNo, item.HddNo].SmartTextValues[item.ArrayNo].Markup = false;
                        item.SubItems[0].Text = string.Empty;

                        if (this.toolStripMarkupOnly_SmartTextView.Checked)
                        {
                            redrawList = true;
                        }
                    }
                }
                if (redrawList)
                {
                    // The SMART-history list is redrawn through the same DispSmartInfo(false,
                    // false) call used for the SMART list.
                    this.DispSmartInfo(false, false);
                }
            }

            return;
        }

        /// <summary>
        /// toolStripMarkupAllClear_Click
        /// </summary>
        private void toolStripMarkupAllClear_Click(object sender, EventArgs e)
        {
            // Clears every Markup flag behind the list that opened the menu, but only after the
            // user confirms with OK; Cancel changes nothing. It also unchecks that list's
            // marked-only menu item before redrawing.
            object src = ((ContextMenuStrip)((ToolStripMenuItem)sender).GetCurrentParent()).SourceControl;
            // This check comes after the SourceControl lookup. With no recorder selected there is
            // no model to change.
            if (this.m_SelectedLorvivioInfo == null)
            {
                return;
            }


            if (src.Equals(this.lvLogInfo))
            {
                // Log display AllClear
                DialogResult dl = MessageBox.Show(
                    DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_MarkupAllClear_Msg),
                    DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_MarkupAllClear_Title),
                    MessageBoxButtons.OKCancel);
                if (dl == DialogResult.OK)
                {
                    // The count is read once. Setting Markup does not change the size of
                    // Logs.Items, so the bound stays valid.
                    for (int cntLogs = this.m_SelectedLorvivioInfo.GetInstance().Logs.Items.Count, id = 0; id < cntLogs; id++)
                    {
                        this.m_SelectedLorvivioInfo.GetInstance().Logs.Items[id].Markup = false;
                    }
                    this.toolStripMarkupOnly_LogView.Checked = false;
                    this.DispLogInfo(false);
                }
            }
            else if (src.Equals(this.lvSmartInfo))
            {
                // SMART display AllClear
                DialogResult dl = MessageBox.Show(
                    DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_MarkupAllClear_Msg),
                    DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_MarkupAllClear_Title),
                    MessageBoxButtons.OKCancel);
                if (dl == DialogResult.OK)
                {
                    // HddNum holds one drive count per unit, so the nested loops visit only the
                    // drives each unit reports. For example, HddNum {4, 2} visits Hdds[0,0] to
                    // Hdds[0,3] and then Hdds[1,0] to Hdds[1,1].
                    for (int cntUnitNo = this.m_SelectedLorvivioInfo.GetInstance().HddNum.Length, unitNo = 0; unitNo < cntUnitNo; unitNo++)
                    {
                        for (int hddNo = 0; hddNo < this.m_SelectedLorvivioInfo.GetInstance().HddNum[unitNo]; hddNo++)
                        {
                            for (int cntArray = this.m_SelectedLorvivioInfo.GetInstance().Hdds[unitNo, hddNo].SmartValues.Count, arrayNo = 0; arrayNo < cntArray; arrayNo++)
                            {
                                this.m_SelectedLorvivioInfo.GetInstance().Hdds[unitNo, hddNo].SmartValues[arrayNo].Markup = false;
                            }
                        }
                    }
                    this.toolStripMarkupOnly_SmartView.Checked = false;
                    this.DispSmartInfo(false, false);
                }
            }
            else if (src.Equals(this.lvSmartTextInfo))
            {
                // Smart推移 display AllClear
                DialogResult dl = MessageBox.Show(
                    DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_MarkupAllClear_Msg),
                    DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_MarkupAllClear_Title),
                    MessageBoxButtons.OKCancel);
                if (dl == DialogResult.OK)
                {
                    // This is the same unit-and-drive walk as the SMART case, but it clears
                    // SmartTextValues.
                    for (int cntUnitNo = this.m_SelectedLorvivioInfo.GetInstance().HddNum.Length, unitNo = 0; unitNo < cntUnitNo; unitNo++)
                    {
                        for (int hddNo = 0; hddNo < this.m_SelectedLorvivioInfo.GetInstance().HddNum[unitNo]; hddNo++)
                        {
                            for (int cntArray = this.m_SelectedLorvivioInfo.GetInstance().Hdds[unitNo, hddNo].SmartTextValues.Count, arrayNo = 0; arrayNo < cntArray; arrayNo++)
                            {
                                this.m_SelectedLorvivioInfo.GetInstance().Hdds[unitNo, hddNo].SmartTextValues[arrayNo].Markup = false;
                            }
                        }
                    }
                    this.toolStripMarkupOnly_SmartTextView.Checked = false;
                    this.DispSmartInfo(false, false);
                }
            }

            return;
        }

        /// <summary>
        /// toolStripMarkupOnly_Click
        /// </summary>
        private void toolStripMarkupOnly_Click(object sender, EventArgs e)
        {
            // Redraws the list that opened the menu from the model. The SMART and SMART-history
            // lists both go through the same DispSmartInfo call. Menus opened on other controls do
            // nothing.
            object src = ((ContextMenuStrip)((ToolStripMenuItem)sender).GetCurrentParent()).SourceControl;
            if (this.m_SelectedLorvivioInfo == null)
            {
                return;
            }

            if (src.Equals(this.lvLogInfo))
            {
                // Log Display
                this.DispLogInfo(false);
            }
            else if (
                src.Equals(this.lvSmartInfo) ||
                src.Equals(this.lvSmartTextInfo))
            {
                this.DispSmartInfo(false, false);
            }
            return;
        }

        /// <summary>
        /// toolStripSetColorToAfterRaidRecoverComplete_Click
        /// </summary>
        private void toolStripSetColorToAfterRaidRecoverComplete_Click(object sender, EventArgs e)
        {
            // Redraws lvRaidDownInfo with DispRaidDownInfo(false) when the menu was opened on it.
            // It does nothing when no recorder is selected or the menu came from another control.
            object src = ((ContextMenuStrip)((ToolStripMenuItem)sender).GetCurrentParent()).SourceControl;
            if (this.m_SelectedLorvivioInfo == null)
            {
                return;
            }

            if (src.Equals(this.lvRaidDownInfo))
            {
                this.DispRaidDownInfo(false);
            }
            return;
        }

        /// <summary>
        /// toolStripDisplayOnlyColorLog_Click
        /// </summary> 
        private void toolStripDisplayOnlyColorLog_Click(object sender, EventArgs e)
        {
            // Takes the same path as the colour item above: for the RAID list it simply redraws
            // with DispRaidDownInfo(false).
            object src = ((ContextMenuStrip)((ToolStripMenuItem)sender).GetCurrentParent()).SourceControl;
            if (this.m_SelectedLorvivioInfo == null)
            {
                return;
            }

            if (src.Equals(this.lvRaidDownInfo))
            {
                this.DispRaidDownInfo(false);
            }
            return;
        }

        #endregion

        /// <summary>
        /// Closes the form from the tray menu. Any exception raised during Close, including one
        /// from closing handlers, is swallowed.
        /// </summary>
        private void TaskTrayMenu_Close_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch
            {
            }
        }

        #region Link MyRegion
        /// <summary>
        /// lblFirmInfo_LinkClicked
        /// </summary>
        private void lblFirmInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the firmware page chosen from the selected recorder's model name. When no
            // recorder is selected it returns before the link is marked visited and before the tab
            // focus is set.
            if (this.m_SelectedLorvivioInfo == null)
            {
                return;
            }
            this.lblFirmInfo.LinkVisited = true;
            try
            {
                string url = string.Empty;
                // The model name is tested for substrings in a fixed order, and the first hit
                // wins. A name containing two of the tokens therefore gets the earlier token's
                // page. The last branch maps two tokens to one URL. An unmatched model leaves url
                // empty, and nothing is opened.
                string modelName = this.m_SelectedLorvivioInfo.GetInstance().GetModelName();
                if (modelName.Contains("NX400"))
                {
                    url = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_FirmInfo_NX400Url);
                }
                else if (modelName.Contains("NX200"))
                {
                    url = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_FirmInfo_NX200Url);
                }
                else if (modelName.Contains("NX300"))
                {
                    url = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_FirmInfo_NX300Url);
                }
                else if (modelName.Contains("NX100"))
                {
                    url = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_FirmInfo_NX100Url);
                }
                else if (modelName.Contains("ND400"))
                {
                    url = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_FirmInfo_ND400Url);
                }
                else if (modelName.Contains("NV300"))
                {
                    url = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_FirmInfo_NV300Url);
                }
                else if (modelName.Contains("NV250"))
                {
                    url = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_FirmInfo_NV250Url);
                }
                else if (modelName.Contains("NV200"))
                {
                    url = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_FirmInfo_NV200Url);
                }
                else if (modelName.Contains("HD716") || modelName.Contains("HD616"))
                {
                    url = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_FirmInfo_HD716Url);
                }

                if (0 != url.Length)
                {
                    // Process.Start with a URL hands it to the shell's default handler. A failure
                    // is swallowed, and the tab focus is still set afterwards.
                    System.Diagnostics.Process.Start(url);
                }
            }
            catch
            {
            }

            // change tabControl
            SetTabControlFocus();
        }

        /// <summary>
        /// lblHddCompatiChart_LinkClicked
        /// </summary>
        private void lblHddCompatiChart_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Unlike the firmware link, this needs no selected recorder and does not move the tab
            // focus; a failure to open the page is swallowed.
            this.lblHddCompatiChart.LinkVisited = true;
            try
            {
                System.Diagnostics.Process.Start(
                    DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_DiskInfo_CompatiUrl));
            }
            catch
            {
            }
        }
        #endregion
        #region ComboBox(TimeZone)

        /// <summary>
        /// InitTimeZoneList
        /// </summary>
        private void InitTimeZoneList()
        {
            // Fills cbTimeZoneList with every system time zone, in GetSystemTimeZones order, and
            // preselects the local zone by Id. If no Id matches, index 0 stays selected.
            this.m_SelectedTimeZone = string.Empty;
            int listIndex = 0;

            // Selection index default 
            TimeZoneInfo selectionOffset = TimeZoneInfo.Local;

            ReadOnlyCollection<TimeZoneInfo> timeZoneLists = TimeZoneInfo.GetSystemTimeZones();

            int cnt = 0;
            foreach (TimeZoneInfo tzoneInfo in timeZoneLists)
            {
                // Each item wraps its TimeZoneInfo in TimeZoneValue. The combo box shows that
                // object's ToString, and SelectTimeZoneList and the change handler compare that
                // same text.
                MainForm.TimeZoneValue tzoneValue = new MainForm.TimeZoneValue();
                tzoneValue.timeZoneInfo = tzoneInfo;

                this.cbTimeZoneList.Items.Add(tzoneValue);
                if (tzoneInfo.Id.Equals(selectionOffset.Id))
                {
                    listIndex = cnt;
                }
                cnt++;
            }
            this.cbTimeZoneList.SelectedIndex = listIndex;

            // Items were added one per zone and in order, so listIndex also indexes timeZoneLists,
            // and m_SelectedTimeZone ends up as the selected zone's DisplayName.
            this.m_SelectedTimeZone = timeZoneLists[listIndex].DisplayName;
        }

        /// <summary>
        /// SelectTimeZoneList
        /// </summary>
        /// <param name="tzoneString"></param>
        private void SelectTimeZoneList(string tzoneString)
        {
            // Picks the combo entry for a time zone string read from the log. If the current
            // selection's text contains that string, the whole current text is searched for, so
            // the same entry stays selected instead of an earlier zone whose text also contains
            // it. Otherwise the local zone's text is searched for if it contains the string, and
            // failing that, the raw string. The first item whose text contains the search text is
            // selected. With no match the selection is left unchanged. An empty string matches the
            // current selection, and m_SelectedTimeZone must already be set by InitTimeZoneList.
            string tzone = tzoneString;
            if (this.m_SelectedTimeZone.Contains(tzoneString))
            {
                tzone = this.m_SelectedTimeZone;
            }
            else if (TimeZoneInfo.Local.ToString().Contains(tzoneString))
            {
                // システムタイムと比較
                tzone = TimeZoneInfo.Local.ToString();
            }

            // Selection index match list
            int listIndex = 0;
            for (int cnt = this.cbTimeZoneList.Items.Count; listIndex < cnt; listIndex++)
            {
                string timeZoneItem = this.cbTimeZoneList.Items[listIndex].ToString();
                if (timeZoneItem.Contains(tzone))
                {
                    this.cbTimeZoneList.SelectedIndex = listIndex;
                    return;
                }
            }
        }

        /// <summary>
        /// cbTimeZoneList_SelectedIndexChanged
        /// </summary>
        private void cbTimeZoneList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the chosen item's text as m_SelectedTimeZone and redraws the log list. If
            // SelectedItem is null, the previous text is kept but the log is still redrawn.
            if (this.cbTimeZoneList.SelectedItem != null)
            {
                this.m_SelectedTimeZone = this.cbTimeZoneList.SelectedItem.ToString();
            }
            this.DispLogInfo(false);

            // change tabControl
            SetTabControlFocus();

            return;
        }

        #endregion

        #region DispAllInformation
        /// <summary>
        /// BG処理DispAllInformation
        /// </summary>
        public void DispAllInformation()
        {
            // Refreshes every panel for the selected recorder. Called from another thread, it
            // re-invokes itself synchronously on the UI thread and returns, so the body always
            // runs on the UI thread.
            try
            {
                // Cross-thread
                if (this.InvokeRequired)
                {
                    this.Invoke(new DispAllLogInfoDelegate(this.DispAllInformation));
                    return;
                }

                // select ComboBox
                this.SelectTimeZoneList(this.m_SelectedLorvivioInfo.GetInstance().Logs.TimeZoneValue);

                //マークアップ表示解除
                this.toolStripMarkupOnly_LogView.Checked = false;
                // Only the log and SMART marked-only items are reset here; the SMART-history item
                // keeps its checked state.
                this.toolStripMarkupOnly_SmartView.Checked = false;
                // txtDetail
                this.txtDetail.Text = string.Empty;
                // DiskInfo
                this.DispDiskInfo();
                // 録画範囲情報
                this.DispRecordingInfo();
                // ログ 
                this.DispLogInfo(true);
                // ライセンス
                this.DispLicenseInfo();
                // エラーカウンタ
                this.DispAlarmCountInfo();
                // 設定
                this.DispConfigInfo();
                // RAID復旧
                this.DispRaidDownInfo(true);
                // HDDInfo
                this.DispSmartInfo(true, true);

                // The unit error marks are set after all the panels are refilled and before the
                // tab focus is set.
                SetUnitErrorMark();

                // change tabControl
                SetTabControlFocus();
            }
            catch
            {
            }

            // This line is reached only on the UI-thread path. An exception partway through leaves
            // the later panels unrefreshed, but the wait cursor is still cleared.
            this.UseWaitCursor = false;

            return;
        }

        /// <summary>
        /// Blanks all eighteen unit error labels, six units times three tabs. It then marks a
        /// unit's analysis, SMART and SMART-history labels with UNITERRORMARK as soon as any of its
        /// drives shows an abnormal status.
        /// </summary>
        private void SetUnitErrorMark()
        {
            this.lblUnitError_Main_Analyze.Text = string.Empty;
            this.lblUnitError_Ext1_Analyze.Text = string.Empty;
            this.lblUnitError_Ext2_Analyze.Text = string.Empty;
            this.lblUnitError_Ext3_Analyze.Text = string.Empty;
            this.lblUnitError_Ext4_Analyze.Text = string.Empty;
            this.lblUnitError_Ext5_Analyze.Text = string.Empty;
            this.lblUnitError_Main_Smart.Text = string.Empty;
            this.lblUnitError_Ext1_Smart.Text = string.Empty;
            this.lblUnitError_Ext2_Smart.Text = string.Empty;
            this.lblUnitError_Ext3_Smart.Text = string.Empty;
            this.lblUnitError_Ext4_Smart.Text = string.Empty;
            this.lblUnitError_Ext5_Smart.Text = string.Empty;
            this.lblUnitError_Main_SmartText.Text = string.Empty;
            this.lblUnitError_Ext1_SmartText.Text = string.Empty;
            this.lblUnitError_Ext2_SmartText.Text = string.Empty;
            this.lblUnitError_Ext3_SmartText.Text = string.Empty;
            this.lblUnitError_Ext4_SmartText.Text = string.Empty;
            this.lblUnitError_Ext5_SmartText.Text = string.Empty;

            Color colNormal = HddInfos.GetHddStatusColor(HddInfos.HddStatus.Normal);
            Color colDefault = HddInfos.GetHddStatusColor(HddInfos.HddStatus.None);
            // Units and drives are scanned up to HDDINFO_UNIT_MAX and HDDINFO_HDD_MAX, not by
            // HddNum. The switch handles units 0 to 5 only, so a higher unit index sets no label.
            for (int unitNo = 0; unitNo < HDDINFO_UNIT_MAX; unitNo++)
            {
                for (int hddNo = 0; hddNo < HDDINFO_HDD_MAX; hddNo++)
                {
                    Color colTemp = this.GetHddInfoStatus(unitNo, hddNo, HDDINFO_TEMP_KEY);
                    Color colHour = this.GetHddInfoStatus(unitNo, hddNo, HDDINFO_HOUR_KEY);
                    Color colBads = this.GetHddInfoStatus(unitNo, hddNo, HDDINFO_BADS_KEY);
                    Color colRerr = this.GetHddInfoStatus(unitNo, hddNo, HDDINFO_RERR_KEY);

                    // A status counts as abnormal only when its colour matches neither the Normal
                    // colour nor the None colour. One such colour among the four keys is enough.
                    // The break then skips the unit's remaining drives, because its labels are
                    // already set.
                    if (!(colNormal == colTemp || colDefault == colTemp) ||
                        !(colNormal == colHour || colDefault == colHour) ||
                        !(colNormal == colBads || colDefault == colBads) ||
                        !(colNormal == colRerr || colDefault == colRerr))
                    {
                        // 異常あり
                        switch (unitNo)
                        {
                            case 0:
                                this.lblUnitError_Main_Analyze.Text = UNITERRORMARK;
                                this.lblUnitError_Main_Smart.Text = UNITERRORMARK;
                                this.lblUnitError_Main_SmartText.Text = UNITERRORMARK;
                                break;
                            case 1:
                                this.lblUnitError_Ext1_Analyze.Text = UNITERRORMARK;
                                this.lblUnitError_Ext1_Smart.Text = UNITERRORMARK;
                                this.lblUnitError_Ext1_SmartText.Text = UNITERRORMARK;
                                break;
                            case 2:
                                this.lblUnitError_Ext2_Analyze.Text = UNITERRORMARK;
                                this.lblUnitError_Ext2_Smart.Text = UNITERRORMARK;
                                this.lblUnitError_Ext2_SmartText.Text = UNITERRORMARK;
                                break;
                            case 3:
                                this.lblUnitError_Ext3_Analyze.Text = UNITERRORMARK;
                                this.lblUnitError_Ext3_Smart.Text = UNITERRORMARK;
                                this.lblUnitError_Ext3_SmartText.Text = UNITERRORMARK;
                                break;
                            case 4:
                                this.lblUnitError_Ext4_Analyze.Text = UNITERRORMARK;
                                this.lblUnitError_Ext4_Smart.Text = UNITERRORMARK;
                                this.lblUnitError_Ext4_SmartText.Text = UNITERRORMARK;
                                break;
                            case 5:
                                this.lblUnitError_Ext5_Analyze.Text = UNITERRORMARK;
                                this.lblUnitError_Ext5_Smart.Text = UNITERRORMARK;
                                this.lblUnitError_Ext5_SmartText.Text = UNITERRORMARK;
                                break;
                        }
                        // 次のユニットへ
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// BG処理ClearAllInformation
        /// </summary>
        private void ClearAllInformation()
        {
            // Disables both save buttons, shows the recorder message in lblRecInfoMessage, clears
            // the HDD displays through AllHddInfoClear and empties the detail text. Like
            // DispAllInformation, it first moves to the UI thread, and any exception is swallowed.
            try
            {
                // Cross-thread
                if (this.InvokeRequired)
                {
                    this.Invoke(new ClearAllInformationDelegate(this.ClearAllInformation));
                    return;
                }
                btnSave.Enabled = false;
                btnSaves.Enabled = false;

                // 情報提供メッセージ
                this.lblRecInfoMessage.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Recorder_Message);

                // AllClear
                this.AllHddInfoClear();
                // txtDetail
                this.txtDetail.Text = string.Empty;
            }
            catch
            {
            }
            finally
            {
            }
            return;
        }
        #endregion

        #region tabControl event

        /// <summary>
        /// tabSunInfo_DoubleClick
        /// </summary>
        private void tabSunInfo_DoubleClick(object sender, EventArgs e)
        {
            // Top == 0 works as the expanded-state flag, because only the expanded layout puts the
            // tab control at the form's top edge. Each double-click switches to the other layout.
            if (this.tabSunInfo.Top == 0)
            {
                // ではtabControlの広がりをデフォルトサイズに戻す
                this.tabSunInfo.Left = 4;
                // In the fixed layout the tab control is 984 by 410. The lists inside are 971
                // wide, or 864 for the SMART lists, and 360 high.
                this.tabSunInfo.Top = 217;
                this.tabSunInfo.Width = 984;
                this.tabSunInfo.Height = 410;

                this.pnlAllDisk.Width = 864;
                this.pnlAllDisk.Height = 148;

                this.tvBasicInfo.Height = 360;
                this.tvConfig1.Height = 360;
                this.tvConfig2.Height = 360;

                this.lvRecInfo.Width = 971;
                this.lvRecInfo.Height = 360;

                this.lvLogInfo.Width = 971;
                this.lvLogInfo.Height = 360;

                this.lvAlarmCountInfo.Width = 971;
                this.lvAlarmCountInfo.Height = 360;

                this.lvDiskInfo.Width = 971;
                this.lvDiskInfo.Height = 360;

                this.lvSmartInfo.Width = 864;
                this.lvSmartInfo.Height = 360;

                this.lvSmartTextInfo.Width = 864;
                this.lvSmartTextInfo.Height = 360;

                this.lvRaidDownInfo.Width = 971;
                this.lvRaidDownInfo.Height = 360;
                this.lblRaidDownNote.Top = 368;
            }
            else
            {
                // フォーム全体に広げる
                this.tabSunInfo.Left = 0;
                this.tabSunInfo.Top = 0;
                // The expanded size is taken from the form's size at the moment of the
                // double-click, less 100 in height. Lists keep a 15-pixel margin on each side. For
                // example, a 1000 by 700 form gives a 1000 by 600 tab control and 970 by 570
                // lists.
                this.tabSunInfo.Width = this.Width;
                this.tabSunInfo.Height = this.Height - 100;

                // pnlAllDisk keeps a width of 864 in both states, and its height switches between
                // the fixed values 148 and 390.
                this.pnlAllDisk.Width = 864;
                this.pnlAllDisk.Height = 390;

                this.tvBasicInfo.Height = this.tabSunInfo.Height - (15 * 2);
                this.tvConfig1.Height = this.tabSunInfo.Height - (15 * 2);
                this.tvConfig2.Height = this.tabSunInfo.Height - (15 * 2);

                this.lvRecInfo.Width = this.tabSunInfo.Width - (15 * 2);
                this.lvRecInfo.Height = this.tabSunInfo.Height - (15 * 2);

                this.lvLogInfo.Width = this.tabSunInfo.Width - (15 * 2);
                this.lvLogInfo.Height = this.tabSunInfo.Height - (15 * 2);

                this.lvAlarmCountInfo.Width = this.tabSunInfo.Width - (15 * 2);
                this.lvAlarmCountInfo.Height = this.tabSunInfo.Height - (15 * 2);

                this.lvDiskInfo.Width = this.tabSunInfo.Width - (15 * 2);
                this.lvDiskInfo.Height = this.tabSunInfo.Height - (15 * 2);

                // The SMART lists also keep a fixed width of 864 when expanded; only their height
                // follows the tab control.
                this.lvSmartInfo.Width = 864;
                this.lvSmartInfo.Height = this.tabSunInfo.Height - (15 * 2);

                this.lvSmartTextInfo.Width = 864;
                this.lvSmartTextInfo.Height = this.tabSunInfo.Height - (15 * 2);

                this.lvRaidDownInfo.Width = this.tabSunInfo.Width - (15 * 2);
                // The RAID list loses 50 instead of 30, and lblRaidDownNote is moved to the tab
                // height minus 40. With a 600-high tab control that gives a 550-high list and a
                // note at Top 560.
                this.lvRaidDownInfo.Height = this.tabSunInfo.Height - (25 * 2);
                this.lblRaidDownNote.Top = this.tabSunInfo.Height - (20 * 2);
            }

            return;
        }

        /// <summary>
        /// Every tab switch moves keyboard focus to the new tab's main control.
        /// </summary>
        private void tabSunInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // set tabSelectedIndex
            SetTabControlFocus();
            return;
        }
        /// <summary>
        /// Gives focus to the main control of the selected tab. A null selection, or a tab not
        /// listed below, leaves the focus unchanged.
        /// </summary>
        private void SetTabControlFocus()
        {
            if (this.tabSunInfo.SelectedTab == null)
            {
                return;
            }

            if (this.tabSunInfo.SelectedTab == this.tabPgAnalyze)
            {
                this.txtDetail.Focus();
                // 解析結果はスクロールを先頭に戻す
                this.txtDetail.Select(0, 0);
            }
            else if (this.tabSunInfo.SelectedTab == this.tabPgRecTerm)
            {
                // 録画期間
                this.lvRecInfo.Focus();
            }
            else if (this.tabSunInfo.SelectedTab == this.tabPgLog)
            {
                // ログ
                this.lvLogInfo.Focus();
            }
            else if (this.tabSunInfo.SelectedTab == this.tabPgAlarmCount)
            {
                // エラーカウンタ
                this.lvAlarmCountInfo.Focus();
            }
            else if (this.tabSunInfo.SelectedTab == this.tabPgDisk)
            {
                // ドライブ
                this.lvDiskInfo.Focus();
            }
            else if (this.tabSunInfo.SelectedTab == this.tabPgSmart)
            {
                // SMART
                this.lvSmartInfo.Focus();
            }
            else if (this.tabSunInfo.SelectedTab == this.tabPgSmartTimeline)
            {
                // Smart推移
                this.lvSmartTextInfo.Focus();
            }
            else if (this.tabSunInfo.SelectedTab == this.tabPgRaidDown)
            {
                // RAID復旧
                this.lvRaidDownInfo.Focus();
            }
            else if (this.tabSunInfo.SelectedTab == this.tabPgLicense)
            {
                // ライセンス
                this.lvLicenseInfo.Focus();
            }

            return;
        }

        #endregion

        #region SmartListViewItem
        /// <summary>
        /// A list row that remembers where its SMART value lives. UnitNo and HddNo index Hdds, and
        /// ArrayNo indexes SmartValues or SmartTextValues.
        /// </summary>
        private class SmartListViewItem : ListViewItem
        {
            public int UnitNo
            {
                get;
                set;
            }
            public int HddNo
            {
                get;
                set;
            }
            public int ArrayNo
            {
                get;
                set;
            }

            /// <summary>
            /// All three coordinates start at -1, and the markup handler refuses to mark a row with
            /// any negative coordinate. The code that builds a row must therefore set them for the
            /// row to be markable.
            /// </summary>
            public SmartListViewItem(string[] itemStrings)
                : base(itemStrings)
            {
                UnitNo = -1;
                HddNo = -1;
                ArrayNo = -1;
            }
        }
        #endregion

        #region クラスExcelSummaryInfo
        /// <summary>
        /// クラスExcelSummaryInfo
        /// </summary>
        private partial class ExcelSummaryInfo
        {
            /// <summary>
            /// The three text fields start as empty strings, not null.
            /// </summary>
            public string AppName { get; set; }
            public string RecInfoTitle { get; set; }
            public string DetailMsg { get; set; }

            public List<string[,]> HddInfos_Text { get; set; }
            public List<Color[,]> HddInfos_Color { get; set; }

            /// <summary>
            /// Both grid lists start empty rather than null, so callers can add string and Color
            /// grids without a null check.
            /// </summary>
            public ExcelSummaryInfo()
            {
                this.AppName = string.Empty;
                this.RecInfoTitle = string.Empty;
                this.DetailMsg = string.Empty;
                this.HddInfos_Text = new List<string[,]>();
                this.HddInfos_Color = new List<Color[,]>();
            }
        }
        #endregion
    }
}
