/*
 * Builds the columns of the RAID-down and SMART list views, and fills the RAID-down list from the
 * records of the device held in m_SelectedLorvivioInfo. Each record's code is looked up in the
 * RAID-down database, which supplies the message, the row colour, whether the record is shown, and
 * how many following records to skip. Codes not in the database are decoded here as drive status
 * bits or elapsed time, or dropped. After the rows are built, the two toolbar options whiten older
 * rows and hide white rows, and an optional warning is appended to txtDetail. InitRaidDownListView
 * must run before DispRaidDownInfo so that the six columns exist.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Drawing;
using PelleRa.Common;
using System.Collections.Generic;    // add 2014/01/29
using System.Windows.Forms.DataVisualization.Charting;   // add 2014/02/26
using Ionic.Zip;    // add 2014/04/13

namespace BrireLio
{
	public partial class MainForm : System.Windows.Forms.Form
	{
        #region RAIDダウン情報画面関連メソッド

        #region 初期化: InitRaidDownListView()
        /// <summary>
        /// RAIDダウン情報画面の初期化を行います。
        /// </summary>
        private void InitRaidDownListView()
        {
            try
            {
                //フォントを設定
                lvRaidDownInfo.Font = m_selectedFont;
                // Clear drops columns as well as items, so calling the initializer again does not
                // duplicate the headers.
                lvRaidDownInfo.Clear();
                lvRaidDownInfo.FullRowSelect = true;
                lvRaidDownInfo.View = View.Details;

                //NO
                ColumnHeader listColumnHeaderNo = new ColumnHeader();
                listColumnHeaderNo.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_RaidDown_Header_No);
                listColumnHeaderNo.Width = 50;

                //BOXNO
                ColumnHeader listColumnHeaderUnitNo = new ColumnHeader();
                listColumnHeaderUnitNo.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_RaidDown_Header_UnitNo);
                listColumnHeaderUnitNo.Width = 60;

                //DISK#
                ColumnHeader listColumnHeaderDiskNo = new ColumnHeader();
                listColumnHeaderDiskNo.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_RaidDown_Header_DiskNo);
                listColumnHeaderDiskNo.Width = 60;

                //Code
                ColumnHeader listColumnHeaderCode = new ColumnHeader();
                listColumnHeaderCode.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_RaidDown_Header_Code);
                listColumnHeaderCode.Width = 50;

                //Group
                ColumnHeader listColumnHeaderGroup = new ColumnHeader();
                listColumnHeaderGroup.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_RaidDown_Header_Group);
                listColumnHeaderGroup.Width = 120;

                //Value
                ColumnHeader listColumnHeaderValue = new ColumnHeader();
                listColumnHeaderValue.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_RaidDown_Header_Value);
                listColumnHeaderValue.Width = 400;

                // This column order must match the order of the strInfos array built in
                // DispRaidDownInfo.
                ColumnHeader[] listColumnHeader = new ColumnHeader[]{   listColumnHeaderNo, listColumnHeaderUnitNo, listColumnHeaderDiskNo,
																		listColumnHeaderCode, listColumnHeaderGroup, listColumnHeaderValue };
                lvRaidDownInfo.Columns.AddRange(listColumnHeader);

                //備考
                lblRaidDownNote.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_RaidDown_Note);
            }
            catch {}
        }
        #endregion

        #region RAIDダウン情報の表示: DispRaidDownInfo()
        /// <summary>
        /// 指定された装置のRAIDダウン情報を表示を行います。
        /// </summary>
        private void DispRaidDownInfo(bool bDetailOutput)
        {
            // 指定されたRAIDダウン情報がnullの場合は表示しない
            if (m_SelectedLorvivioInfo == null)
            {
                // Returning here leaves the rows from the previous device in the list.
                return;
    		}

            lvRaidDownInfo.BeginUpdate();
            lvRaidDownInfo.Items.Clear();

			int raidDownCount = ((MonitoringInfo.Recorder)m_SelectedLorvivioInfo.GetInstance()).RaidDownInfos.Count;
			// no is the 1-based number shown in the first column; it only advances when a row is
			// added, so skipped records leave no gaps.
			int no = 1;
			// -1 means no recovery-finished record has been seen, and the whitening loop below
			// then does not run.
			int colorChangeNo = -1;
 			for (int i = 0; i < raidDownCount; i++) {
				bool bExistTargetCode;
                int subtractCount = 0;

                //スキップするレコード数をデータベースから取得
                PelleRa.Common.RaidDownDBStringInfo dbInfo = PelleRa.Common.RaidDownDBInfo.Instance.GetRaidDownDBInfo(((MonitoringInfo.Recorder)m_SelectedLorvivioInfo.GetInstance()).RaidDownInfos[i].Code, out bExistTargetCode);
                string msg = string.Empty;
                if(bExistTargetCode)
                {
                    // Any record whose message contains these markers consumes the 8 records after
                    // it as well; with i = 3, the next record examined is 12.
                    if( dbInfo.InternalMessage.Contains("○1") ||
                        dbInfo.InternalMessage.Contains("○2")    )
                    {
                        subtractCount = 8;
                    }
                    else if( dbInfo.InternalMessage.Contains("Recover/Rebuild/CopyBackFinish") )
                    {//ポインタ更新を伴う
                        // Because no is 1-based, no-1 is the zero-based list index this record's
                        // row gets if it is added.
                        colorChangeNo = no-1; //1行遡る
                    }

                    //データベースからメッセージを表示を行うか?
                    if (dbInfo.Enable == true)
                    {
                        msg = dbInfo.Message;
                    }
                    else
                    {
                        // A disabled record adds no row, but it still skips its subtractCount
                        // followers.
                        i = (i + subtractCount);
                        continue;
                    }
                }
                else
                {//MICROコマンドが発行するHDD情報に対応
                    if(MonitoringInfo.RaidDownGroupCode.DriveDetect == ((MonitoringInfo.Recorder)m_SelectedLorvivioInfo.GetInstance()).RaidDownInfos[i].Group)
                    {//ステータス情報の解釈
                        // The names run from the most significant to the least significant of the
                        // low 8 bits of the code.
                        string[] arSts = { "BSY(Status) ", "DRDY(Status) ", "DF(Status) ", "IDNF(Error) ", "DRQ(Status) ", "ABRT(Error) ", "NM(Error) ", "ERR(Status) " };
                        string strCode = ((MonitoringInfo.Recorder)m_SelectedLorvivioInfo.GetInstance()).RaidDownInfos[i].Code;
                        // The hex code becomes a binary string padded to 8 digits; "51" gives 81,
                        // "01010001", which yields DRDY, IDNF and ERR. Longer strings are not cut,
                        // and start points at the last 8 digits so that only the low byte is read.
                        string strCodeBinary = Convert.ToString(Convert.ToInt32(strCode, 16), 2).PadLeft(arSts.Length, '0');
                        int start = strCodeBinary.Length - arSts.Length;
                        for (int j = 0; j < arSts.Length; j++)
                        {
                            if(strCodeBinary.Substring(start, 1).Equals("1"))
                            {
                                msg += arSts[j] + " ";
                            }
                            start++;
                        }
                    }
                    else if(0 <= ((MonitoringInfo.Recorder)m_SelectedLorvivioInfo.GetInstance()).RaidDownInfos[i].TimeSpan )
                    {//コードから、時間情報に変換 ※TimeSpanの単位は秒
                        try
                        {
                            // TimeSpan is split into days, hours, minutes and seconds; 90061
                            // seconds gives 1 day, 3661 left, so 1 hour, 61 left, so 1 minute and
                            // 1 second.
                            Int64 day   = ((MonitoringInfo.Recorder)m_SelectedLorvivioInfo.GetInstance()).RaidDownInfos[i].TimeSpan / 60/ 60 / 24;
                            Int64 t1day = (day * 24 * 60 * 60);
                            Int64 hour  = (((MonitoringInfo.Recorder)m_SelectedLorvivioInfo.GetInstance()).RaidDownInfos[i].TimeSpan - t1day) / 60 / 60;
                            Int64 t1hour= (hour * 60 * 60);
                            Int64 min   = (((MonitoringInfo.Recorder)m_SelectedLorvivioInfo.GetInstance()).RaidDownInfos[i].TimeSpan - t1day - t1hour) / 60;
                            Int64 t1min = (min * 60);
                            Int64 sec   = (((MonitoringInfo.Recorder)m_SelectedLorvivioInfo.GetInstance()).RaidDownInfos[i].TimeSpan - t1day - t1hour - t1min);

                            msg = string.Format(DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_RaidDown_TimeSpan), day, hour, min, sec);
                        }
                        catch
                        {
                            // subtractCount is always 0 on this path, so a failed conversion only
                            // drops this record.
                            i = (i + subtractCount);
                            continue;
                        }
                    }
                    else if("FFFF".Equals(((MonitoringInfo.Recorder)m_SelectedLorvivioInfo.GetInstance()).RaidDownInfos[i].Code))
                    {
                        // Only a code of "FFFF" is dropped here; any other unmatched record still
                        // gets a row with an empty message.
                        continue;
                    }
                }

				string boxNo  = Convert.ToString( ((MonitoringInfo.Recorder)m_SelectedLorvivioInfo.GetInstance()).RaidDownInfos[i].UnitNo );
				string diskNo = Convert.ToString( ((MonitoringInfo.Recorder)m_SelectedLorvivioInfo.GetInstance()).RaidDownInfos[i].DiskNo );
				// A negative DiskNo blanks both columns, though the switch below can still replace
				// boxNo with a unit name.
				if(((MonitoringInfo.Recorder)m_SelectedLorvivioInfo.GetInstance()).RaidDownInfos[i].DiskNo<0) {
					boxNo  = @"-";
					diskNo = @"-";
				}

                // Unit numbers 0 to 5 get localized names; any other number stays numeric.
                switch(((MonitoringInfo.Recorder)m_SelectedLorvivioInfo.GetInstance()).RaidDownInfos[i].UnitNo)
                {
                    case 0: boxNo = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_RaidDown_UnitNo_0); break;
                    case 1: boxNo = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_RaidDown_UnitNo_1); break;
                    case 2: boxNo = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_RaidDown_UnitNo_2); break;
                    case 3: boxNo = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_RaidDown_UnitNo_3); break;
                    case 4: boxNo = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_RaidDown_UnitNo_4); break;
                    case 5: boxNo = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_RaidDown_UnitNo_5); break;
                }

				// The array order matches the six columns added in InitRaidDownListView.
				string[] strInfos = {
										no.ToString(),
										boxNo,
										diskNo,
										((MonitoringInfo.Recorder)m_SelectedLorvivioInfo.GetInstance()).RaidDownInfos[i].Code,
										GetRaidDownGroupName(((MonitoringInfo.Recorder)m_SelectedLorvivioInfo.GetInstance()).RaidDownInfos[i].Group),
										msg
                };
				ListViewItem item = new ListViewItem( strInfos );
                try
                {
                    // Color holds an HTML colour string, and empty means white. If parsing throws,
                    // the item keeps its default back colour, which the Color.White checks below
                    // treat as not white.
                    if (0 < dbInfo.Color.Length)
                    {
                        //色付ける
                        item.BackColor = ColorTranslator.FromHtml(dbInfo.Color);
                    }
                    else
                    {
                        item.BackColor = System.Drawing.Color.White;
                    }
                }
                catch{}
                lvRaidDownInfo.Items.Add(item);
				no++;
                // Jumps past the records consumed by a marker message; the loop's own i++ then
                // moves to the next unconsumed one.
                i = (i + subtractCount);
			}

            // This runs before the filter below, so rows whitened here are removed when both
            // options are checked.
            if( toolStripSetColorToAfterRaidRecoverComplete.Checked == true )
            //【直前のリカバリ完了メッセージまでの行を白地にする】
            {
                // Math.Min keeps the start index inside the list when the recovery record itself
                // produced no row. The loop whitens that row and every earlier one.
                for (int i = Math.Min(colorChangeNo, lvRaidDownInfo.Items.Count - 1); 0 <= i; i--)
                {
                    lvRaidDownInfo.Items[i].BackColor = System.Drawing.Color.White;
                }
            }

            if( toolStripDisplayOnlyColorLog.Checked == true )
            //【異常ログのみ表示する】
            {
                // Removing an item shifts the later ones down, so both cnt and i step back to
                // recheck the same index.
                int cnt = lvRaidDownInfo.Items.Count;
                for (int i = 0; i < cnt; i++)
                {
                    //白色項目削除
                    if (lvRaidDownInfo.Items[i].BackColor == System.Drawing.Color.White)
                    {
                        lvRaidDownInfo.Items[i].Remove();
                        cnt--;
                        i--;
                    }
                }
            }
            
            // The warning is written once, only if at least one coloured row is still displayed
            // after filtering.
            if(bDetailOutput)
            {//RAIDダウン情報 詳細ログ出力
                for (int i = 0; i < lvRaidDownInfo.Items.Count; i++)
                {
                    if (lvRaidDownInfo.Items[i].BackColor != System.Drawing.Color.White)
                    {
                        txtDetail.Text += DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Msg_RaidDown_Warn1) + "\r\n";
                        txtDetail.Text += "\r\n";//改行
                        break;
                    }
                }
            }

			// Pairs with BeginUpdate so that the list redraws once for the whole rebuild.
			lvRaidDownInfo.EndUpdate();
		}
		#endregion

		#region グループ名を取得: GetRaidDownGroupName()
		/// <summary>
		/// 指定されたRAIDダウングループに対応するグループ名を取得します。
		/// </summary>
		/// <param name="code">取得対象のコード</param>
		/// <returns>対応するグループ名</returns>
		private string GetRaidDownGroupName(MonitoringInfo.RaidDownGroupCode code)
		{
			//設定用文字列
			string strSetting = string.Empty;
			// Group codes 0 to 15 map to display-string codes 327 to 342; code 2, for example,
			// reads string 329.
			int nMaxValue = 15;
			//スイッチのリニュアルに伴いコード変更
			if ( ( 0 <= (int)code ) && ( (int)code <= nMaxValue ) )
			{
				strSetting = DisplayStringInfo.Instance.DspString((DisplayStringInfoCode)(327 + (int)code));
			}
			else
			{
				// Codes outside that range show the enum member name, or the plain number if the
				// value has no name.
				strSetting = code.ToString();
			}

			return strSetting;
        }
		#endregion

        #endregion

        #region SMART情報画面関連メソッド

        #region 初期化: InitSmartInfo()
        /// <summary>
        /// SMART情報画面の初期化を行います。
        /// </summary>
        private void InitSmartInfo()
        {
            try
            {
                //フォントを設定
                lvSmartInfo.Font = m_selectedFont;
                // As with the RAID-down list, Clear removes the old columns so repeated calls do
                // not stack headers.
                lvSmartInfo.Clear();
                lvSmartInfo.FullRowSelect = true;
                lvSmartInfo.View = View.Details;

                //番号
                ColumnHeader listColumnHeaderNo = new ColumnHeader();
                // The number column is the only one with no heading text.
                listColumnHeaderNo.Text = string.Empty;
                listColumnHeaderNo.Width = 30;

                //DISK
                ColumnHeader listColumnHeaderDisk = new ColumnHeader();
                listColumnHeaderDisk.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_Header_Disk);
                listColumnHeaderDisk.Width = 100;

                //項目
                ColumnHeader listColumnHeaderItem = new ColumnHeader();
                listColumnHeaderItem.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_Header_Item);
                listColumnHeaderItem.Width = 350;

                //Raw
                ColumnHeader listColumnHeaderRaw = new ColumnHeader();
                listColumnHeaderRaw.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_Header_Raw);
                listColumnHeaderRaw.Width = 150;

                // The SMART list has four columns: number, disk, item and raw value.
                ColumnHeader[] listColumnHeader = new ColumnHeader[]{   listColumnHeaderNo, listColumnHeaderDisk, listColumnHeaderItem, listColumnHeaderRaw };
                lvSmartInfo.Columns.AddRange(listColumnHeader);
            }
            catch {}
        }
        #endregion

        #endregion

    }//class MainForm : System.Windows.Forms.Form
}//namespace BrireLio
