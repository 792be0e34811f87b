/*
 * Builds and fills a details-view list of per-disk SMART text records for the selected recorder,
 * and holds a few small display helpers. InitSmartTextInfo sets up the seven columns, and
 * DispSmartTextInfo then rebuilds every row from the recorder's Hdds array in the same column
 * order, colouring rows and optionally marking them. ConvertTemperatureValue is used while rows
 * are built to turn Celsius into Fahrenheit when that radio button is checked, and it hops onto
 * the UI thread if needed. GetSmartIDName maps numeric SMART attribute IDs to localized names, the
 * unit-link handler scrolls the list to a disk's first row, and InitBaselInfo applies the selected
 * font to two info labels.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Security;
using System.Windows.Forms;
using BrireLio.ErrorInfo;
using BrireLio.DriveInfo;
using BrireLio.MonitoringInfo;
using BrireLio.ColorGraph;
using BrireLio.ExternalLink;
using PelleRa.Common;
using System.Windows.Forms.DataVisualization.Charting;
using System.Linq;
using System.Security.Policy;

namespace BrireLio
{
	/// <summary>
	/// メインフォーム
	/// </summary>
	public partial class MainForm : Form
	{
		/// <summary>
		/// GetSmartIDName
		/// </summary>
		/// <param name="id">ID</param>
		/// <returns>IDから指定した名称を返します</returns>
		private string GetSmartIDName(UInt16 id)
		{
			// Any ID without a case, such as 6, 14 or 225, falls through the switch and the caller
			// gets this empty string.
			string sSmartName = string.Empty;
			// Each case passes a decimal ID to the string code whose suffix is the same ID in hex,
			// so 183 selects IDS_Smart_ID_B7 and 250 selects IDS_Smart_ID_FA.
			switch (id)
			{
				case 1: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_01); } break;
				case 2: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_02); } break;
				case 3: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_03); } break;
				case 4: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_04); } break;
				case 5: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_05); } break;
				case 7: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_07); } break;
				case 8: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_08); } break;
				case 9: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_09); } break;
				case 10: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_0A); } break;
				case 11: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_0B); } break;
				case 12: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_0C); } break;
				case 13: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_0D); } break;
				case 183: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_B7); } break;
				case 184: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_B8); } break;
				case 185: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_B9); } break;
				case 186: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_BA); } break;
				case 187: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_BB); } break;
				case 188: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_BC); } break;
				case 189: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_BD); } break;
				case 190: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_BE); } break;
				case 191: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_BF); } break;
				case 192: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_C0); } break;
				case 193: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_C1); } break;
				case 194: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_C2); } break;
				case 195: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_C3); } break;
				case 196: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_C4); } break;
				case 197: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_C5); } break;
				case 198: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_C6); } break;
				case 199: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_C7); } break;
				case 200: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_C8); } break;
				case 201: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_C9); } break;
				case 202: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_CA); } break;
				case 203: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_CB); } break;
				case 204: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_CC); } break;
				case 205: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_CD); } break;
				case 206: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_CE); } break;
				case 207: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_CF); } break;
				case 208: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_D0); } break;
				case 209: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_D1); } break;
				case 210: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_D2); } break;
				case 211: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_D3); } break;
				case 212: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_D4); } break;
				case 220: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_DC); } break;
				case 221: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_DD); } break;
				case 222: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_DE); } break;
				case 223: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_DF); } break;
				case 224: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_E0); } break;
				case 226: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_E2); } break;
				case 227: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_E3); } break;
				case 228: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_E4); } break;
				case 230: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_E6); } break;
				case 240: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_F0); } break;
				case 250: { sSmartName = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Smart_ID_FA); } break;
			}
			return sSmartName;
		}

		/// <summary>
		/// SMARTTEXT InitSmartTextInfo
		/// </summary>
		private void InitSmartTextInfo()
		{
			// Any exception while building the columns is caught and ignored, so a failure here
			// never reaches the caller.
			try
			{
				lvSmartTextInfo.Font = this.m_selectedFont;
				// ListView.Clear removes columns as well as items, so calling this again rebuilds
				// the headers instead of adding a second set.
				lvSmartTextInfo.Clear();
				lvSmartTextInfo.FullRowSelect = true;
				lvSmartTextInfo.View = View.Details;

				// The narrow, unlabelled first column holds the markup text, and the headers must
				// stay in the order of the subItems array in DispSmartTextInfo.
				ColumnHeader header0 = new ColumnHeader();
				header0.Text = string.Empty;
				header0.Width = 30;

				ColumnHeader header1 = new ColumnHeader();
				header1.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_SmartTxt_ID_Header_Disk);
				header1.Width = 150;

				ColumnHeader header2 = new ColumnHeader();
				header2.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_SmartTxt_ID_Header_Date);
				header2.Width = 200;

				ColumnHeader header3 = new ColumnHeader();
				header3.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_SmartTxt_ID_Header_HourMeter);
				header3.Width = 150;

				ColumnHeader header4 = new ColumnHeader();
				header4.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_SmartTxt_ID_Header_Temp);
				header4.Width = 150;

				ColumnHeader header5 = new ColumnHeader();
				header5.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_SmartTxt_ID_Header_BadSector);
				header5.Width = 150;

				ColumnHeader header6 = new ColumnHeader();
				header6.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_SmartTxt_ID_Header_RawReadError_Short);
				header6.Width = 150;

				ColumnHeader[] colHeaders = 
				{
					header0,
					header1,
					header2,
					header3,
					header4,
					header5,
					header6,
				};
				lvSmartTextInfo.Columns.AddRange(colHeaders);
			}
			catch
			{
			}
		}

		/// <summary>
		/// SmartText表示
		/// </summary>
		/// <param name="bDefaultMark">異常な要素をデフォルトマークアップにする場合はtrue</param>
		private void DispSmartTextInfo(bool bDefaultMark)
		{
			// With no recorder selected the method returns at once, so the list keeps whatever
			// rows it already had.
			if (m_SelectedLorvivioInfo == null)
			{
				return;
			}

			// BeginUpdate holds off repainting until EndUpdate, after every row has been added.
			lvSmartTextInfo.BeginUpdate();
			lvSmartTextInfo.Items.Clear();

			// HddNum has one entry per unit, and each entry is the number of disks in that unit,
			// which bounds the inner loop and the second index into Hdds.
			for (int unitCnt = 0, unitMaxNum = ((Recorder)m_SelectedLorvivioInfo.GetInstance()).HddNum.Length; unitCnt < unitMaxNum; unitCnt++)
			{
				for (int hddCnt = 0; hddCnt < ((Recorder)m_SelectedLorvivioInfo.GetInstance()).HddNum[unitCnt]; hddCnt++)
				{
					// Disk numbers in the label name are 1-based, so unit 0, disk index 0 looks up
					// "lblDisk0_1"; if no such label exists, lb is null and the disk column stays
					// empty.
					Label lb = (Label)FindControlByFieldName(string.Format("lblDisk{0}_{1}", unitCnt, hddCnt + 1));

					int smartValueNum = ((Recorder)m_SelectedLorvivioInfo.GetInstance()).Hdds[unitCnt, hddCnt].SmartTextValues.Count;

					// 直近で通電時間・温度が更新されている場所
					int lastPowerOnUpdateIndex = -1;

					// 配列を逆から探索し、直近のに通電時間・温度が更新された場所である配列位置を探す
					for (int i = smartValueNum - 1; i >= 0; i--)
					{
						// The search runs from the newest end of the list and stops at the first
						// record with a nonzero hour meter or temperature; if none has either, the
						// index stays -1 and no row is coloured.
						SmartTextValue value = ((Recorder)m_SelectedLorvivioInfo.GetInstance()).Hdds[unitCnt, hddCnt].SmartTextValues[i];

						// 通電時間か温度の情報が記録されていれば有効
						if (0 != value.HourMeter || 0 != value.Temperature)
						{
							lastPowerOnUpdateIndex = i;
							break;
						}
					}

					// Every record is visited, but only those passing the markup-only filter
					// become rows.
					for (int smartValueCnt = 0; smartValueCnt < smartValueNum; smartValueCnt++)
					{
						SmartTextValue value = ((Recorder)m_SelectedLorvivioInfo.GetInstance()).Hdds[unitCnt, hddCnt].SmartTextValues[smartValueCnt];

						// When the markup-only menu item is checked, unmarked records are skipped
						// here, before the default marking below can set them.
						if (!toolStripMarkupOnly_SmartTextView.Checked || value.Markup)
						{
							string unitName = string.Empty;

							if (lb != null)
							{
								unitName = lb.Text;
							}

							string date = value.Date.ToString("yyyy/MM/dd HH:mm:ss");
							string hourMeter = value.HourMeter.ToString();
							// The stored temperature is in Celsius and is converted here according
							// to the temperature radio buttons.
							string temperature = ConvertTemperatureValue(value.Temperature).ToString();
							string reallocate = value.Reallocate.ToString();
							// A dash is shown when the record carries no raw read error value.
							string rawReadError = "-";
							if (value.ContainRawReadError)
							{
								rawReadError = value.RawReadError.ToString();
							}

							Color color = Color.White;
							// Rows up to and including the last record with data turn red if
							// either the hour meter or the temperature is zero; for records
							// (10,30), (0,0), (12,31), (0,0) the last index is 2, so record 1 is
							// red and record 3 stays white.
							if ((0 <= lastPowerOnUpdateIndex) && (lastPowerOnUpdateIndex >= smartValueCnt))
							{
								if (0 == value.HourMeter || 0 == value.Temperature)
								{
									color = Color.Red;
								}
							}

							// With bDefaultMark set, each red row gets Markup before the mark text
							// is chosen, so the row shows the mark straight away.
							if (bDefaultMark && Color.White != color)
							{
								value.Markup = true;
							}

							string strMarkup = string.Empty;
							if (value.Markup)
							{
								strMarkup = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Markup);
							}

							string[] subItems =
							{
								strMarkup,
								unitName,
								date,
								hourMeter,
								temperature,
								reallocate,
								rawReadError,
							};	

							// UnitNo, HddNo and ArrayNo tie the row back to Hdds[unit,
							// disk].SmartTextValues[index].
							SmartListViewItem item = new SmartListViewItem(subItems);
							item.UnitNo = unitCnt;
							item.HddNo = hddCnt;
							item.ArrayNo = smartValueCnt;
							item.BackColor = color;
							lvSmartTextInfo.Items.Add(item);
						}
					}

					// A blank separator row ends each disk's block; it has six empty strings for
					// seven columns and no unit, disk or array numbers are set on it.
					string[] subItems2 =
					{
						string.Empty,
						string.Empty,
						string.Empty,
						string.Empty,
						string.Empty,
						string.Empty,
					};
					SmartListViewItem item2 = new SmartListViewItem(subItems2);
					item2.BackColor = Color.White;
					lvSmartTextInfo.Items.Add(item2);
				}
			}
			lvSmartTextInfo.EndUpdate();
		}

		/// <summary>
		/// SMARTTEXT の温度を出力する場合の変換処理を行います.
		/// </summary>
		/// <param name="value">入力データ(摂氏)</param>
		/// <returns>出力データに変換した値(デフォルトでは入力値をそのまま出力、華氏選択時は value * 9 / 5 + 32 の値を出力します)</returns>
		public long ConvertTemperatureValue(long value)
		{
			// The method reads a radio button, so when called from another thread it re-invokes
			// itself on the UI thread and unboxes the returned long.
			if (this.InvokeRequired)
			{
				return (long)this.Invoke(new ConvertTemperatureValueDelegate(ConvertTemperatureValue), value);
			}

			// Integer division truncates toward zero, so 41 gives 369 / 5 = 73 and then 105 rather
			// than 105.8.
			if (rbTempFahrenheit.Checked)
			{
				// Fahrenheit is value * 9 / 5 + 32 in whole degrees, so 40 is shown as 104.
				return value * 9 / 5 + 32;
			}

			// If Fahrenheit is not selected, the Celsius value is returned as it came in.
			return value;
		}
		/// <summary>
		/// SMARTTEXT ユニットラベルのリンクをクリックしたイベント
		/// </summary>
		/// <param name="sender">ラベル</param>
		/// <param name="e">イベント引数</param>
		private void lblUnitJump_LinkClicked_SmartText(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The sender is cast to Label, so the handler works for any link label raised here.
			string lblString = ((Label)sender).Text;

			int totalCount = lvSmartTextInfo.Items.Count;
			for (int i = 0; i < totalCount; i++)
			{
				// The match is a substring test on the disk column, and the first matching row
				// wins; separator rows have an empty disk column, but an empty label text would
				// match the first row.
				if (lvSmartTextInfo.Items[i].SubItems[1].Text.Contains(lblString))
				{
					lvSmartTextInfo.EnsureVisible(i);
					break;
				}
			}

			// Focus returns to the tab control whether or not a row was found.
			SetTabControlFocus();
		}

		/// <summary>
		/// ベーシック情報フォント初期化
		/// </summary>
		private void InitBaselInfo()
		{
			// The label takes the font chosen for the form and its localized message text.
			this.lblRecInfoMessage.Font = this.m_selectedFont;
			this.lblRecInfoMessage.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Detail_Recorder_Message);

			this.lblFirmInfo.Font = this.m_selectedFont;
			this.lblFirmInfo.Text = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_FirmInfo);

			// The firmware label is disabled when its localized text is empty and enabled
			// otherwise.
			if (this.lblFirmInfo.Text.Length == 0)
			{
				this.lblFirmInfo.Enabled = false;
			}
			else
			{
				this.lblFirmInfo.Enabled = true;
			}
		}
	}
}
