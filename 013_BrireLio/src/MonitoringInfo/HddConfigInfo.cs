/*
 * Reads unit and disk details from config.txt in the given folder and the serial number from
 * version.html two levels above it, and fills a HddConfigTotalValue. Each unit-wide value comes
 * from the first line that matches its keyword pattern. Disks are found by a MAIN-n or EXTu-n
 * header, and their fields are parsed from the text that follows. The two files are read in
 * separate try blocks, so a missing config.txt still lets the serial number be read, and the
 * reverse.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace BrireLio.MonitoringInfo
{
    /// <summary>
    /// HddConfig情報解析クラス
    /// </summary>
    public class HddConfigInfo
    {
        /// <summary>
        /// HttpLogs（PCファイル）の名前
        /// </summary>
        public const string VersionInfoFile1 = @"..\..\HttpLogs\version.html";
        /// <summary>
        /// シリアルNo 抽出キーワード
        /// </summary>
        public const string SerialNoInfoKeyword = @"var SERIAL = ""(?<SerialNo>.+)""";
        /// <summary>
        /// HddInfo（PCファイル）の名前
        /// </summary>
        public const string ConfigInfoFile = @"config.txt";
        /// <summary>
        /// 設定情報 抽出キーワード
        /// </summary>
        public const string MainSoftInfoKeyword = @"MAIN SOFT : V(?<MainSoft>[0-9.]+) *";
        public const string SubSoftInfoKeyword = @"SUB SOFT : V.*\((?<SubSoft>[0-9.]+)\).*";
        public const string Ext1SoftInfoKeyword = @"EXT1 : V.*\((?<Ext1Soft>[0-9.]+)\).*";
        public const string Ext2SoftInfoKeyword = @"EXT2 : V.*\((?<Ext2Soft>[0-9.]+)\).*";
        public const string Ext3SoftInfoKeyword = @"EXT3 : V.*\((?<Ext3Soft>[0-9.]+)\).*";
        public const string Ext4SoftInfoKeyword = @"EXT4 : V.*\((?<Ext4Soft>[0-9.]+)\).*";
        public const string Ext5SoftInfoKeyword = @"EXT5 : V.*\((?<Ext5Soft>[0-9.]+)\).*";
        public const string Mac1InfoKeyword = @"MAC1 : (?<Mac>[^ ]+) *";
        public const string Mac2InfoKeyword = @"MAC2 : (?<Mac>[^ ]+) *";
        public const string Mac3InfoKeyword = @"MAC3 : (?<Mac>[^ ]+) *";
        public const string Mac0InfoKeyword = @"MAC  : (?<Mac>[^ ]+) *";
        public const string ModeInfoKeyword = @"MODE : (?<Mode>[^ ]+) *";

        public const string DiskInfoKeyword_Main = @"MAIN-{0}(?<DiskInfo>.+)";
        public const string DiskInfoKeyword_Ext = @"EXT{0}-{1}(?<DiskInfo>.+)";
        public const string DiskModelInfoKeyword = @"Model (?<Model>.+) ";
        public const string DiskSerialInfoKeyword = @"Serial (?<Serial>.+) ";
        public const string DiskVersionInfoKeyword = @"Version   :(?<Version>.+) ";
        public const string DiskSizeInfoKeyword = @"Disk Size :(?<DiskSize>.+) ";
        public const string DiskPartitionKeyword = @"|    ";

        protected int m_SearchUnitNoMax = 6;
        /// <summary>
        /// Used as the bound of both the unit loop and the disk loop in Analyze, so the number of
        /// ConfigDiskValue entries is its square.
        /// </summary>
        protected int m_SearchDiskNoMax = 9;

        /// <summary>
        /// 解析
        /// </summary>
        /// <param name="folder">解析対象フォルダ</param>
        /// <returns></returns>
        public virtual HddConfigTotalValue Analyze(string folder)
        {
            HddConfigTotalValue value = new HddConfigTotalValue();
            // config.txt is read directly from the folder, while version.html is reached through
            // the relative path in VersionInfoFile1.
            string TgtFolderPath = folder + @"\" + ConfigInfoFile;
            string bufTxtData = string.Empty;
            
            try
            {
                bufTxtData = File.ReadAllText(TgtFolderPath);
                
                // Only the first match in the file is used, and a field without a match keeps "-".
                // An exception from any step skips the rest of this block, including the disk
                // loop.
                Regex r = new Regex(MainSoftInfoKeyword);
                if (r.IsMatch(bufTxtData) == true)
                {
                    Match m = r.Match(bufTxtData);
                    // For a line "MAIN SOFT : V2.31" the capture is "2.31", because only digits
                    // and dots after the V are taken.
                    value.ConfigUnitValue.MainSoft = m.Groups["MainSoft"].Value;
                }

                r = new Regex(SubSoftInfoKeyword);
                if (r.IsMatch(bufTxtData) == true)
                {
                    Match m = r.Match(bufTxtData);
                    // The greedy .* before the parenthesis takes the digits in the last
                    // parenthesis on the line, so "SUB SOFT : V1.00 (1.20)" gives "1.20".
                    value.ConfigUnitValue.SubSoft = m.Groups["SubSoft"].Value;
                }

                r = new Regex(Ext1SoftInfoKeyword);
                if (r.IsMatch(bufTxtData) == true)
                {
                    Match m = r.Match(bufTxtData);
                    value.ConfigUnitValue.Ext1Soft = m.Groups["Ext1Soft"].Value;
                }

                r = new Regex(Ext2SoftInfoKeyword);
                if (r.IsMatch(bufTxtData) == true)
                {
                    Match m = r.Match(bufTxtData);
                    value.ConfigUnitValue.Ext2Soft = m.Groups["Ext2Soft"].Value;
                }

                r = new Regex(Ext3SoftInfoKeyword);
                if (r.IsMatch(bufTxtData) == true)
                {
                    Match m = r.Match(bufTxtData);
                    value.ConfigUnitValue.Ext3Soft = m.Groups["Ext3Soft"].Value;
                }

                r = new Regex(Ext4SoftInfoKeyword);
                if (r.IsMatch(bufTxtData) == true)
                {
                    Match m = r.Match(bufTxtData);
                    value.ConfigUnitValue.Ext4Soft = m.Groups["Ext4Soft"].Value;
                }

                r = new Regex(Ext5SoftInfoKeyword);
                if (r.IsMatch(bufTxtData) == true)
                {
                    Match m = r.Match(bufTxtData);
                    value.ConfigUnitValue.Ext5Soft = m.Groups["Ext5Soft"].Value;
                }

                // The two spaces in "MAC  :" stop this pattern from matching the MAC1 to MAC3
                // lines.
                r = new Regex(Mac0InfoKeyword);
                if (r.IsMatch(bufTxtData) == true)
                {
                    Match m = r.Match(bufTxtData);
                    // [^ ]+ stops at the first space, so the address is the text from after the
                    // colon up to the next space.
                    value.ConfigUnitValue.Mac0 = m.Groups["Mac"].Value;
                }

                r = new Regex(Mac1InfoKeyword);
                if (r.IsMatch(bufTxtData) == true)
                {
                    Match m = r.Match(bufTxtData);
                    value.ConfigUnitValue.Mac1 = m.Groups["Mac"].Value;
                }

                r = new Regex(Mac2InfoKeyword);
                if (r.IsMatch(bufTxtData) == true)
                {
                    Match m = r.Match(bufTxtData);
                    value.ConfigUnitValue.Mac2 = m.Groups["Mac"].Value;
                }

                r = new Regex(Mac3InfoKeyword);
                if (r.IsMatch(bufTxtData) == true)
                {
                    Match m = r.Match(bufTxtData);
                    value.ConfigUnitValue.Mac3 = m.Groups["Mac"].Value;
                }

                r = new Regex(ModeInfoKeyword);
                if (r.IsMatch(bufTxtData) == true)
                {
                    Match m = r.Match(bufTxtData);
                    value.ConfigUnitValue.RaidMode = m.Groups["Mode"].Value;
                }

                // Both loops use m_SearchDiskNoMax, so with 9 the list gets 81 entries: units 0 to
                // 8 and disks 1 to 9, in unit-major order. An entry is added whether or not the
                // disk exists, and absent disks have empty fields.
                for (int i = 0; i < m_SearchDiskNoMax; i++)
                {
                    for (int j = 0; j < m_SearchDiskNoMax; j++)
                    {
                        // diskNo is one-based, while unitNo 0 stands for the MAIN header.
                        ConfigDiskValue bufDiskValue = SearchDiskInfo(i, j + 1, bufTxtData);
                        value.ConfigDiskValues.Add(bufDiskValue);
                    }
                }

            }
            catch { }

            // The serial number is read separately, so it is filled even when config.txt could not
            // be parsed.
            TgtFolderPath = folder + @"\" + VersionInfoFile1;
            bufTxtData = string.Empty;

            try
            {
                bufTxtData = File.ReadAllText(TgtFolderPath);

                Regex r = new Regex(SerialNoInfoKeyword);
                if (r.IsMatch(bufTxtData) == true)
                {
                    Match m = r.Match(bufTxtData);
                    // The greedy .+ takes everything up to the last double quote on that line.
                    value.ConfigUnitValue.SerialNo = m.Groups["SerialNo"].Value;
                }
            }
            catch { }

            return value;
        }

        /// <summary>
        /// ディスク型番を探して返します
        /// </summary>
        /// <param name="unitNo"></param>
        /// <param name="diskNo"></param>
        /// <param name="fileBuf"></param>
        /// <returns></returns>
        private ConfigDiskValue SearchDiskInfo(int unitNo, int diskNo, string fileBuf)
        {
            // UnitNo and DiskNo are set before the search, so the entry can be identified even
            // when nothing else is found.
            ConfigDiskValue value = new ConfigDiskValue();
            value.UnitNo = unitNo;
            value.DiskNo = diskNo;
            Regex rDisk = null;

            try
            {
                if (unitNo == 0)
                {
                    // Unit 0, disk 3 searches for MAIN-3, and unit 2, disk 3 searches for EXT2-3.
                    // Singleline lets the DiskInfo capture run from the header to the end of the
                    // file rather than stop at the end of its line.
                    rDisk = new Regex(string.Format(DiskInfoKeyword_Main, diskNo), RegexOptions.Singleline);
                }
                else
                {
                    rDisk = new Regex(string.Format(DiskInfoKeyword_Ext, unitNo, diskNo), RegexOptions.Singleline);
                }

                if (rDisk.IsMatch(fileBuf) == true)
                {
                    Match mDisk = rDisk.Match(fileBuf);
                    string bufDiskInfo = mDisk.Groups["DiskInfo"].Value;

                    // The field patterns run on the captured text without Singleline, so each
                    // takes the first matching line after the header. Their .+ runs to the last
                    // space on that line, and Trim removes surrounding whitespace.
                    Regex r = new Regex(DiskModelInfoKeyword);
                    if (r.IsMatch(bufDiskInfo) == true)
                    {
                        Match m = r.Match(bufDiskInfo);
                        value.Model = m.Groups["Model"].Value.Trim();
                    }

                    r = new Regex(DiskSerialInfoKeyword);
                    if (r.IsMatch(bufDiskInfo) == true)
                    {
                        Match m = r.Match(bufDiskInfo);
                        value.Serial = m.Groups["Serial"].Value.Trim();
                    }

                    r = new Regex(DiskVersionInfoKeyword);
                    if (r.IsMatch(bufDiskInfo) == true)
                    {
                        Match m = r.Match(bufDiskInfo);
                        value.Version = m.Groups["Version"].Value.Trim();
                    }

                    r = new Regex(DiskSizeInfoKeyword);
                    if (r.IsMatch(bufDiskInfo) == true)
                    {
                        Match m = r.Match(bufDiskInfo);
                        value.DiskSize = m.Groups["DiskSize"].Value.Trim();
                    }

                    // The partition text is the 20 characters after the first "|    " that follows
                    // the header, trimmed.
                    int startIndex = bufDiskInfo.IndexOf(DiskPartitionKeyword);
                    if (0 <= startIndex)
                    {
                        // If fewer than 20 characters follow, Substring throws, and the catch
                        // keeps the fields already set and leaves Partition empty.
                        value.Partition = bufDiskInfo.Substring(startIndex + DiskPartitionKeyword.Length, 20).Trim();
                    }
                }
            }
            catch { }

            return value;
        }
    }
}
