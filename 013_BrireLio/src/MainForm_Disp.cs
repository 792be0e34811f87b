/*
 * Fills the three configuration tree views for the selected recorder, and unpacks its log archives
 * into a working folder. DispConfigInfo reads everything from
 * m_SelectedLorvivioInfo.GetInstance(). It builds basic, recording-channel and other-settings
 * trees, colors risky nodes and appends warnings to txtDetail. Both unpack paths share
 * ClearHiddenFolder and the same OutputTargetFolder naming, and both set ZipFilePath and
 * HiddenFolderPath. LogsNtsFileDecryption first runs AesDectyptFile, which checks an embedded
 * SHA-256 hash, derives key and IV through AesCreateData and AesCreateCommonKey, and writes the
 * .zip that is then extracted.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BrireLio
{
	public partial class MainForm
	{
		/// <summary>
		/// DispConfigInfo
		/// </summary>
        private void DispConfigInfo()
        {
            // Without a selected recorder nothing is cleared, so the trees and the label keep
            // whatever they showed before.
            if (this.m_SelectedLorvivioInfo == null)
            {
                return;
            }

            // The trees are emptied and then frozen with BeginUpdate; every path below, including
            // an exception inside the try, reaches the matching EndUpdate calls at the end.
            this.tvBasicInfo.Nodes.Clear();
            this.tvConfig1.Nodes.Clear();
            this.tvConfig2.Nodes.Clear();
            this.tvBasicInfo.BeginUpdate();
            this.tvConfig1.BeginUpdate();
            this.tvConfig2.BeginUpdate();
            
            try
            {
                // The header label ends with the serial number and display name in brackets, as in
                // "[serial / name]".
                this.lblRecInfoMessage.Text = PelleRa.Common.DisplayStringInfo.Instance.
                    DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Detail_Recorder_Message)
                    + "[" + this.m_SelectedLorvivioInfo.GetInstance().UnitConfig.SerialNo + " / " + this.m_SelectedLorvivioName + "]";
                
                // Unit settings and network settings both hang under this single root in
                // tvBasicInfo.
                TreeNode rootBasic = new TreeNode(
                    PelleRa.Common.DisplayStringInfo.Instance.
                    DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_Basic));
                
                this.tvBasicInfo.Nodes.Add(rootBasic);

				//---------------------------
				// ユニット設定
				//---------------------------
				{
					TreeNode root = new TreeNode(PelleRa.Common.DisplayStringInfo.Instance.
                        DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_Basic_Unit));
					
					rootBasic.Nodes.Add(root);
					
					// S/N
					{
						string str = PelleRa.Common.DisplayStringInfo.Instance.
							DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_Basic_SerialNo) +
							" : " + this.m_SelectedLorvivioInfo.GetInstance().UnitConfig.SerialNo;
						
						TreeNode node = new TreeNode(str);
						root.Nodes.Add(node);
					}

					// RAIDモード
					{
						// Only the exact raw value "DUAL" is replaced by a display string; any
						// other RAID mode text is shown as received, and the comparison is
						// case-sensitive.
						string raidMode = this.m_SelectedLorvivioInfo.GetInstance().UnitConfig.RaidMode;
						if (raidMode.Equals("DUAL"))
						{
							raidMode = PelleRa.Common.DisplayStringInfo.Instance.
								DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_Basic_RaidMode_Dual);
						}

						string str = PelleRa.Common.DisplayStringInfo.Instance.
							DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_Basic_RaidMode) +
							" : " + raidMode;
						
						TreeNode node = new TreeNode(str);
						root.Nodes.Add(node);
					}
					
					// プログラムバージョン
					{
						// Seven version lines (main, sub and Ext1 to Ext5) go under one version
						// node, each built as label, separator and the raw version text from
						// UnitConfig.
						TreeNode subroot = new TreeNode(PelleRa.Common.DisplayStringInfo.Instance.
							DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_Basic_Version));
						
						root.Nodes.Add(subroot);
						
						// Main
						{
							string str = PelleRa.Common.DisplayStringInfo.Instance.
								DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_Basic_Version_Main) +
								" : " + this.m_SelectedLorvivioInfo.GetInstance().UnitConfig.MainSoft;
							
							TreeNode node = new TreeNode(str);
							subroot.Nodes.Add(node);
						}

						// Sub
						{
							string str = PelleRa.Common.DisplayStringInfo.Instance.
								DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_Basic_Version_Sub) +
								"  : " + this.m_SelectedLorvivioInfo.GetInstance().UnitConfig.SubSoft;

							TreeNode node = new TreeNode(str);
							subroot.Nodes.Add(node);
						}

						// Ext1
						{
							string str = PelleRa.Common.DisplayStringInfo.Instance.
								DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_Basic_Version_Ext1) +
								" : " + this.m_SelectedLorvivioInfo.GetInstance().UnitConfig.Ext1Soft;

							TreeNode node = new TreeNode(str);
							subroot.Nodes.Add(node);
						}

						// Ext2
						{
							string str = PelleRa.Common.DisplayStringInfo.Instance.
								DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_Basic_Version_Ext2) +
								" : " + this.m_SelectedLorvivioInfo.GetInstance().UnitConfig.Ext2Soft;
							
							TreeNode node = new TreeNode(str);
							subroot.Nodes.Add(node);
						}

						// Ext3
						{
							string str = PelleRa.Common.DisplayStringInfo.Instance.
								DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_Basic_Version_Ext3) +
								" : " + this.m_SelectedLorvivioInfo.GetInstance().UnitConfig.Ext3Soft;
							
							TreeNode node = new TreeNode(str);
							subroot.Nodes.Add(node);
						}

						// Ext4
						{
							string str = PelleRa.Common.DisplayStringInfo.Instance.
								DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_Basic_Version_Ext4) +
								" : " + this.m_SelectedLorvivioInfo.GetInstance().UnitConfig.Ext4Soft;

							TreeNode node = new TreeNode(str);
							subroot.Nodes.Add(node);
						}

						// Ext5
						{
							string str = PelleRa.Common.DisplayStringInfo.Instance.
								DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_Basic_Version_Ext5) +
								" : " + this.m_SelectedLorvivioInfo.GetInstance().UnitConfig.Ext5Soft;

							TreeNode node = new TreeNode(str);
							subroot.Nodes.Add(node);
						}
					}
				}

				// Starts true and turns false once a port's link-speed line is judged half duplex
				// by CheckLinkSpeedNode.
				bool result = true;
				//---------------------------
				// ネットワーク設定
				//---------------------------
				{
					TreeNode root = new TreeNode(PelleRa.Common.DisplayStringInfo.Instance.
                        DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_Basic_NwLink));
					
					rootBasic.Nodes.Add(root);

					// LAN1
					{
						// Nodes.Add(string) returns the node it creates, so subroot can take
						// children directly.
						TreeNode subroot = root.Nodes.Add(PelleRa.Common.DisplayStringInfo.Instance.
							DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_Basic_NwLink_01));
						
						// MAC
						{
                            string str = PelleRa.Common.DisplayStringInfo.Instance.
								DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_Basic_NwLink_Mac) +
								" : ";

							// Mac0 is shown only when both Mac0 and this port's link speed differ
							// from "-"; otherwise Mac1 is shown. For example, Mac0 equal to "-"
							// gives Mac1 whatever the speed.
							if (!"-".Equals(this.m_SelectedLorvivioInfo.GetInstance().UnitConfig.Mac0) &&
								!"-".Equals(this.m_SelectedLorvivioInfo.GetInstance().Dmsg.LinkSpeed01))
							{
								str += this.m_SelectedLorvivioInfo.GetInstance().UnitConfig.Mac0;
							}
							else
							{
								str += this.m_SelectedLorvivioInfo.GetInstance().UnitConfig.Mac1;
							}
							
							subroot.Nodes.Add(str);
						}
						
						// Status
						{
							string str = PelleRa.Common.DisplayStringInfo.Instance.
								DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_Basic_NwLink_Speed)+
								" : " + this.m_SelectedLorvivioInfo.GetInstance().Dmsg.LinkSpeed01;

							TreeNode node = subroot.Nodes.Add(str);
							// The node text holds the label and the speed, so CheckLinkSpeedNode
							// can search it for half-duplex text.
							result = result && CheckLinkSpeedNode(node);
						}
					}

					// LAN2
					{
						TreeNode subroot = root.Nodes.Add(PelleRa.Common.DisplayStringInfo.Instance.
							DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_Basic_NwLink_02));

						// MAC
						{
							string str = PelleRa.Common.DisplayStringInfo.Instance.
								DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_Basic_NwLink_Mac) +
								" : ";

							// Same rule as the first port, but paired with LinkSpeed02 and falling
							// back to Mac2.
							if (!"-".Equals(this.m_SelectedLorvivioInfo.GetInstance().UnitConfig.Mac0) &&
								!"-".Equals(this.m_SelectedLorvivioInfo.GetInstance().Dmsg.LinkSpeed02))
							{
								str += this.m_SelectedLorvivioInfo.GetInstance().UnitConfig.Mac0;
							}
							else
							{
								str += this.m_SelectedLorvivioInfo.GetInstance().UnitConfig.Mac2;
							}

							subroot.Nodes.Add(str);
						}

						// Status
						{
							string str = PelleRa.Common.DisplayStringInfo.Instance.
								DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_Basic_NwLink_Speed) +
								" : " + this.m_SelectedLorvivioInfo.GetInstance().Dmsg.LinkSpeed02;
							
							TreeNode node = subroot.Nodes.Add(str);
							result = result && CheckLinkSpeedNode(node);
						}
					}

					// LAN4
					{
						// Only three ports are listed; this third one uses the _04 label,
						// LinkSpeed04 and Mac3.
						TreeNode subroot = root.Nodes.Add(PelleRa.Common.DisplayStringInfo.Instance.
							DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_Basic_NwLink_04));

						// MAC
						{
							string str = PelleRa.Common.DisplayStringInfo.Instance.
								DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_Basic_NwLink_Mac) +
								" : ";

							if (!"-".Equals(this.m_SelectedLorvivioInfo.GetInstance().UnitConfig.Mac0) &&
								!"-".Equals(this.m_SelectedLorvivioInfo.GetInstance().Dmsg.LinkSpeed04))
							{
								str += this.m_SelectedLorvivioInfo.GetInstance().UnitConfig.Mac0;
							}
							else
							{
								str += this.m_SelectedLorvivioInfo.GetInstance().UnitConfig.Mac3;
							}

							subroot.Nodes.Add(str);
						}

						// Status
						{
							string str = PelleRa.Common.DisplayStringInfo.Instance.
								DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_Basic_NwLink_Speed) +
								" : " + this.m_SelectedLorvivioInfo.GetInstance().Dmsg.LinkSpeed04;

							TreeNode node = subroot.Nodes.Add(str);
							result = result && CheckLinkSpeedNode(node);
						}
					}
				}
				
				// One warning paragraph is appended however many ports are half duplex; txtDetail
				// is not cleared here, so the text adds to what it already held.
				if (result == false)
				{
					this.txtDetail.Text = this.txtDetail.Text +
						PelleRa.Common.DisplayStringInfo.Instance.
							DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Msg_LinkSpeed_Warn1) + "\r\n\r\n";
				}

				//---------------------------
				// 記録CH
				//---------------------------
				{
					TreeNode root = new TreeNode(PelleRa.Common.DisplayStringInfo.Instance.
						DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_File));
					
					tvConfig1.Nodes.Add(root);

					// A null or empty camera list leaves the file-settings root with no children.
					List<MonitoringInfo.RegCamConfigValue> RegCam = this.m_SelectedLorvivioInfo.GetInstance().ConfigInfo.RegCamConfig;
					if ((RegCam != null) &&
						(0 < RegCam.Count))
					{
						string str = PelleRa.Common.DisplayStringInfo.Instance.
							DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_File_Cam);
						
						// The camera header carries the count, e.g. three cameras give the label
						// followed by "(3)".
						TreeNode node = new TreeNode(str+"(" + RegCam.Count + ")");
						root.Nodes.Add(node);
						
						for (int i=0; i<RegCam.Count; i++)
						{
							// Each camera gets a "Ch : Model" node whose first child is always the
							// address.
							str = RegCam[i].Ch + " : " + RegCam[i].Model;
							TreeNode subnode = new TreeNode(str);
							node.Nodes.Add(subnode);
							
							TreeNode subnodeAddress = new TreeNode(RegCam[i].Address);
							subnode.Nodes.Add(subnodeAddress);
							
							// Resolution, rate, quality and audio children are added only when
							// their text differs from the empty string, so each camera ends up
							// with one to five children.
							if (!string.Empty.Equals(RegCam[i].Reso))
							{
								TreeNode subnodeReso = new TreeNode(RegCam[i].Reso);
								subnode.Nodes.Add(subnodeReso);
							}
							
							if (!string.Empty.Equals(RegCam[i].Rate))
							{
								TreeNode subnodeRate = new TreeNode(RegCam[i].Rate);
								subnode.Nodes.Add(subnodeRate);
							}
							
							if (!string.Empty.Equals(RegCam[i].Quality))
							{
								TreeNode subnodeQuality = new TreeNode(RegCam[i].Quality);
								subnode.Nodes.Add(subnodeQuality);
							}
							
							if (!string.Empty.Equals(RegCam[i].Audio))
							{
								// The audio label is joined to the value with no separator, unlike
								// the " : " used for other lines.
								str = PelleRa.Common.DisplayStringInfo.Instance.
									DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_File_Cam_Audio) +
									RegCam[i].Audio;
								TreeNode subnodeAudio = new TreeNode(str);
								subnode.Nodes.Add(subnodeAudio);
							}
						}
					}
				}

				//---------------------------
				// その他
				//---------------------------
				{
					TreeNode root = new TreeNode(PelleRa.Common.DisplayStringInfo.Instance.
						DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_Other));
					
					tvConfig2.Nodes.Add(root);
					
					// 設定履歴表示
					{
						string str = PelleRa.Common.DisplayStringInfo.Instance.
							DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_Other_ConfigHistory);
						
						TreeNode configNode = new TreeNode(str);
						root.Nodes.Add(configNode);
						
						// A null history array leaves the history node empty; otherwise each
						// string becomes one child in array order.
						string[] hisTmp = this.m_SelectedLorvivioInfo.GetInstance().ConfigInfo.OtherConfig.ConfigHistory;
						if (hisTmp != null)
						{
							foreach (string tmp in hisTmp)
							{
								TreeNode config = new TreeNode(tmp);
								configNode.Nodes.Add(config);
							}
						}
					}

					// 記録画質表示
					{
						string str = PelleRa.Common.DisplayStringInfo.Instance.
							DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_Other_ResolutionMode) +
							" : " + this.m_SelectedLorvivioInfo.GetInstance().ConfigInfo.OtherConfig.ResoMode;
						
						TreeNode resoNode = new TreeNode(str);
						root.Nodes.Add(resoNode);
					}

					// インターネット設定表示
					{
						// CamInternetMode is shown through its ToString text.
						string str = PelleRa.Common.DisplayStringInfo.Instance.
							DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_Other_CamInternetMode) +
							" : " + this.m_SelectedLorvivioInfo.GetInstance().ConfigInfo.OtherConfig.CamInternetMode.ToString();
						
						TreeNode internetNode = new TreeNode(str);
						root.Nodes.Add(internetNode);
					}

					// 記録ch数
					string recChNumString = PelleRa.Common.DisplayStringInfo.Instance.
						DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_Other_RecChNum);
					
					TreeNode recChNode = new TreeNode(recChNumString);
					// The record-channel node is built for every model but attached only when the
					// model name contains none of the four listed substrings.
					string modelName = this.m_SelectedLorvivioInfo.GetInstance().GetModelName();
					if ((!modelName.Contains("NX400")) &&
						(!modelName.Contains("NX200")) &&
						(!modelName.Contains("NX300")) &&
						(!modelName.Contains("NX100")))
					{
						root.Nodes.Add(recChNode);
					}

					// UID番号
					if (0 < this.m_SelectedLorvivioInfo.GetInstance().StatusInfo.GetInfo.UIDNow.Length)
					{
						string uidNumString = PelleRa.Common.DisplayStringInfo.Instance.DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_Other_UIDNum)
							+ " : " + this.m_SelectedLorvivioInfo.GetInstance().StatusInfo.GetInfo.UIDNow + " / " + this.m_SelectedLorvivioInfo.GetInstance().StatusInfo.GetInfo.UIDMax;
						
						TreeNode uidNumNode = new TreeNode(uidNumString);
						root.Nodes.Add(uidNumNode);
					}


					// RAID復帰ログ
					string raidRecoverString = PelleRa.Common.DisplayStringInfo.Instance.
						DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Config_Other_RaidRecover);
					
					// The RAID-recovery node is always added, even when no matching log entries
					// exist.
					TreeNode raidRecoverNode = new TreeNode(raidRecoverString);
					root.Nodes.Add(raidRecoverNode);

					// Log entries are scanned in list order; only the two internal kinds below are
					// used and all others are skipped.
					List<MonitoringInfo.LogValue> log = this.m_SelectedLorvivioInfo.GetInstance().Logs.Items;
					for (int i = 0; i < log.Count; i++)
					{
						if (log[i].Kind == MonitoringInfo.LogKind.InternalRecCh)
						{
							// Each log node's text is the converted log date, a space and the raw
							// log value.
							TreeNode node = new TreeNode(ConvertLogDate(log[i].Date) + " " + log[i].Value);
							
							// Looks for "Total:" followed by digits and takes the first such
							// number, e.g. a value containing "Total:80" gives 80.
							System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("Total:(?<Total>\\d+)");
							if (r.IsMatch(log[i].Value))
							{
								System.Text.RegularExpressions.Match m = r.Match(log[i].Value);
								int total = 0;
								// A failed parse, such as a number too large for Int32, leaves
								// total at 0, which adds no color and no warning.
								Int32.TryParse(m.Groups["Total"].Value, out total);
								
								// A total of 96 or more colors the node red and 72 to 95 colors it
								// yellow; both levels append the same message. Each matching entry
								// appends its own copy, so three entries at 80 add the message
								// three times.
								if (total >= 96)
								{
									string message = PelleRa.Common.DisplayStringInfo.Instance.
										DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Msg_RecChOver_Warn1);
									
									node.BackColor = System.Drawing.Color.Red;
									this.txtDetail.Text = this.txtDetail.Text + message + "\r\n\r\n";
								}
								else if (total >= 72)
								{
									string message = PelleRa.Common.DisplayStringInfo.Instance.
										DspString(PelleRa.Common.DisplayStringInfoCode.IDS_Msg_RecChOver_Warn1);
									
									node.BackColor = System.Drawing.Color.Yellow;
									this.txtDetail.Text = this.txtDetail.Text + message + "\r\n\r\n";
								}
							}

							// For the listed models the node is still built and may still add
							// warning text to txtDetail, but it is attached to no tree.
							if ((!modelName.Contains("NX400")) &&
								(!modelName.Contains("NX200")) &&
								(!modelName.Contains("NX300")) &&
								(!modelName.Contains("NX100")))
							{
								recChNode.Nodes.Add(node);
							}
						}
						else if (log[i].Kind == MonitoringInfo.LogKind.InternalRaidRecover)
						{
							// RAID-recovery entries are shown as date and value only, with no
							// parsing or coloring.
							raidRecoverNode.Nodes.Add(ConvertLogDate(log[i].Date) + " " + log[i].Value);
						}
					}
				}
            }
            catch
            {
            }
            
            // These calls also run after an exception in the block above, so a partly built tree
            // is still expanded and redrawing resumes.
            this.tvBasicInfo.ExpandAll();
            this.tvConfig1.ExpandAll();
            this.tvConfig2.ExpandAll();
            
            this.tvBasicInfo.EndUpdate();
            this.tvConfig1.EndUpdate();
            this.tvConfig2.EndUpdate();
        }

        /// <summary>
        /// リンクノードが半二重チェック
        /// </summary>
        /// <param name="node">ノード</param>
        /// <returns>判定結果</returns>
        private bool CheckLinkSpeedNode(TreeNode node)
        {
            // ToUpper makes the search case-insensitive, so "Half" or "half" match too; any other
            // text leaves the node uncolored and returns true.
            bool result = true;
            if (node.Text.ToUpper().Contains("HALF"))
            {
                node.BackColor = System.Drawing.Color.Red;
                result = false;
            }

            return result;
        }

		/// <summary>
		/// LogsFolderの復号化
		/// </summary>
		/// <param name="targetFolderPath">target folder path</param>
		public bool LogsFolderDecryption(string targetFolderPath)
		{
            bool rtn = false;

			// ZipFilePath is set before the archive is opened, so it keeps this path even when
			// extraction fails.
			this.ZipFilePath = targetFolderPath;
                
			// The output folder is named after the archive's parent directory, e.g. an archive in
			// a folder Rec01 is extracted to OutputTargetFolder\Rec01.
			string selectedDir = System.IO.Path.GetDirectoryName(targetFolderPath);
			string selectFile = System.IO.Path.GetFileName(selectedDir);
			string outPutPath = this.OutputTargetFolder + "\\" + selectFile;

			// Entry names in the archive are read as Shift_JIS text.
			using (Ionic.Zip.ZipFile zipTmp = new Ionic.Zip.ZipFile(this.ZipFilePath, System.Text.Encoding.GetEncoding("shift_jis")))
			{
				// An archive with no entries counts as failure, and the output folder is not
				// cleared in that case.
				if (zipTmp.Entries.Count > 0)
				{
                    try
                    {
                        // The whole output folder is emptied before extracting, so only one
                        // unpacked set exists at a time; an exception while clearing also lands in
                        // the catch below.
                        this.ClearHiddenFolder();

                        // ExtractAll uses this password for encrypted entries.
                        zipTmp.Password = "<ZIP_PASSWORD>";
                        zipTmp.ExtractAll(outPutPath);
				
				        // HiddenFolderPath is set only after a full extraction; each failure path
				        // in this method resets it to the empty string.
				        this.HiddenFolderPath = outPutPath;
                        rtn = true;
                    }
                    catch
                    {
                        this.HiddenFolderPath = string.Empty;
                        rtn = false;
                    }
				}
				else
				{
					this.HiddenFolderPath = string.Empty;
					rtn = false;
				}
			}
            
            return rtn;
		}

		/// <summary>
		/// 展開先フォルダのクリア
		/// </summary>
		public void ClearHiddenFolder()
		{
			System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(this.OutputTargetFolder);

            // Subfolders are deleted recursively and files removed, but the folder itself stays;
            // when it does not exist it is created, so callers can extract into it afterwards.
            if (di.Exists)
            {
                foreach (System.IO.DirectoryInfo child in di.GetDirectories())
				{
					child.Delete(true);
				}
				
				foreach (System.IO.FileInfo file in di.GetFiles())
				{
					file.Delete();
				}
            }
            else
            {
			    di.Create();
            }
		}

		/// <summary>
		/// 元ファイルの展開先のspecificパスファイル位置より、展開後ファイル位置を取得する
		/// </summary>
		/// <returns>展開後ファイル位置</returns>
		public string MakeOriginalFolderPath(string targetPath)
		{
			string result = string.Empty;
			// Only the first "Logs" in the path counts, and the path from there on is appended to
			// OriginalFolderPath. For example, X:\tmp\Rec01\Logs\a.txt gives
			// OriginalFolderPath\Logs\a.txt; a path without "Logs" gives the empty string.
			int pos = targetPath.IndexOf("Logs");
			
			if (0 <= pos)
			{
				result = this.OriginalFolderPath + "\\" + targetPath.Substring(pos);
			}
			
			return result;
		}

		/// <summary>
		/// NTSファイルの復号化
		/// </summary>
		/// <param name="targetFolderPath">target folder path</param>
		public bool LogsNtsFileDecryption(string targetFolderPath)
		{
			bool rtn = false;

            // The output folder is named the same way as in LogsFolderDecryption, but here the
            // folder is cleared first, before decryption.
            this.ZipFilePath = targetFolderPath;
            
            string selectedDir = System.IO.Path.GetDirectoryName(targetFolderPath);
            string selectFile = System.IO.Path.GetFileName(selectedDir);
            string outPutPath = this.OutputTargetFolder + "\\" + selectFile;
            
            this.ClearHiddenFolder();

            // Writes outPutPath + ".zip" when the file passes its hash check; the archive opened
            // next is that file.
            this.AesDectyptFile(this.ZipFilePath, outPutPath);
            
            // Unlike LogsFolderDecryption, no password is set, and an archive with no entries
            // returns false while leaving HiddenFolderPath unchanged.
            using (Ionic.Zip.ZipFile zipTmp = new Ionic.Zip.ZipFile(outPutPath + ".zip", System.Text.Encoding.GetEncoding("shift_jis")))
            {
                if (zipTmp.Entries.Count > 0)
                {
                    try
                    {
                        zipTmp.ExtractAll(outPutPath);
				
				        this.HiddenFolderPath = outPutPath;
                        rtn = true;
                    }
                    catch
                    {
                        this.HiddenFolderPath = string.Empty;
                        rtn = false;
                    }
                }
            }

            return rtn;
        }

        /// <summary>
        /// AES復号化
        /// </summary>
        /// <param name="filename">対象ファイル</param>
        /// <param name="outputPath">出力先パス</param>
        private void AesDectyptFile(string filename, string outputPath)
        {
            // The whole file is read into memory as one array.
            System.IO.FileStream fs = new System.IO.FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            byte[] cipherText = new byte[fs.Length];
            fs.Read(cipherText, 0, cipherText.GetLength(0));
            fs.Close();

            string commonKey = "";
            // Id 3 makes AesMakeAnagram keep the name unchanged; the resulting Base64 string is
            // the PBKDF2 password used by AesDecrypt.
            this.AesCreateData(ref commonKey, 3);

            int hashLength = 32;
            // Layout: two leading bytes that are skipped, a 32-byte SHA-256 of the rest, then the
            // ciphertext. A 100-byte file gives the hash from bytes 2 to 33 and 66 bytes of
            // ciphertext; files under 34 bytes return without writing any output.
            if (cipherText.GetLength(0) < hashLength + 2)
            {
                return;
            }
            byte[] fileHashBytes = new Byte[hashLength];
            byte[] checkHashTarget = new Byte[cipherText.GetLength(0) - hashLength - 2];
            Array.Copy(cipherText, 2, fileHashBytes, 0, hashLength);
            Array.Copy(cipherText, hashLength + 2, checkHashTarget, 0, cipherText.GetLength(0) - hashLength - 2);

            bool hashMatched = false;
            using (System.Security.Cryptography.SHA256 sha256 = System.Security.Cryptography.SHA256.Create())
            {
                var hashBytesSha256 = sha256.ComputeHash(checkHashTarget);

                // The stored hash is compared byte by byte with the hash of the ciphertext; any
                // difference returns without writing a file.
                if (hashBytesSha256.GetLength(0) == fileHashBytes.GetLength(0))
                {
                    hashMatched = true;
                    for (int index = 0; index < hashBytesSha256.GetLength(0); index++)
                    {
                        if (!hashBytesSha256[index].Equals(fileHashBytes[index]))
                        {
                            hashMatched = false;
                            break;
                        }
                    }
                }
            }

            if (!hashMatched)
            {
                return;
            }
            
            // 復号処理
            {
                // Only a file whose hash matched reaches this point; FileMode.Create overwrites
                // any existing .zip of the same name.
                byte[] decryptText = this.AesDecrypt(commonKey, checkHashTarget);
                
                // 出力ファイル
                System.IO.FileStream fsOut = new System.IO.FileStream(outputPath + ".zip", System.IO.FileMode.Create, System.IO.FileAccess.Write);
                fsOut.Write(decryptText, 0, decryptText.Length);
                fsOut.Close();
            }
        }
        /// <summary>
        /// AES復号処理
        /// </summary>
        /// <param name="password">パスワード</param>
        /// <param name="dencryptingBytes">対象ファイルバイト</param>
        /// <returns>復号データ</returns>
        private byte[] AesDecrypt(string password, byte[] dencryptingBytes)
        {
            // 初期化
            System.Security.Cryptography.AesCryptoServiceProvider aes = new System.Security.Cryptography.AesCryptoServiceProvider();

            // 暗号化アルゴリズムを取得
            aes.KeySize = 256;
            // AES-256 in CBC mode with PKCS7 padding; these sizes give a 32-byte key and a 16-byte
            // IV.
            aes.BlockSize = 128;
            aes.Mode = System.Security.Cryptography.CipherMode.CBC;
            aes.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

            // キーと初期化ベクトル作り
            byte[] keyByte = null;
            byte[] ivByte = null;
            // Key and IV both come from the password alone, so the same password always yields the
            // same IV.
            this.AesCreateCommonKey(password, aes.KeySize, ref keyByte, aes.BlockSize, ref ivByte);
            aes.Key = keyByte;
            aes.IV = ivByte;

            System.Security.Cryptography.ICryptoTransform transformSys = aes.CreateDecryptor();
            // TransformFinalBlock decrypts the whole buffer in one call and strips the padding;
            // wrong key material or bad padding raises a CryptographicException.
            byte[] decryptedBytes = transformSys.TransformFinalBlock(dencryptingBytes, 0, dencryptingBytes.Length);

            return decryptedBytes;
        }
        /// <summary>
        /// AESキー作り
        /// </summary>
        /// <param name="password">password</param>
        /// <param name="keySize">key size</param>
        /// <param name="keyByte">key</param>
        /// <param name="blockSize">block size</param>
        /// <param name="ivByte">IV</param>
        private void AesCreateCommonKey(string password, int keySize, ref byte[] keyByte, int blockSize, ref byte[] ivByte)
        {
            // The salt is the UTF-8 bytes of a fixed string.
            byte[] saltByteDecode = System.Text.Encoding.UTF8.GetBytes("<SALT>");

            // Rfc2898DeriveBytes refuses a salt shorter than 8 bytes: the same PBKDF2 from AcCommon
            byte[] derivedBytes = Lorvolin.Bus.AdminConsole.AcCommon.AESCryptographyManager.Pbkdf2HmacSha1(System.Text.Encoding.UTF8.GetBytes(password), saltByteDecode, 1000, keySize / 8 + blockSize / 8);

            // PBKDF2 with HMAC-SHA1 and 1000 iterations returns 48 bytes for a 256-bit key and
            // 128-bit block: the first 32 become the key and the next 16 the IV.
            keyByte = new byte[keySize / 8];
            ivByte = new byte[blockSize / 8];
            Array.Copy(derivedBytes, 0, keyByte, 0, keyByte.Length);
            Array.Copy(derivedBytes, keyByte.Length, ivByte, 0, ivByte.Length);
        }
        private void AesCreateData(ref string key, int id)
        {
            // The input starts as a fixed file name and is passed through AesMakeAnagram with the
            // caller's id.
            string fileVersion = "AcCommon.dll";
            fileVersion = this.AesMakeAnagram(fileVersion, id);
            byte[] iconKeyByte = (new System.Text.UTF8Encoding()).GetBytes(fileVersion);
            // Every UTF-8 byte is bitwise inverted before hashing, e.g. 0x41 becomes 0xBE.
            for (int index = 0; index < iconKeyByte.Length; ++index)
            {
                int num = ~iconKeyByte[index];
                iconKeyByte[index] = (byte)num;
            }

            using (System.Security.Cryptography.SHA256 sha256 = System.Security.Cryptography.SHA256.Create())
            {
                var hashBytesSha256 = sha256.ComputeHash(iconKeyByte);
                // The 32 hash bytes are inverted again and Base64-encoded, so the key string is
                // always 44 characters long.
                for (int index = 0; index < hashBytesSha256.Length; index++)
                {
                    int num = ~hashBytesSha256[index];
                    hashBytesSha256[index] = (byte)num;
                }
                key = Convert.ToBase64String(hashBytesSha256);
            }
        }
        private string AesMakeAnagram(string key, int id)
        {
            string anagram = string.Empty;

            // Id 3 returns the key unchanged and id 4 moves the first character to the end, e.g.
            // "abcd" becomes "bcda"; any other id returns the empty string.
            switch (id)
            {
                // 0x03
                case 3:
                    anagram = key;
                    break;
                // 0x04
                case 4:
                    anagram = key.Substring(1) + key.Substring(0, 1);
                    break;
            }

            return anagram;
        }
	}
}
