/*
 * Fills the NWDR information parts of the main form: a two-column alarm count list view and a
 * detail panel of captioned labels for units and their disks. InitAlarmCountInfoListView and
 * InitAnalyzeResultInfo apply the shared m_selectedFont and load captions from DisplayStringInfo
 * by code. DispAlarmCountInfo then reads the AlarmCountInfos of the Recorder held by
 * m_SelectedLorvivioInfo and shows one row per entry, colouring rows whose count passes a
 * threshold. AllHddInfoClear resets every unit and HDD cell to "-" with status None through
 * DispHddInfoValue and DispHddInfoStatus. DispHddInfoValue finds each label through a field name
 * built from a format string. The list view init should run before the display call, because the
 * display fills rows into the columns that the init creates.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;
using BrireLio.MonitoringInfo;
using PelleRa.Common;
using System.Drawing;

namespace BrireLio
{
    /// <summary>
    /// LORVIVIO-LogAnalysis-Assist メインフォーム
    /// </summary>
    public partial class MainForm
    {
        #region NWDR情報表示メソッド
        /// <summary>
        /// NWDR情報 - 警戒状態(定期保守)情報一覧の初期化<br/>
        /// </summary>
        private void InitAlarmCountInfoListView()
        {
            // The catch swallows every exception. AddRange is the last step, so a caption lookup
            // that throws leaves the list view cleared and with no columns at all.
            try
            {
                // Uses the form-wide m_selectedFont, so the list matches the font of the other
                // NWDR controls set in InitAnalyzeResultInfo.
                this.lvAlarmCountInfo.Font = m_selectedFont;
                // With FullRowSelect, a click highlights the whole row, including the count
                // column, not just the first cell.
                this.lvAlarmCountInfo.FullRowSelect = true;
                this.lvAlarmCountInfo.View = View.Details;                       
                // ListView.Clear removes columns as well as items, so calling this method again
                // rebuilds the two headers instead of appending duplicates.
                this.lvAlarmCountInfo.Clear();

                // The first column holds the term text, which DispAlarmCountInfo fills from each
                // entry's Date.
                ColumnHeader columnHeader0 = new ColumnHeader();
                // The header caption comes from the DisplayStringInfo singleton by code, so its
                // wording depends on that string table, not on this method.
                columnHeader0.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_AlarmCount_Header_Term);
                // Widths are in pixels: 300 for the term column and 150 for the count column.
                columnHeader0.Width = 300;

                // The second column holds the count, which DispAlarmCountInfo fills from each
                // entry's Count.
                ColumnHeader columnHeader1 = new ColumnHeader();
                columnHeader1.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_AlarmCount_Header_Count);
                columnHeader1.Width = 150;

                // The array order sets the column indexes, term at 0 and count at 1. It must stay
                // in step with the itemArray order in DispAlarmCountInfo.
                ColumnHeader[] columnHeaderArray = { columnHeader0, columnHeader1 };
                // AddRange adds both headers in a single call, after both captions have been
                // resolved.
                this.lvAlarmCountInfo.Columns.AddRange(columnHeaderArray);
            }
            catch
            {
                // 何もしない
            }
        }

        /// <summary>
        /// NWDR情報 - 警戒状態(定期保守)回数情報画面表示
        /// </summary>
        private void DispAlarmCountInfo()
        {
            // The comparison below is strictly greater-than. A count of 3600 stays white, while
            // 3601 turns red.
            int judgmentValueThresholdValue = 3600;   // 表示切替閾値

            // BeginUpdate stops repainting until the matching EndUpdate at the end, so the list
            // redraws once, not once per row.
            this.lvAlarmCountInfo.BeginUpdate();

            // Only the rows are removed. The columns built by InitAlarmCountInfoListView stay in
            // place.
            this.lvAlarmCountInfo.Items.Clear();
            // Each pass casts GetInstance() to Recorder again and reads Count again. The selected
            // info must therefore hold a Recorder, or the cast throws, and nothing in this method
            // catches that.
            for (int ii = 0; ii < ((Recorder)m_SelectedLorvivioInfo.GetInstance()).AlarmCountInfos.Count; ii++)
            {
                // The Date string becomes the first cell and Count, turned into text by ToString,
                // becomes the second. For example, an entry with Count 12 shows "12".
                String[] itemArray = { ((Recorder)m_SelectedLorvivioInfo.GetInstance()).AlarmCountInfos[ii].Date, ((Recorder)m_SelectedLorvivioInfo.GetInstance()).AlarmCountInfos[ii].Count.ToString() };
                // The ListViewItem string-array constructor uses the first element as the item
                // text and the rest as subitems, which fills the two columns in order.
                ListViewItem listViewItem = new ListViewItem(itemArray);

                // 基準値超過の行背景色:Red 基準値以下の行背景色:White
                if (((Recorder)m_SelectedLorvivioInfo.GetInstance()).AlarmCountInfos[ii].Count > judgmentValueThresholdValue)
				{
                    // Red marks only a count above judgmentValueThresholdValue. No other field of
                    // the entry affects the colour.
                    listViewItem.BackColor = Color.Red;
                }
				else
				{
                    // White is set on purpose for every other row, so each row carries an explicit
                    // background colour.
                    listViewItem.BackColor = Color.White;
                }

                // Rows are appended in the order of AlarmCountInfos. Nothing here sorts them.
                this.lvAlarmCountInfo.Items.Add(listViewItem);
            }

            // Ends the update block begun above and lets the list view repaint with all rows at
            // once.
            this.lvAlarmCountInfo.EndUpdate();
        }

        /// <summary>
        /// NWDR情報 - 解析結果詳細情報初期化
        /// </summary>
        private void InitAnalyzeResultInfo()
		{
            // Each caption control gets m_selectedFont and a string looked up by code. Unlike the
            // list view init, this method has no try/catch, so a lookup failure reaches the
            // caller.
            this.lblStatusMessage.Font = m_selectedFont;
            this.lblStatusMessage.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Status_Message);
            this.lblDetailMessage.Font = m_selectedFont;
            this.lblDetailMessage.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Text_Message);
            // Only the captions of the two temperature radio buttons are set here. Their Checked
            // state is left unchanged.
            this.rbTempCelsius.Font = m_selectedFont;
            this.rbTempCelsius.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Celsius);
            this.rbTempFahrenheit.Font = m_selectedFont;
            this.rbTempFahrenheit.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Fahrenheit);

            // The detail text box is emptied, so no text from an earlier selection remains after
            // initialisation.
            this.txtDetail.Font = m_selectedFont;
            this.txtDetail.Text = string.Empty;

            // The six temperature labels, suffixed _00 to _05, all receive the same caption. The
            // hour, bad sector and read error label sets below follow the same pattern.
            this.lblTemp_00.Font = m_selectedFont;
            this.lblTemp_00.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Temp);
            this.lblTemp_01.Font = m_selectedFont;
            this.lblTemp_01.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Temp);
            this.lblTemp_02.Font = m_selectedFont;
            this.lblTemp_02.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Temp);
            this.lblTemp_03.Font = m_selectedFont;
            this.lblTemp_03.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Temp);
            this.lblTemp_04.Font = m_selectedFont;
            this.lblTemp_04.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Temp);
            this.lblTemp_05.Font = m_selectedFont;
            this.lblTemp_05.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Temp);
            // The hour meter captions, _00 to _05, all share the IDS_Detail_HourMeter string.
            this.lblHour_00.Font = m_selectedFont;
            this.lblHour_00.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_HourMeter);
            this.lblHour_01.Font = m_selectedFont;
            this.lblHour_01.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_HourMeter);
            this.lblHour_02.Font = m_selectedFont;
            this.lblHour_02.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_HourMeter);
            this.lblHour_03.Font = m_selectedFont;
            this.lblHour_03.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_HourMeter);
            this.lblHour_04.Font = m_selectedFont;
            this.lblHour_04.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_HourMeter);
            this.lblHour_05.Font = m_selectedFont;
            this.lblHour_05.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_HourMeter);
            // The bad sector captions, _00 to _05, all share the IDS_Detail_BadSector string.
            this.lblBadSector_00.Font = m_selectedFont;
            this.lblBadSector_00.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_BadSector);
            this.lblBadSector_01.Font = m_selectedFont;
            this.lblBadSector_01.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_BadSector);
            this.lblBadSector_02.Font = m_selectedFont;
            this.lblBadSector_02.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_BadSector);
            this.lblBadSector_03.Font = m_selectedFont;
            this.lblBadSector_03.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_BadSector);
            this.lblBadSector_04.Font = m_selectedFont;
            this.lblBadSector_04.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_BadSector);
            this.lblBadSector_05.Font = m_selectedFont;
            this.lblBadSector_05.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_BadSector);
            // The read error labels take their caption from IDS_Detail_OtherError, not from a code
            // named for read errors.
            this.lblReadError_00.Font = m_selectedFont;
            this.lblReadError_00.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_OtherError);
            this.lblReadError_01.Font = m_selectedFont;
            this.lblReadError_01.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_OtherError);
            this.lblReadError_02.Font = m_selectedFont;
            this.lblReadError_02.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_OtherError);
            this.lblReadError_03.Font = m_selectedFont;
            this.lblReadError_03.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_OtherError);
            this.lblReadError_04.Font = m_selectedFont;
            this.lblReadError_04.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_OtherError);
            this.lblReadError_05.Font = m_selectedFont;
            this.lblReadError_05.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_OtherError);

            // Unlike the shared captions above, each lblDiskN_M label gets its own code
            // IDS_Detail_DiskN_M, with N running 0 to 5 and M running 1 to 9. That gives 54 labels
            // set one by one.
            this.lblDisk0_1.Font = m_selectedFont;
            this.lblDisk0_1.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk0_1);
            this.lblDisk0_2.Font = m_selectedFont;
            this.lblDisk0_2.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk0_2);
            this.lblDisk0_3.Font = m_selectedFont;
            this.lblDisk0_3.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk0_3);
            this.lblDisk0_4.Font = m_selectedFont;
            this.lblDisk0_4.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk0_4);
            this.lblDisk0_5.Font = m_selectedFont;
            this.lblDisk0_5.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk0_5);
            this.lblDisk0_6.Font = m_selectedFont;
            this.lblDisk0_6.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk0_6);
            this.lblDisk0_7.Font = m_selectedFont;
            this.lblDisk0_7.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk0_7);
            this.lblDisk0_8.Font = m_selectedFont;
            this.lblDisk0_8.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk0_8);
            this.lblDisk0_9.Font = m_selectedFont;
            this.lblDisk0_9.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk0_9);
            this.lblDisk1_1.Font = m_selectedFont;
            this.lblDisk1_1.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk1_1);
            this.lblDisk1_2.Font = m_selectedFont;
            this.lblDisk1_2.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk1_2);
            this.lblDisk1_3.Font = m_selectedFont;
            this.lblDisk1_3.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk1_3);
            this.lblDisk1_4.Font = m_selectedFont;
            this.lblDisk1_4.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk1_4);
            this.lblDisk1_5.Font = m_selectedFont;
            this.lblDisk1_5.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk1_5);
            this.lblDisk1_6.Font = m_selectedFont;
            this.lblDisk1_6.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk1_6);
            this.lblDisk1_7.Font = m_selectedFont;
            this.lblDisk1_7.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk1_7);
            this.lblDisk1_8.Font = m_selectedFont;
            this.lblDisk1_8.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk1_8);
            this.lblDisk1_9.Font = m_selectedFont;
            this.lblDisk1_9.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk1_9);
            this.lblDisk2_1.Font = m_selectedFont;
            this.lblDisk2_1.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk2_1);
            this.lblDisk2_2.Font = m_selectedFont;
            this.lblDisk2_2.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk2_2);
            this.lblDisk2_3.Font = m_selectedFont;
            this.lblDisk2_3.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk2_3);
            this.lblDisk2_4.Font = m_selectedFont;
            this.lblDisk2_4.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk2_4);
            this.lblDisk2_5.Font = m_selectedFont;
            this.lblDisk2_5.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk2_5);
            this.lblDisk2_6.Font = m_selectedFont;
            this.lblDisk2_6.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk2_6);
            this.lblDisk2_7.Font = m_selectedFont;
            this.lblDisk2_7.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk2_7);
            this.lblDisk2_8.Font = m_selectedFont;
            this.lblDisk2_8.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk2_8);
            this.lblDisk2_9.Font = m_selectedFont;
            this.lblDisk2_9.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk2_9);
            this.lblDisk3_1.Font = m_selectedFont;
            this.lblDisk3_1.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk3_1);
            this.lblDisk3_2.Font = m_selectedFont;
            this.lblDisk3_2.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk3_2);
            this.lblDisk3_3.Font = m_selectedFont;
            this.lblDisk3_3.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk3_3);
            this.lblDisk3_4.Font = m_selectedFont;
            this.lblDisk3_4.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk3_4);
            this.lblDisk3_5.Font = m_selectedFont;
            this.lblDisk3_5.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk3_5);
            this.lblDisk3_6.Font = m_selectedFont;
            this.lblDisk3_6.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk3_6);
            this.lblDisk3_7.Font = m_selectedFont;
            this.lblDisk3_7.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk3_7);
            this.lblDisk3_8.Font = m_selectedFont;
            this.lblDisk3_8.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk3_8);
            this.lblDisk3_9.Font = m_selectedFont;
            this.lblDisk3_9.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk3_9);
            this.lblDisk4_1.Font = m_selectedFont;
            this.lblDisk4_1.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk4_1);
            this.lblDisk4_2.Font = m_selectedFont;
            this.lblDisk4_2.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk4_2);
            this.lblDisk4_3.Font = m_selectedFont;
            this.lblDisk4_3.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk4_3);
            this.lblDisk4_4.Font = m_selectedFont;
            this.lblDisk4_4.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk4_4);
            this.lblDisk4_5.Font = m_selectedFont;
            this.lblDisk4_5.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk4_5);
            this.lblDisk4_6.Font = m_selectedFont;
            this.lblDisk4_6.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk4_6);
            this.lblDisk4_7.Font = m_selectedFont;
            this.lblDisk4_7.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk4_7);
            this.lblDisk4_8.Font = m_selectedFont;
            this.lblDisk4_8.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk4_8);
            this.lblDisk4_9.Font = m_selectedFont;
            this.lblDisk4_9.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk4_9);
            this.lblDisk5_1.Font = m_selectedFont;
            this.lblDisk5_1.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk5_1);
            this.lblDisk5_2.Font = m_selectedFont;
            this.lblDisk5_2.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk5_2);
            this.lblDisk5_3.Font = m_selectedFont;
            this.lblDisk5_3.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk5_3);
            this.lblDisk5_4.Font = m_selectedFont;
            this.lblDisk5_4.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk5_4);
            this.lblDisk5_5.Font = m_selectedFont;
            this.lblDisk5_5.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk5_5);
            this.lblDisk5_6.Font = m_selectedFont;
            this.lblDisk5_6.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk5_6);
            this.lblDisk5_7.Font = m_selectedFont;
            this.lblDisk5_7.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk5_7);
            this.lblDisk5_8.Font = m_selectedFont;
            this.lblDisk5_8.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk5_8);
            this.lblDisk5_9.Font = m_selectedFont;
            this.lblDisk5_9.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Disk5_9);

            // ユニット情報(OS起動状態)
            this.lblUnitError_Main_Analyze.Text = String.Empty;
            // The text of these six OS-start error labels is emptied and their fore colour is
            // preset to red, so any message written into them later shows in red. This method sets
            // no font for them.
            this.lblUnitError_Main_Analyze.ForeColor = System.Drawing.Color.Red;
            this.lblUnitError_Ext1_Analyze.Text = String.Empty;
            this.lblUnitError_Ext1_Analyze.ForeColor = System.Drawing.Color.Red;
            this.lblUnitError_Ext2_Analyze.Text = String.Empty;
            this.lblUnitError_Ext2_Analyze.ForeColor = System.Drawing.Color.Red;
            this.lblUnitError_Ext3_Analyze.Text = String.Empty;
            this.lblUnitError_Ext3_Analyze.ForeColor = System.Drawing.Color.Red;
            this.lblUnitError_Ext4_Analyze.Text = String.Empty;
            this.lblUnitError_Ext4_Analyze.ForeColor = System.Drawing.Color.Red;
            this.lblUnitError_Ext5_Analyze.Text = String.Empty;
            this.lblUnitError_Ext5_Analyze.ForeColor = System.Drawing.Color.Red;

            // ユニット情報(HDD SMART状態)
            this.lblUnitError_Main_Smart.Text = String.Empty;
            // The HDD SMART error labels get the same treatment: empty text and a red fore colour
            // for Main and Ext1 to Ext5.
            this.lblUnitError_Main_Smart.ForeColor = System.Drawing.Color.Red;
            this.lblUnitError_Ext1_Smart.Text = String.Empty;
            this.lblUnitError_Ext1_Smart.ForeColor = System.Drawing.Color.Red;
            this.lblUnitError_Ext2_Smart.Text = String.Empty;
            this.lblUnitError_Ext2_Smart.ForeColor = System.Drawing.Color.Red;
            this.lblUnitError_Ext3_Smart.Text = String.Empty;
            this.lblUnitError_Ext3_Smart.ForeColor = System.Drawing.Color.Red;
            this.lblUnitError_Ext4_Smart.Text = String.Empty;
            this.lblUnitError_Ext4_Smart.ForeColor = System.Drawing.Color.Red;
            this.lblUnitError_Ext5_Smart.Text = String.Empty;
            this.lblUnitError_Ext5_Smart.ForeColor = System.Drawing.Color.Red;

            // ユニット情報(SmartText状態)
            this.lblUnitError_Main_SmartText.Text = String.Empty;
            // The SmartText error labels are reset the same way, so all three error groups start
            // blank and red.
            this.lblUnitError_Main_SmartText.ForeColor = System.Drawing.Color.Red;
            this.lblUnitError_Ext1_SmartText.Text = String.Empty;
            this.lblUnitError_Ext1_SmartText.ForeColor = System.Drawing.Color.Red;
            this.lblUnitError_Ext2_SmartText.Text = String.Empty;
            this.lblUnitError_Ext2_SmartText.ForeColor = System.Drawing.Color.Red;
            this.lblUnitError_Ext3_SmartText.Text = String.Empty;
            this.lblUnitError_Ext3_SmartText.ForeColor = System.Drawing.Color.Red;
            this.lblUnitError_Ext4_SmartText.Text = String.Empty;
            this.lblUnitError_Ext4_SmartText.ForeColor = System.Drawing.Color.Red;
            this.lblUnitError_Ext5_SmartText.Text = String.Empty;
            this.lblUnitError_Ext5_SmartText.ForeColor = System.Drawing.Color.Red;

            // 起動ジャンプ情報(OS起動状態)
            this.lblUnitJump_Main_Analyze.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_UnitNo_0);
            // The jump labels follow a fixed mapping: Main gets IDS_Detail_UnitNo_0 and Ext1 to
            // Ext5 get UnitNo_1 to UnitNo_5. The font of the jump labels is not changed.
            this.lblUnitJump_Ext1_Analyze.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_UnitNo_1);
            this.lblUnitJump_Ext2_Analyze.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_UnitNo_2);
            this.lblUnitJump_Ext3_Analyze.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_UnitNo_3);
            this.lblUnitJump_Ext4_Analyze.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_UnitNo_4);
            this.lblUnitJump_Ext5_Analyze.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_UnitNo_5);

            // ユニット情報(HDD SMART状態)
            this.lblUnitJump_Main_Smart.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_UnitNo_0);
            // The SMART jump labels repeat the same Main-to-0 and ExtN-to-N caption mapping as the
            // OS-start group.
            this.lblUnitJump_Ext1_Smart.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_UnitNo_1);
            this.lblUnitJump_Ext2_Smart.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_UnitNo_2);
            this.lblUnitJump_Ext3_Smart.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_UnitNo_3);
            this.lblUnitJump_Ext4_Smart.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_UnitNo_4);
            this.lblUnitJump_Ext5_Smart.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_UnitNo_5);

            // ユニット情報(SmartText状態)
            this.lblUnitJump_Main_SmartText.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_UnitNo_0);
            // The SmartText jump labels use that mapping a third time, so all three groups show
            // the same unit captions.
            this.lblUnitJump_Ext1_SmartText.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_UnitNo_1);
            this.lblUnitJump_Ext2_SmartText.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_UnitNo_2);
            this.lblUnitJump_Ext3_SmartText.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_UnitNo_3);
            this.lblUnitJump_Ext4_SmartText.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_UnitNo_4);
            this.lblUnitJump_Ext5_SmartText.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_UnitNo_5);

            // HDD(相性)
            this.lblHddCompatiChart.Font = m_selectedFont;
            // The caption of the compatibility chart label comes from IDS_DiskInfo_Compati. The
            // test below makes the label's enabled state depend on whether that string has any
            // text.
            this.lblHddCompatiChart.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_DiskInfo_Compati); ;
            // An empty caption disables the label. For example, if DspString returns "", Length is
            // 0 and Enabled becomes false, while any non-empty caption enables it.
            if (this.lblHddCompatiChart.Text.Length == 0)
            {
                this.lblHddCompatiChart.Enabled = false;
            }
            else
            {
                this.lblHddCompatiChart.Enabled = true;
            }
        }

        /// <summary>
        /// NWDR情報 - HDD情報クリア
        /// </summary>
        private void AllHddInfoClear()
        {
            // The setter takes positive offsets, so assigning (0, 0) scrolls the disk panel back
            // to its top-left before the cells are reset.
            pnlAllDisk.AutoScrollPosition = new System.Drawing.Point(0, 0);

            // The nested loops visit every unit from 0 to HDDINFO_UNIT_MAX - 1 and every HDD from
            // 0 to HDDINFO_HDD_MAX - 1, both zero-based as passed to the display helpers.
            for (int unitNoLoop = 0; unitNoLoop < HDDINFO_UNIT_MAX; unitNoLoop++)
            {
                // For each unit and HDD pair, four metrics are reset, keyed by HDDINFO_TEMP_KEY,
                // HDDINFO_HOUR_KEY, HDDINFO_BADS_KEY and HDDINFO_RERR_KEY.
                for (int hddNoLoop = 0; hddNoLoop < HDDINFO_HDD_MAX; hddNoLoop++)
                {
                    // Each metric is cleared in two calls: the value becomes "-" and then the
                    // status becomes HddStatus.None. Both are needed, because DispHddInfoValue
                    // changes only the label text.
                    DispHddInfoValue(unitNoLoop, hddNoLoop, HDDINFO_TEMP_KEY, "-");
                    DispHddInfoStatus(unitNoLoop, hddNoLoop, HDDINFO_TEMP_KEY, HddInfos.HddStatus.None);
                    DispHddInfoValue(unitNoLoop, hddNoLoop, HDDINFO_HOUR_KEY, "-");
                    DispHddInfoStatus(unitNoLoop, hddNoLoop, HDDINFO_HOUR_KEY, HddInfos.HddStatus.None);
                    DispHddInfoValue(unitNoLoop, hddNoLoop, HDDINFO_BADS_KEY, "-");
                    DispHddInfoStatus(unitNoLoop, hddNoLoop, HDDINFO_BADS_KEY, HddInfos.HddStatus.None);
                    DispHddInfoValue(unitNoLoop, hddNoLoop, HDDINFO_RERR_KEY, "-");
                    DispHddInfoStatus(unitNoLoop, hddNoLoop, HDDINFO_RERR_KEY, HddInfos.HddStatus.None);
                }
            }
        }

        /// <summary>
        /// NWDR情報 - HDD情報表示(値)
        /// </summary>
        /// <param name="unitNo">ユニット情報番号</param>
        /// <param name="hddNo">HDD情報番号</param>
        /// <param name="kind">項目種別("txt","lbl")</param>
        /// <param name="value">情報値</param>
        private void DispHddInfoValue(int unitNo, int hddNo, String kind, String value)
        {
            // The empty catch swallows any failure, such as a format error or a control that is
            // not a Label. A cell that cannot be found or cast is skipped without notice.
            try
			{
				// The field name comes from the HDDINFO_KEY format with HDDINFO_LBL_KEY, unitNo as
				// given, hddNo + 1 and kind. For unitNo 0 and hddNo 0 the arguments are
				// (HDDINFO_LBL_KEY, 0, 1, kind), so unit numbers stay zero-based while HDD numbers
				// become one-based. The callers here pass a metric key as kind.
				String tag = String.Format(HDDINFO_KEY, HDDINFO_LBL_KEY, unitNo, hddNo + 1, kind);
                // FindControlByFieldName looks the control up by that name, and the result is cast
                // to Label. A control of another type makes the cast throw, which the catch
                // absorbs.
                System.Windows.Forms.Label label = (System.Windows.Forms.Label)FindControlByFieldName(tag);
                // A null result, meaning no control by that name, leaves the display unchanged
                // instead of throwing.
                if (label != null)
                {
                    // Only Text changes here. The colour for the cell's state is left to
                    // DispHddInfoStatus.
                    label.Text = value;
                }
            }
			catch
			{ }
        }
        #endregion

    }
}
