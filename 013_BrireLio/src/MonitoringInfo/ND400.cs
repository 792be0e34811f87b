/*
 * Fills the data of a recorder laid out as six HDD groups of nine disks, using its collected log
 * files. Each Analyze override creates an ND400 parser, runs it on the given file or folder, and
 * stores the result in members inherited from Recorder. The SMART and HDD-config steps spread the
 * parsed per-disk lists over the m_HddInfos slots in group order. AnalyzeStatusInfo reads
 * ConfigInfo, so AnalyzeConfigInfo has to run before it.
 */
using System.Collections.Generic;

namespace BrireLio.MonitoringInfo
{
    public class ND400 : Recorder
    {
        public ND400() : base("ND400")
        {
            // HDD数の初期化
            HddNum = new int[] { 9, 9, 9, 9, 9, 9 };
            // HddNum is assigned first because the slot table is built from it: 6 groups × 9 disks
            // gives 54 slots.
            m_HddInfos = new HddInfos(HddNum);
        }

        // ***** smart.txt の解析処理 *****
        public const string SmartTextInfoFile = @"..\..\FtpLogs\mntSetup\smartinfnd400.txt";
        public override int AnalyzeSmartInfo(string file)
        {
            SmartInfo smartInfo = new SmartInfoND400();
            List<List<SmartValue>> smartValues = smartInfo.Analyze(file);   // 全ディスクのSmart情報の取得
            if (smartValues.Count == 0)
            {
                // Only an empty SMART result fails; a partial one still returns 0.
                return -1;

            }

            string filedir = System.IO.Path.GetDirectoryName(file);
            SmartTextInfo info = new SmartTextInfo();
            // The text file is found relative to the SMART file: C:\logs\a\b\smart.txt leads to
            // C:\logs\FtpLogs\mntSetup\smartinfnd400.txt.
            List<List<SmartTextValue>> smartTextValues = info.Analyze(filedir + @"\..\..\FtpLogs\mntSetup\smartinfnd400.txt");   // 全ディスクのSmartText情報の取得

            //HDDの枚数分をセット
            int datacnt = 0;
            // datacnt is a flat position across groups, so slot [2,3] takes parsed entry 9 + 9 + 3
            // = 21.
            for (int nHddType = 0; nHddType < HddNum.Length; nHddType++)
            {
                for (int nHddIndex = 0; nHddIndex < HddNum[nHddType]; nHddIndex++)
                {
                    if (smartValues.Count > datacnt)
                    {
                        // Slots past the end of the SMART list keep their earlier values.
                        m_HddInfos[nHddType, nHddIndex].SmartValues = smartValues[datacnt];
                    }
                    try
                    {
                        // A shorter text list throws on indexing here; the empty catch leaves that
                        // slot's text values as they were.
                        m_HddInfos[nHddType, nHddIndex].SmartTextValues = smartTextValues[datacnt];
                    }
                    catch
                    {

                    }
                    datacnt++;
                }
            }

            return 0;
        }

        public override int AnalyzeHddConfigInfo(string folder)
        {
            HddConfigInfo configInfo = new HddConfigInfoND400();
            var cinfos = configInfo.Analyze(folder);
            UnitConfig = cinfos.ConfigUnitValue;

            int hddIndex = 0;
            for (int nHddType = 0; nHddType < HddNum.Length; nHddType++)
            {
                for (int nHddIndex = 0; nHddIndex < HddNum[nHddType]; nHddIndex++)
                {
                    // Disk numbers are one-based while slots are zero-based, so slot [0,0] asks
                    // for disk 1 of group 0.
                    var disk = cinfos.GetDiskValue(nHddType, nHddIndex + 1);
                    m_HddInfos[nHddType, nHddIndex].HddConfig = disk;

                    hddIndex++;
                }
            }

            return 0;
        }

        public override int AnalyzeRecordingInfo(string folder)
        {
            RecordingInfo recordingInfo = new RecordingInfoND400();
            m_RecordingInfos = recordingInfo.Analyze(folder);
            return 0;
        }

        public override int AnalyzeLicenseInfo(string folder)
        {
            var license = new LicenseInfoND400();
            m_LicenseValue = license.Analyze(folder);
            return 0;
        }

        public override int AnalyzeConfigInfo(string folder)
        {
            ConfigInfo configInfo2 = new ConfigInfoND400();
            ConfigInfo = configInfo2.Analyze(folder);

            return 0;
        }

        public override int AnalyzeStatusInfo(string folder)
        {
            StatusInfo statInfo = new StatusInfo();
            StatusInfo = statInfo.Analyze(folder);

            // 4K解像度はUIDが8
            if (ConfigInfo.OtherConfig.ResoMode.Contains("4k"))
            {
                // String.Contains is case-sensitive, so only a lowercase "4k" in ResoMode replaces
                // the MAXUID value just parsed.
                StatusInfo.GetInfo.UIDMax = "8";
            }

            return 0;
        }
    }
}
