/*
 * Reads a Telnet command log and extracts the latest link status of ports 01, 02 and 04; the file
 * also holds the value classes for these results and for the settings that ConfigInfo fills. For
 * each port, Analyze finds the last occurrence of the keyword and cuts out the text after it up to
 * CRLF, and GetLinkStatusString turns that text into display text. Each value class sets defaults
 * in its constructor, so fields that are never found keep "-" or an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace BrireLio.MonitoringInfo
{
    /// <summary>
    /// PSSCTのテキストログ解析クラス
    /// </summary>
    public class DmsgInfo
    {
        /// <summary>
        /// Telnetログ（PCファイル）の名前
        /// </summary>
        public const string DmsgInfoFile = @"..\..\TelnetLogs\Command.txt";

        /// <summary>
        /// メンバ変数
        /// </summary>
        private string m_LinkStatus_Down = "Down";
        /// <summary>
        /// Prefix removed from an up status. The trailing space and dash are part of it, so only
        /// that exact sequence is removed.
        /// </summary>
        private string m_LinkStatus_Up = "Up - ";

        /// <summary>
        /// 解析
        /// </summary>
        /// <param name="folder">解析対象フォルダ</param>
        /// <returns></returns>
        public virtual DmsgValue Analyze(string folder)
        {
            // All three speeds start as "-", which is what the caller sees for any port not found.
            DmsgValue value = new DmsgValue();
            string TgtFolderPath = folder + @"\" + DmsgInfoFile;
            string bufTxtData = null;
            
            try
            {
                // A missing or unreadable file throws here, and all three speeds stay "-".
                bufTxtData = File.ReadAllText(TgtFolderPath);

                // LastIndexOf picks the latest occurrence, so a log with several status changes
                // reports the most recent one.
                int first = bufTxtData.LastIndexOf("01 - Link is ");
                int last;
                
                if (0 <= first)
                {
                    // If the last occurrence has no CRLF after it, for example on a final line
                    // without a line break, this port keeps "-".
                    last = bufTxtData.IndexOf("\r\n", first);
                    if (0 <= last)
                    {
                        first = first + "01 - Link is ".Length;
                        // For "01 - Link is Up - 1000 Mbps\r\n" the substring is "Up - 1000 Mbps",
                        // which becomes "1000 Mbps".
                        value.LinkSpeed01 = GetLinkStatusString(bufTxtData.Substring(first, last - first));
                    }
                }

                // Ports 02 and 04 repeat the same steps. An exception while handling one port
                // skips the ports after it.
                first = bufTxtData.LastIndexOf("02 - Link is ");
                if (0 <= first)
                {
                    last = bufTxtData.IndexOf("\r\n", first);
                    if (0 <= last)
                    {
                        first = first + "02 - Link is ".Length;
                        value.LinkSpeed02 = GetLinkStatusString(bufTxtData.Substring(first, last - first));
                    }
                }

                first = bufTxtData.LastIndexOf("04 - Link is ");
                if (0 <= first)
                {
                    last = bufTxtData.IndexOf("\r\n", first);
                    if (0 <= last)
                    {
                        first = first + "04 - Link is ".Length;
                        value.LinkSpeed04 = GetLinkStatusString(bufTxtData.Substring(first, last - first));
                    }
                }
            }
            catch { }
                        
            return value;
        }

        /// <summary>
        /// Link状態を表示用文字列に変更する
        /// </summary>
        /// <returns></returns>
        private string GetLinkStatusString(string orgValue)
        {
            string value = orgValue;

            // Any text containing Down becomes "-", the same display value as a port that was
            // never found.
            if (orgValue.Contains(m_LinkStatus_Down) == true)
            {
                value = "-";
            }
            else
            {
                // Every occurrence of "Up - " is removed wherever it appears, and text without it
                // is returned unchanged.
                value = value.Replace(m_LinkStatus_Up, String.Empty);
            }

            return value;
        }
    }
    /// <summary>
    /// One registered channel. Every field starts as an empty string and is overwritten only when
    /// its key is found.
    /// </summary>
    public class RegCamConfigValue
    {
        public string Ch { get; set; }
        public string Model { get; set; }
        public string Address { get; set; }
        public string Title { get; set; }
        public string Rate { get; set; }
        public string Reso { get; set; }
        public string Quality { get; set; }
        public string Audio { get; set; }

        public RegCamConfigValue()
        {
            Ch = String.Empty;
            Model = String.Empty;
            Address = String.Empty;
            Title = String.Empty;
            Rate = String.Empty;
            Reso = String.Empty;
            Quality = String.Empty;
            Audio = String.Empty;
            
        }
    }
    /// <summary>
    /// In the shown analyzers, ResoMode is set only by ConfigInfoND400, so for the others it keeps
    /// "-".
    /// </summary>
    public class OtherConfigValue
    {
        public string ResoMode { get; set; }
        public bool CamInternetMode { get; set; }
        public string[] ConfigHistory { get; set; }

        public OtherConfigValue()
        {
            ResoMode = "-";
            CamInternetMode = false;
            // Null means no history files were found, matching what GetOtherConfigConfigHistory
            // returns.
            ConfigHistory = null;
        }
    }
    /// <summary>
    /// 設定情報値クラス
    /// </summary>
    public class ConfigValue
    {
        public List<RegCamConfigValue> RegCamConfig {get;set;}
        public OtherConfigValue OtherConfig { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConfigValue()
        {
            // Both members are created here, so Analyze can add to and set them without null
            // checks.
            RegCamConfig = new List<RegCamConfigValue>();
            OtherConfig = new OtherConfigValue();
        }
    }
    /// <summary>
    /// Dmsg情報値クラス
    /// </summary>
    public class DmsgValue
    {
        #region メンバ変数の定義

        public string LinkSpeed01 { get; set; }
        public string LinkSpeed02 { get; set; }
        public string LinkSpeed04 { get; set; }

        #endregion
        /// <summary>
        /// LinkSpeed
        /// </summary>
        public const string LinkSpped01Keywd = "01 - Link is ";
        public const string LinkSpped02Keywd = "02 - Link is ";
        public const string LinkSpped04Keywd = "04 - Link is ";
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DmsgValue()
        {
            // "-" is also what GetLinkStatusString returns for a down link, so the display shows a
            // missing port and a down port the same way.
            LinkSpeed01 = "-";
            LinkSpeed02 = "-";
            LinkSpeed04 = "-";
        }
    }
    
}
