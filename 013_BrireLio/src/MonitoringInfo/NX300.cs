/*
 * Fills the data of a recorder laid out as one group of four disks followed by two groups of nine,
 * using its collected log files. Each Analyze override runs a parser on the given file or folder
 * and stores the result in members inherited from Recorder. The SMART and HDD-config steps spread
 * per-disk lists over the m_HddInfos slots in group order.
 */
using System.Collections.Generic;

namespace BrireLio.MonitoringInfo
{
    public class NX300 : Recorder
    {
        public NX300() : base("NX300")
        {
            // HDD数の初期化
            HddNum = new int[] { 4, 9, 9 };
            // The slot table is built from HddNum, so it is assigned first: 4 + 9 + 9 gives 22
            // slots.
            m_HddInfos = new HddInfos(HddNum);
        }

        // ***** smart.txt の解析処理 *****
        public const string SmartTextInfoFile = @"..\..\FtpLogs\mntSetup\smartinf.txt";
        public override int AnalyzeSmartInfo(string file)
        {
            SmartInfo smartInfo = new SmartInfoNX300();
            List<List<SmartValue>> smartValues = smartInfo.Analyze(file);   // 全ディスクのSmart情報の取得
            if (smartValues.Count == 0)
            {
                // -1 comes only from an empty SMART result; a partial one still returns 0.
                return -1;

            }

            string filedir = System.IO.Path.GetDirectoryName(file);
            SmartTextInfo info = new SmartTextInfo();
            // The text file path is relative to the SMART file: C:\logs\a\b\smart.txt leads to
            // C:\logs\FtpLogs\mntSetup\smartinf.txt.
            List<List<SmartTextValue>> smartTextValues = info.Analyze(filedir + @"\..\..\FtpLogs\mntSetup\smartinf.txt");   // 全ディスクのSmartText情報の取得

            //HDDの枚数分をセット
            int datacnt = 0;
            // datacnt is a flat index across groups: slot [1,3] takes entry 4 + 3 = 7, slot [2,0]
            // takes entry 4 + 9 = 13.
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
                        // A shorter text list throws on indexing; the catch skips that slot and
                        // the loop continues.
                        m_HddInfos[nHddType, nHddIndex].SmartTextValues = smartTextValues[datacnt];
                    }catch
                    {

                    }
                    datacnt++;
                }
            }

            return 0;
        }

        public override int AnalyzeHddConfigInfo(string folder)
        {
            HddConfigInfo configInfo = new HddConfigInfoNX300();
            var cinfos = configInfo.Analyze(folder);
            UnitConfig = cinfos.ConfigUnitValue;

            int hddIndex = 0;
            for (int nHddType = 0; nHddType < HddNum.Length; nHddType++)
            {
                for (int nHddIndex = 0; nHddIndex < HddNum[nHddType]; nHddIndex++)
                {
                    // Disk numbers are one-based: slot [0,3] requests disk 4 of group 0.
                    var disk = cinfos.GetDiskValue(nHddType, nHddIndex + 1);
                    m_HddInfos[nHddType, nHddIndex].HddConfig = disk;

                    hddIndex++;
                }
            }

            return 0;
        }

        public override int AnalyzeRecordingInfo(string folder)
        {
            RecordingInfo recordingInfo = new RecordingInfoNX300();
            m_RecordingInfos = recordingInfo.Analyze(folder);
            return 0;
        }

        public override int AnalyzeLicenseInfo(string folder)
        {
            var license = new LicenseInfoNX300();
            m_LicenseValue = license.Analyze(folder);
            return 0;
        }

        public override int AnalyzeConfigInfo(string folder)
        {
            // Uses the shared ConfigInfo parser rather than a model-specific one.
            ConfigInfo configInfo2 = new ConfigInfo();
            ConfigInfo = configInfo2.Analyze(folder);

            return 0;
        }

        public override int AnalyzeStatusInfo(string folder)
        {
            StatusInfo statInfo = new StatusInfo();
            StatusInfo = statInfo.Analyze(folder);

            return 0;
        }
    }
}
