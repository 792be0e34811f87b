/*
 * Fills the SMART list view for the selected device and, when asked, appends a plain-text warning
 * summary to the detail box. DispSmartInfo walks every unit and disk of the selected instance and
 * runs each group of SMART values through its analyzer to get a status. It then writes each value
 * and status into per-disk display cells and collects one warning line per finding into a tooltip
 * text. Each SMART entry becomes a colored list row whose unit, disk and index point back into the
 * same Hdds data, and the method can set Markup flags there. lblUnitJump_LinkClicked_Smart later
 * searches the finished rows by their port-label text to scroll to one disk.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Ionic.Zip;
using PelleRa.Common;
using System.Security.Permissions;
using System.Windows.Forms.DataVisualization.Charting;
namespace BrireLio
{
    public partial class MainForm : Form
    {
        #region 補助メソッド

        /// <summary>
        /// HDD情報リストビューの表示
        /// </summary>
        private void DispSmartInfo(bool bDetailOutput, bool bDefaultMark)
        {
            // With no device selected the method returns before clearing, so the list keeps
            // whatever rows it showed before.
            if (m_SelectedLorvivioInfo == null) {
                return;
            }
            // BeginUpdate is paired with the EndUpdate after all loops, so the view redraws once
            // instead of once per added row.
            lvSmartInfo.BeginUpdate();

            btnSave.Enabled = true;
            btnSaves.Enabled = true;

            // Rows are rebuilt from scratch on every call, while txtDetail below is only appended
            // to and is never cleared here.
            lvSmartInfo.Items.Clear();

            // HddNum holds one disk count per unit, so its length is the unit count and each entry
            // bounds the inner disk loop.
            int UnitNum = m_SelectedLorvivioInfo.GetInstance().HddNum.Length;
            string strVersionWarn = string.Empty;
            MonitoringInfo.HddInfos.HddStatus versionStatus;
            // Only model names containing ND400, HD616 or HD716 get a configuration check. Every
            // other model skips it and leaves strVersionWarn empty.
            if (m_SelectedLorvivioInfo.GetInstance().GetModelName().Contains("ND400"))
            {
                versionStatus = MonitoringInfo.HddConfigVersionND400.Analyze(m_SelectedLorvivioInfo.GetInstance().UnitConfig);
                if (versionStatus == MonitoringInfo.HddInfos.HddStatus.Warn1)
                {
                    strVersionWarn += DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Msg_Version_Warn1) + "\r\n";
                }
                // The warning goes into the detail text only when detail output was requested and
                // the analyzer returned Warn1.
                if(bDetailOutput && strVersionWarn.Length > 0)
                {
                    txtDetail.Text += strVersionWarn + "\r\n\r\n";
                }
            }
            else if (m_SelectedLorvivioInfo.GetInstance().GetModelName().Contains("HD616") ||
                     m_SelectedLorvivioInfo.GetInstance().GetModelName().Contains("HD716"))
            {
                versionStatus = MonitoringInfo.HddConfigInfoHD716.Analyze(m_SelectedLorvivioInfo.GetInstance().UnitConfig);
                if (versionStatus == MonitoringInfo.HddInfos.HddStatus.Warn1)
                {
                    strVersionWarn += DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Msg_Version_Warn1) + "\r\n";
                }
                if (bDetailOutput && strVersionWarn.Length > 0)
                {
                    txtDetail.Text += strVersionWarn + "\r\n\r\n";
                }
            }

            // Disks are visited unit by unit, in order, which fixes the order of rows in the list
            // and of sections in the detail text.
            for (int unitCnt = 0; unitCnt < UnitNum; unitCnt++) {
                for (int diskCnt = 0; diskCnt < m_SelectedLorvivioInfo.GetInstance().HddNum[unitCnt]; diskCnt++) {
                    string strTooltip = string.Empty;
                    // A disk with no SMART values gets no rows at all, not even the blank
                    // separator row added at the end of this block.
                    if (m_SelectedLorvivioInfo.GetInstance().Hdds[unitCnt, diskCnt].SmartValueIsEmpty() == false)
                    {
                        // The port label is found by field name with a 1-based disk number: unit
                        // 0, disk 0 looks up lblDisk0_1. The result can be null, and later uses
                        // check for that.
                        Label lblPort = (Label)FindControlByFieldName(string.Format("lblDisk{0}_{1}", unitCnt, diskCnt + 1));
                        //電源時間
                        MonitoringInfo.SmartValue powerOnHours = m_SelectedLorvivioInfo.GetInstance().Hdds[unitCnt, diskCnt].GetSmartValue(MonitoringInfo.SmartID.PowerOnHours);
                        // The status is computed even when the value is missing, because
                        // hourStatus is also needed later to color the ID 9 row.
                        MonitoringInfo.HddInfos.HddStatus hourStatus = MonitoringInfo.SmartPowerOnHour.Analyze(powerOnHours);
                        if (powerOnHours != null)
                        {
                            string outStr = powerOnHours.Raw.ToString();
                            DispHddInfoValue(unitCnt, diskCnt, HDDINFO_HOUR_KEY, outStr);
                            // This is the distance from the raw reading to 20000, divided by 24.
                            // For example, a raw 17600 gives (20000 - 17600) / 24 = 100, which the
                            // Warn1 and Warn2 messages format into their text.
                            int WarnHour =(int)(20000 - powerOnHours.Raw) / (24);
                            DispHddInfoStatus(unitCnt, diskCnt, HDDINFO_HOUR_KEY, hourStatus);
                            switch (hourStatus)
                            {
                                case MonitoringInfo.HddInfos.HddStatus.Error:
                                    strTooltip += DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Msg_Hour_Error) + "\r\n";
                                    break;
                                case MonitoringInfo.HddInfos.HddStatus.Warn2:
                                    strTooltip += string.Format(DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Msg_Hour_Warn2), WarnHour) + "\r\n";
                                    break;
                                case MonitoringInfo.HddInfos.HddStatus.Warn1:
                                    strTooltip += string.Format(DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Msg_Hour_Warn1), WarnHour) + "\r\n";
                                    break;
                            }
                        }
                        else
                        {
                            // A missing value shows "?" in the cell, and no status cell or tooltip
                            // line is written for it.
                            DispHddInfoValue(unitCnt, diskCnt, HDDINFO_HOUR_KEY, "?");
                        }
                        //温度
                        MonitoringInfo.SmartValue temperature = m_SelectedLorvivioInfo.GetInstance().Hdds[unitCnt, diskCnt].GetSmartValue(MonitoringInfo.SmartID.Temperature);
                        // The analyzer sets this flag through ref, and the Warn1 branch below uses
                        // it to choose between two different warning messages.
                        bool tempStatus25C = true;
                        MonitoringInfo.HddInfos.HddStatus tempStatus = MonitoringInfo.SmartTemperature.Analyze(temperature, ref tempStatus25C);
                        if (temperature != null)
                        {
                            string outStr = "";
                            // Only the low 16 bits of the raw value go to the conversion. A raw
                            // 0x001A0028 passes 0x0028 (40), and the result is shown rounded to a
                            // whole number.
                            double val = ConvertTemperatureValue(temperature.Raw & 0x0000ffff);
                            outStr = val.ToString("0");
                            DispHddInfoValue(unitCnt, diskCnt, HDDINFO_TEMP_KEY, outStr);


                            switch (tempStatus)
                            {
                                case MonitoringInfo.HddInfos.HddStatus.Error:
                                    strTooltip += DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Msg_Temp_Error) + "\r\n";
                                    break;
                                case MonitoringInfo.HddInfos.HddStatus.Warn1:
                                    if (tempStatus25C)
                                    {
                                        strTooltip += DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Msg_Temp_Warn1_1) + "\r\n";
                                    }
                                    else
                                    {
                                        strTooltip += DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Msg_Temp_Warn1_2) + "\r\n";
                                    }
                                    break;
                            }
                            // Unlike the hours block, the status cell here is set after the
                            // tooltip text. Either order gives the same display.
                            DispHddInfoStatus(unitCnt, diskCnt, HDDINFO_TEMP_KEY, tempStatus);
                        }
                        else
                        {
                            DispHddInfoValue(unitCnt, diskCnt, HDDINFO_TEMP_KEY, "?");
                        }

                        //Bad Sector
                        uint badSector = 0;
                        MonitoringInfo.SmartValue reallocatedSector = m_SelectedLorvivioInfo.GetInstance().Hdds[unitCnt, diskCnt].GetSmartValue(MonitoringInfo.SmartID.ReallocatedSectorsCount);
                        MonitoringInfo.SmartValue pendingSector = m_SelectedLorvivioInfo.GetInstance().Hdds[unitCnt, diskCnt].GetSmartValue(MonitoringInfo.SmartID.CurrentPendingSectorCount);
                        // The analyzer combines the two sector values into the single count it
                        // returns through ref. That count is always displayed, even when one or
                        // both values are missing.
                        MonitoringInfo.HddInfos.HddStatus badSectorStatus = MonitoringInfo.SmartBadSector.Analyze(reallocatedSector, pendingSector, ref badSector);
                        DispHddInfoValue(unitCnt, diskCnt, HDDINFO_BADS_KEY, badSector.ToString());
                        DispHddInfoStatus(unitCnt, diskCnt, HDDINFO_BADS_KEY, badSectorStatus);

                        switch (badSectorStatus)
                        {
                            case MonitoringInfo.HddInfos.HddStatus.Error:
                                strTooltip += DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Msg_BadSector_Error) + "\r\n";
                                break;
                            case MonitoringInfo.HddInfos.HddStatus.Warn2:
                                strTooltip += DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Msg_BadSector_Warn2) + "\r\n";
                                break;
                        }

//                      //リードエラー
                        string wdModelCheck = "WD";
                        // The model string is uppercased so that the prefix test below is
                        // case-insensitive.
                        string modelValue = m_SelectedLorvivioInfo.GetInstance().Hdds[unitCnt, diskCnt].HddConfig.Model.ToUpper();
                        MonitoringInfo.SmartValue rawReadErrorRate = m_SelectedLorvivioInfo.GetInstance().Hdds[unitCnt, diskCnt].GetSmartValue(MonitoringInfo.SmartID.RawReadErrorRate);
                        if (rawReadErrorRate != null && !modelValue.StartsWith(wdModelCheck))
                        {
                            // For models whose name does not start with "WD", the read-error raw
                            // value is set to 0 before analysis. The analyzer and the hex column
                            // below then see 0 instead of the device's reading.
                            rawReadErrorRate.Raw = 0;
                        }
                        // These statuses stay Normal when the error block below is skipped. The
                        // row coloring further down still reads them, so those rows then stay
                        // white.
                        MonitoringInfo.HddInfos.HddStatus hddStatusReadErr = MonitoringInfo.HddInfos.HddStatus.Normal;

//                      //CRCエラー
                        MonitoringInfo.SmartValue ultraDMACRCErrorCount = m_SelectedLorvivioInfo.GetInstance().Hdds[unitCnt, diskCnt].GetSmartValue(MonitoringInfo.SmartID.UltraDMACRCErrorCount);
                        MonitoringInfo.HddInfos.HddStatus hddStatusCrcErr = MonitoringInfo.HddInfos.HddStatus.Normal;
//                      //その他
                        MonitoringInfo.SmartValue seekErrorRate = m_SelectedLorvivioInfo.GetInstance().Hdds[unitCnt, diskCnt].GetSmartValue(MonitoringInfo.SmartID.SeekErrorRate);
                        // Seek-error raw values get the same zeroing for non-"WD" models as the
                        // read-error value above.
                        if (seekErrorRate != null && !modelValue.StartsWith(wdModelCheck))
                        {
                            seekErrorRate.Raw = 0;
                        }
                        MonitoringInfo.SmartValue spinRetryCount = m_SelectedLorvivioInfo.GetInstance().Hdds[unitCnt, diskCnt].GetSmartValue(MonitoringInfo.SmartID.SpinRetryCount);
                        MonitoringInfo.SmartValue recalibrationRetries = m_SelectedLorvivioInfo.GetInstance().Hdds[unitCnt, diskCnt].GetSmartValue(MonitoringInfo.SmartID.RecalibrationRetries);
                        MonitoringInfo.SmartValue writeErrorRate = m_SelectedLorvivioInfo.GetInstance().Hdds[unitCnt, diskCnt].GetSmartValue(MonitoringInfo.SmartID.WriteErrorRate);
                        MonitoringInfo.HddInfos.HddStatus hddStatusOther = MonitoringInfo.HddInfos.HddStatus.Normal;
                        MonitoringInfo.HddInfos.HddStatus hardErrStatus = MonitoringInfo.HddInfos.HddStatus.Normal;
                        // The error cell is a three-character code: R or "-" for read errors, C or
                        // "-" for CRC errors, and O or "-" for the four other values, with "?" for
                        // an unknown status. For example, "-C-" means only the CRC count raised a
                        // finding. If all six values are missing, the cell shows "???" instead.
                        if (rawReadErrorRate != null || ultraDMACRCErrorCount != null || seekErrorRate != null || spinRetryCount != null || recalibrationRetries != null || writeErrorRate != null)
                        {
                            string tip = string.Empty;
                            hddStatusReadErr = MonitoringInfo.SmartRawReadErrorRate.Analyze(rawReadErrorRate);
                            // hardErrStatus keeps the highest status by enum order across the
                            // read, CRC and other groups, and it colors the error cell.
                            if (hardErrStatus < hddStatusReadErr)
                            {
                                hardErrStatus = hddStatusReadErr;
                            }
                            switch (hddStatusReadErr)
                            {
                                case MonitoringInfo.HddInfos.HddStatus.Warn2:
                                    tip += "R";
                                    strTooltip += DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Msg_RawRead_Warn2) + "\r\n";
                                    break;
                                case MonitoringInfo.HddInfos.HddStatus.Warn1:
                                    tip += "R";
                                    strTooltip += DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Msg_RawRead_Warn1) + "\r\n";
                                    break;
                                case MonitoringInfo.HddInfos.HddStatus.Normal:
                                    tip += "-";
                                    break;
                                default:
                                    tip += "?";
                                    break;
                            }

                            hddStatusCrcErr = MonitoringInfo.SmartUltraDMACRCErrorCount.Analyze(ultraDMACRCErrorCount);
                            if (hardErrStatus < hddStatusCrcErr)
                            {
                                hardErrStatus = hddStatusCrcErr;
                            }
                            // The CRC switch handles Error and Warn1 but not Warn2. Any status
                            // other than these three adds "?" to the code.
                            switch (hddStatusCrcErr)
                            {
                                case MonitoringInfo.HddInfos.HddStatus.Error:
                                    tip += "C";
                                    strTooltip += DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Msg_Crc_Error) + "\r\n";
                                    break;
                                case MonitoringInfo.HddInfos.HddStatus.Warn1:
                                    tip += "C";
                                    strTooltip += DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Msg_Crc_Warn1) + "\r\n";
                                    break;
                                case MonitoringInfo.HddInfos.HddStatus.Normal:
                                    tip += "-";
                                    break;
                                default:
                                    tip += "?";
                                    break;
                            }

                            // With all four other values missing, the third character is "?". In
                            // that case hddStatusOther stays Normal and does not raise
                            // hardErrStatus.
                            if (seekErrorRate == null && spinRetryCount == null && recalibrationRetries == null && writeErrorRate == null)
                            {
                                tip += "?";
                            }
                            else
                            {
                                // Each of the four other analyzers can only raise hddStatusOther,
                                // so the group reports its worst result. Any status that is
                                // neither Error nor Warn1 shows as "-".
                                MonitoringInfo.HddInfos.HddStatus hddStatusOther01 = MonitoringInfo.SmartSeekErrorRate.Analyze(seekErrorRate);
                                if (hddStatusOther < hddStatusOther01)
                                {
                                    hddStatusOther = hddStatusOther01;
                                }
                                MonitoringInfo.HddInfos.HddStatus hddStatusOther02 = MonitoringInfo.SmartSpinRetryCount.Analyze(spinRetryCount);
                                if (hddStatusOther < hddStatusOther02)
                                {
                                    hddStatusOther = hddStatusOther02;
                                }
                                MonitoringInfo.HddInfos.HddStatus hddStatusOther03 = MonitoringInfo.SmartRecalibrationRetries.Analyze(recalibrationRetries);
                                if (hddStatusOther < hddStatusOther03)
                                {
                                    hddStatusOther = hddStatusOther03;
                                }
                                MonitoringInfo.HddInfos.HddStatus hddStatusOther04 = MonitoringInfo.SmartWriteErrorRate.Analyze(writeErrorRate);
                                if (hddStatusOther < hddStatusOther04)
                                {
                                    hddStatusOther = hddStatusOther04;
                                }
                                switch (hddStatusOther)
                                {
                                    case MonitoringInfo.HddInfos.HddStatus.Error:
                                        tip += "O";
                                        strTooltip += DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Msg_Other_Error) + "\r\n";
                                        break;
                                    case MonitoringInfo.HddInfos.HddStatus.Warn1:
                                        tip += "O";
                                        strTooltip += DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Msg_Other_Warn1) + "\r\n";
                                        break;
                                    default:
                                        tip += "-";
                                        break;
                                }
                            }

                            if (hardErrStatus < hddStatusOther)
                            {
                                hardErrStatus = hddStatusOther;
                            }

                            DispHddInfoValue(unitCnt, diskCnt, HDDINFO_RERR_KEY, tip);
                            DispHddInfoStatus(unitCnt, diskCnt, HDDINFO_RERR_KEY, hardErrStatus);
                        }
                        else
                        {
                            DispHddInfoValue(unitCnt, diskCnt, HDDINFO_RERR_KEY, "???");
                        }

                        // A disk gets a detail section only when detail output is on, it has at
                        // least one finding, and its port label was found. The label text is used
                        // as the section heading.
                        if (bDetailOutput)
                        {
                            if (strTooltip.Length > 0)
                            {
                                if (lblPort != null)
                                {
                                    txtDetail.Text += string.Format("[{0}]\r\n", lblPort.Text);
                                    txtDetail.Text += strTooltip + "\r\n";
                                }
                            }
                        }

                        int eval = m_SelectedLorvivioInfo.GetInstance().Hdds[unitCnt, diskCnt].SmartValues.Count;
                        // Rows follow the order of SmartValues.
                        for (int smrtvalcnt = 0; smrtvalcnt < eval; ++smrtvalcnt)
                        {
                            MonitoringInfo.SmartValue _smartVal = m_SelectedLorvivioInfo.GetInstance().Hdds[unitCnt, diskCnt].SmartValues[smrtvalcnt];
                            // An entry with ID 0 ends the scan, so entries after the first zero ID
                            // are never listed.
                            if (_smartVal.ID == 0)
                            {
                                break;
                            }

                            // When the markup-only menu option is checked, entries without Markup
                            // are skipped. Otherwise every entry becomes a row.
                            if (!(toolStripMarkupOnly_SmartView.Checked == true && _smartVal.Markup == false))
                            {
                                string strLblPort = string.Empty;
                                if (lblPort != null)
                                {
                                    strLblPort = lblPort.Text;
                                }
                                // The ID is shown as two hex digits followed by its name, for
                                // example "(09)Power On Hours".
                                string strSmartID = string.Format("({0:X2}){1}", _smartVal.ID, GetSmartIDName(_smartVal.ID));
                                // The power-on-hours row gets a marker character that depends on
                                // the selected language: "※" when the language is 日本語 and "#"
                                // otherwise.
                                if(strSmartID.Contains("(09)Power On Hours")){
                                    if(cbLanguageList.SelectedItem.ToString() == "日本語")
                                    {
                                        strSmartID += " ※";
                                    }
                                    else
                                    {
                                        strSmartID += " #";
                                    }
                                }
                                // The raw value appears as at least six hex digits plus decimal,
                                // so a raw 255 shows as "0x0000FF(255)".
                                string vals = string.Format("0x{0:X6}({1:D})", _smartVal.Raw, _smartVal.Raw);
                                Color itemColor = Color.White;
                                // Each ID is colored by the status of the analysis group that used
                                // it. IDs not listed here, and the listed ones that only break,
                                // keep white.
                                switch (_smartVal.ID)
                                {
                                    case 9:
                                        itemColor = MonitoringInfo.HddInfos.GetHddStatusColor(hourStatus);
                                        break;
                                    case 194:
                                        itemColor = MonitoringInfo.HddInfos.GetHddStatusColor(tempStatus);
                                        break;
                                    case 5:
                                    case 196:
                                    case 197:
                                        itemColor = MonitoringInfo.HddInfos.GetHddStatusColor(badSectorStatus);
                                        break;
                                    case 1:
                                        itemColor = MonitoringInfo.HddInfos.GetHddStatusColor(hddStatusReadErr);
                                        break;
                                    case 199:
                                        itemColor = MonitoringInfo.HddInfos.GetHddStatusColor(hddStatusCrcErr);
                                        break;
                                    case 7:
                                    case 10:
                                    case 11:
                                    case 200:
                                        itemColor = MonitoringInfo.HddInfos.GetHddStatusColor(hddStatusOther);
                                        break;
                                    case 2:    //リードエラー監視対象外
                                    case 3:    //リードエラー監視対象外
                                    case 4:    //検出はするが、何もしない
                                    case 6:    //リードエラー監視対象外
                                    case 8:    //リードエラー監視対象外
                                    case 195:  //リードエラー監視対象外
                                    case 198:  //リードエラー監視対象外
                                        break;
                                }
                                // The Normal status color is folded into white, so after this line
                                // only a non-normal status leaves a row colored.
                                if (itemColor == MonitoringInfo.HddInfos.GetHddStatusColor(MonitoringInfo.HddInfos.HddStatus.Normal))
                                {
                                    itemColor = Color.White;
                                }
                                // With bDefaultMark, every colored row sets Markup on the stored
                                // SMART entry itself. The flag therefore stays set after this call
                                // and affects the markup-only filter and later displays.
                                if (bDefaultMark == true && itemColor != Color.White)
                                {
                                    m_SelectedLorvivioInfo.GetInstance().Hdds[unitCnt, diskCnt].SmartValues[smrtvalcnt].Markup = true;
                                }

                                // The four cells are, in order, the markup text, the port label,
                                // the ID with its name, and the raw value. The jump handler below
                                // searches the second cell.
                                string[] arrVal = new string[4];
                                string sMarkup = string.Empty;
                                if (m_SelectedLorvivioInfo.GetInstance().Hdds[unitCnt, diskCnt].SmartValues[smrtvalcnt].Markup == true)
                                {
                                    sMarkup = DisplayStringInfo.Instance.DspString(DisplayStringInfoCode.IDS_Log_ID_Markup);
                                }
                                arrVal[0] = sMarkup;
                                arrVal[1] = strLblPort;
                                arrVal[2] = strSmartID;
                                arrVal[3] = vals;

                                SmartListViewItem lvi = new SmartListViewItem(arrVal);
                                // The row records its unit, disk and SmartValues index, so code
                                // working on a selected row can reach the same entry in Hdds.
                                lvi.UnitNo = unitCnt;
                                lvi.HddNo = diskCnt;
                                lvi.ArrayNo = smrtvalcnt;
                                lvi.BackColor = itemColor;
                                lvSmartInfo.Items.Add(lvi);
                            }
                        }
                        // A blank white row follows each listed disk as a visual separator. Its
                        // unit, disk and index fields are left unset.
                        string[] arrspc = new string[4];
                        arrspc[0] = string.Empty;
                        arrspc[1] = string.Empty;
                        arrspc[2] = string.Empty;
                        arrspc[3] = string.Empty;
                        SmartListViewItem lvispc = new SmartListViewItem(arrspc);
                        lvispc.BackColor = Color.White;
                        lvSmartInfo.Items.Add(lvispc);
                    }
                }
            }
            lvSmartInfo.EndUpdate();

            // The text view is refreshed after the list, using the same bDefaultMark, so it sees
            // any Markup flags set above.
            DispSmartTextInfo(bDefaultMark);
        }
        /// <summary>
        /// The sender is cast to Label, so this handler expects a Label or a subclass of it, such
        /// as a link label.
        /// </summary>
        private void lblUnitJump_LinkClicked_Smart(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Label lblPort = (Label)sender;
            string tag = lblPort.Text;

            int eval = lvSmartInfo.Items.Count;
            for (int smrtvalcnt = 0; smrtvalcnt < eval; ++smrtvalcnt)
            {
                ListViewItem lvi = lvSmartInfo.Items[smrtvalcnt];
                // The match is a substring test against the port column, and the loop stops at the
                // first match, which is normally that disk's first row.
                if (lvi.SubItems[1].Text.Contains(tag))
                {
                    lvSmartInfo.EnsureVisible(smrtvalcnt);
                    break;
                }
            }
            // Focus moves to the tab control whether or not a matching row was found.
            SetTabControlFocus();
        }

        #endregion
    }
}
