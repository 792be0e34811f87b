/*
 * Collects registered-camera settings and two further settings from a folder of collected logs and
 * returns them in a ConfigValue. Analyze calls three helpers in turn. The first CSV found under
 * the relative settings folder is scanned with per-channel regular expressions, one byte of
 * caminternetmode.bin sets a flag, and file names in the mntSetup folder that contain ten digits
 * and an underscore are listed. Each path is built by appending a relative path to the given
 * folder after a backslash. Each helper catches its own exceptions, so a missing file leaves the
 * defaults in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text.RegularExpressions;

namespace BrireLio.MonitoringInfo
{
    /// <summary>
    /// 設定情報解析クラス
    /// </summary>
    public class ConfigInfo
    {
        /// <summary>
        /// PSSCTから排出される設定情報ファイルのあるフォルダ
        /// </summary>
        private const string TorvezaConfigFolder = @"..\..\..\Settings\ViewingData";

        /// <summary>
        /// チャンネル数上限
        /// </summary>
        private const int m_chNoMax = 128;

        #region ログファイルのキーワード

        /// <summary>
        /// 登録カメラメーカ のキーワード生成前文字列
        /// </summary>
        private const string m_LogKeywd_RegCamModel = @"sNW_Cam.sNWCamSet\[{0}\].wCamModel";
        /// <summary>
        /// 登録カメラメーカ 文字抽出フォーマット
        /// </summary>
        private const string m_LogFormat_RegCamModel = @"[0-9]\t\t(?<Model>.+)\t{0}";
        /// <summary>
        /// 登録カメラアドレス のキーワード生成前文字列
        /// </summary>
        private const string m_LogKeywd_RegCamAddr = @"sNW_Cam.sNWCamSet\[{0}\].bCamAdr";
        /// <summary>
        /// 登録カメラアドレス 文字抽出フォーマット
        /// </summary>
        private const string m_LogFormat_RegCamAddr = @"[0-9]\t\t(?<Addr>.+)\t{0}";
        /// <summary>
        /// 登録カメラタイトル のキーワード生成前文字列
        /// </summary>
        private const string m_LogKeywd_RegCamTitle = @"sNW_Cam.sNWCamSet\[{0}\].bCamTitle";
        /// <summary>
        /// 登録カメラタイトル 文字抽出フォーマット
        /// </summary>
        private const string m_LogFormat_RegCamTitle = @"[0-9]\t\t(?<Title>.+)\t{0}";
        /// <summary>
        /// 登録カメラ解像度 のキーワード生成前文字列
        /// </summary>
        private const string m_LogKeywd_RegCamReso = @"sRecEvent.sScheduleSetup.sAdvancedRec.sCam\[{0}\].bResolve";
        /// <summary>
        /// 登録カメラ解像度 文字抽出フォーマット
        /// </summary>
        private const string m_LogFormat_RegCamReso = @"[0-9]\t\t(?<Reso>.+)\t{0}";
        /// <summary>
        /// 登録カメラレート のキーワード生成前文字列
        /// </summary>
        private const string m_LogKeywd_RegCamRate = @"sRecEvent.sScheduleSetup.sAdvancedRec.sCam\[{0}\].wRate";
        /// <summary>
        /// 登録カメラレート 文字抽出フォーマット
        /// </summary>
        private const string m_LogFormat_RegCamRate = @"[0-9]\t\t(?<Rate>.+)\t{0}";
        /// <summary>
        /// 登録カメラ画質 のキーワード生成前文字列
        /// </summary>
        private const string m_LogKeywd_RegCamQuality = @"sRecEvent.sScheduleSetup.sAdvancedRec.sCam\[{0}\].bQuality";
        /// <summary>
        /// 登録カメラ画質 文字抽出フォーマット
        /// </summary>
        private const string m_LogFormat_RegCamQuality = @"[0-9]\t\t(?<Quality>.+)\t{0}";
        /// <summary>
        /// 登録カメラ音声 のキーワード生成前文字列
        /// </summary>
        private const string m_LogKeywd_RegCamAudio = @"sRecEvent.sScheduleSetup.sAdvancedRec.sCam\[{0}\].bAudio";
        /// <summary>
        /// 登録カメラ音声 文字抽出フォーマット
        /// </summary>
        private const string m_LogFormat_RegCamAudio = @"[0-9]\t\t(?<Audio>.+)\t{0}";
        #endregion

        /// <summary>
        /// カメラインターネットモードのファイル
        /// </summary>
        private const string CamInternetMode = @"..\..\FtpLogs\mntSetup\caminternetmode.bin";
        /// <summary>
        /// 設定ファイル履歴のフォルダ
        /// </summary>
        private const string ConfigHistoryFolder = @"..\..\FtpLogs\mntSetup";

        /// <summary>
        /// 解析
        /// </summary>
        /// <param name="folder">解析対象フォルダ</param>
        /// <returns></returns>
        public virtual ConfigValue Analyze(string folder)
        {
            // Created before the try so the caller gets a ConfigValue with default members even
            // when a step below throws.
            ConfigValue value = new ConfigValue();

            try
            {
                // Fills the RegCamConfig list in place, so entries added before a failure inside
                // the helper stay in it.
                AnalyzeRegCamConfig(folder, value.RegCamConfig);
                value.OtherConfig.CamInternetMode = GetOtherConfigCamInternetMode(folder);
                // Null when no matching file names are found or the folder cannot be read.
                value.OtherConfig.ConfigHistory = GetOtherConfigConfigHistory(folder);
            }
            catch { }
            return value;
        }

        /// <summary>
        /// 登録カメラ設定 の解析
        /// </summary>
        /// <param name="folder"></param>
        /// <param name="value"></param>
        private void AnalyzeRegCamConfig(string folder, List<RegCamConfigValue> value)
        {
            // The helper returns an empty string when the settings folder is missing or holds no
            // matching file, and then the camera list stays empty.
            string filePath = GetTorvezaConfigCsvFile(folder);

            if (String.Empty.Equals(filePath) == false)
            {
                try
                {
                    // The whole file is read once, and every channel's regexes search this same
                    // text.
                    string OrgValueBuf = File.ReadAllText(filePath);

                    // Channels are searched by the zero-based index 0 to 127 used in the log keys,
                    // while Ch is stored one-based.
                    for (int i = 0; i < m_chNoMax; i++)
                    {
                        RegCamConfigValue regCamValue = new RegCamConfigValue();

                        // D2 pads to at least two digits: index 0 gives "01" and index 127 gives
                        // "128".
                        regCamValue.Ch = String.Format(@"{0:D2}", i+1);

                        // The keyword, with its index filled in, goes after the last tab of the
                        // extraction pattern. For i = 3 the regex is
                        // [0-9]\t\t(?<Model>.+)\tsNW_Cam.sNWCamSet\[3\].wCamModel, which matches a
                        // digit, two tabs, the captured value, a tab and the key. Because .+ does
                        // not cross a line break, the value comes from a single line, and the
                        // first such line in the file is used.
                        Regex rModel = new Regex(string.Format(m_LogFormat_RegCamModel, string.Format(m_LogKeywd_RegCamModel, i)));
                        if (rModel.IsMatch(OrgValueBuf) == true)
                        {
                            Match mModel = rModel.Match(OrgValueBuf);
                            regCamValue.Model = mModel.Groups["Model"].Value;

                            // A model of "--" marks an unused channel. Such channels, and channels
                            // with no model line, are left out of the list, so list positions do
                            // not match channel numbers; read Ch instead.
                            if ("--".Equals(regCamValue.Model) == false)
                            {

                                // Each remaining field is looked up the same way. A field with no
                                // matching line keeps its String.Empty default.
                                Regex rAddr = new Regex(string.Format(m_LogFormat_RegCamAddr, string.Format(m_LogKeywd_RegCamAddr, i)));
                                if (rAddr.IsMatch(OrgValueBuf) == true)
                                {
                                    Match mAddr = rAddr.Match(OrgValueBuf);
                                    regCamValue.Address = mAddr.Groups["Addr"].Value;
                                }

                                Regex rTitle = new Regex(string.Format(m_LogFormat_RegCamTitle, string.Format(m_LogKeywd_RegCamTitle, i)));
                                if (rTitle.IsMatch(OrgValueBuf) == true)
                                {
                                    Match mTitle = rTitle.Match(OrgValueBuf);
                                    regCamValue.Title = mTitle.Groups["Title"].Value;
                                }
                                
                                // Resolution, rate, quality and audio come from the recording
                                // schedule keys rather than the camera set keys, but they use the
                                // same index i.
                                Regex rReso = new Regex(string.Format(m_LogFormat_RegCamReso, string.Format(m_LogKeywd_RegCamReso, i)));
                                if (rReso.IsMatch(OrgValueBuf) == true)
                                {
                                    Match mReso = rReso.Match(OrgValueBuf);
                                    regCamValue.Reso = mReso.Groups["Reso"].Value;
                                }

                                Regex rRate = new Regex(string.Format(m_LogFormat_RegCamRate, string.Format(m_LogKeywd_RegCamRate, i)));
                                if (rRate.IsMatch(OrgValueBuf) == true)
                                {
                                    Match mRate = rRate.Match(OrgValueBuf);
                                    regCamValue.Rate = mRate.Groups["Rate"].Value;
                                }

                                Regex rQuality = new Regex(string.Format(m_LogFormat_RegCamQuality, string.Format(m_LogKeywd_RegCamQuality, i)));
                                if (rQuality.IsMatch(OrgValueBuf) == true)
                                {
                                    Match mQuality = rQuality.Match(OrgValueBuf);
                                    regCamValue.Quality = mQuality.Groups["Quality"].Value;
                                }

                                Regex rAudio = new Regex(string.Format(m_LogFormat_RegCamAudio, string.Format(m_LogKeywd_RegCamAudio, i)));
                                if (rAudio.IsMatch(OrgValueBuf) == true)
                                {
                                    Match mAudio = rAudio.Match(OrgValueBuf);
                                    regCamValue.Audio = mAudio.Groups["Audio"].Value;
                                }
                                // Only channels with a model line other than "--" are added here.
                                value.Add(regCamValue);
                            }
                        }

                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// PSSCTから出力される設定ファイルのパスを返します
        /// </summary>
        /// <param name="folder"></param>
        /// <returns></returns>
        private string GetTorvezaConfigCsvFile(string folder)
        {
            // Returned unchanged when nothing is found, and the caller tests for this empty
            // string.
            string value = String.Empty;
            string filePath = folder + @"\" + TorvezaConfigFolder;

            try
            {
                // Only the first path in the returned array is used, so when several files match,
                // the choice depends on the order Directory.GetFiles returns. A missing folder
                // throws, and the catch leaves the empty result.
                string[] files = Directory.GetFiles(filePath, @"*csv");
                if ((files != null) && (0 < files.Length))
                {
                    value = files[0];
                }
            }
            catch { }

            return value;
        }

        /// <summary>
        /// カメラインターネットモード解析
        /// </summary>
        /// <param name="folder">解析対象フォルダ</param>
        /// <returns></returns>
        private bool GetOtherConfigCamInternetMode(string folder)
        {
            // Stays false when the file is absent or cannot be read.
            bool value = false;

            try
            {
                string infoFile = folder + @"\" + CamInternetMode;

                if (File.Exists(infoFile) == true)
                {
                    byte[] modeBuf = File.ReadAllBytes(infoFile);

                    // Only the first byte is examined: any value other than 0xFF gives true, and
                    // 0xFF gives false. An empty file makes modeBuf[0] throw, and the catch turns
                    // that into false.
                    if (0xFF != modeBuf[0])
                    {
                        value = true;
                    }
                    else
                    {
                        value = false;
                    }
                }
            }
            catch { }

            return value;
        }

        /// <summary>
        /// 設定ファイル履歴情報解析
        /// </summary>
        /// <param name="folder">解析対象フォルダ</param>
        /// <returns></returns>
        private string[] GetOtherConfigConfigHistory(string folder)
        {
            // Stays null, not an empty array, when nothing matches.
            string[] value = null;
            string infoFileFolder = folder + @"\" + ConfigHistoryFolder;
            List<string> fileNameBuf = new List<string>();
            
            try
            {
                DirectoryInfo di = new DirectoryInfo(infoFileFolder);
                // Lists the files in this folder only, not in subfolders. A missing folder throws
                // here and leaves the list empty.
                FileInfo[] files = di.GetFiles();
                foreach (FileInfo file in files)
                {
                    // The pattern is unanchored, so any name containing ten consecutive digits
                    // followed by an underscore matches. For example, 1234567890_a.bin and
                    // x1234567890_.txt match, while 123456789_a.bin does not.
                    Regex rFile = new Regex("[0-9]{10}_");
                    if (rFile.IsMatch(file.Name) == true)
                    {
                        fileNameBuf.Add(file.Name);
                    }
                }
            }
            catch { }

            if (0 < fileNameBuf.Count)
            {
                value = fileNameBuf.ToArray();
                // Sorted with the default string comparison, so names that begin with a ten-digit
                // run come out in the order of that run.
                Array.Sort(value);
            }

            return value;
        }
    }
}
