/*
 * Recorder model HD716 with four disk groups holding 4, 9, 9 and 9 disks, 31 in all. Each Analyze
 * override runs a parser on the given file or folder and stores its result in the base Recorder
 * fields. The SMART and disk-config passes walk the groups in order with one flat index, so group
 * 1 disk 0 takes entry 4 and group 3 disk 8 takes entry 30.
 */
using System.IO;

namespace BrireLio.MonitoringInfo
{
    public class HD716 : Recorder
    {
        public const string SmartTextInfoFile = @"..\..\FtpLogs\mntSetup\smartinf.txt";

        public HD716()
            : base("HD716")
        {
            // HddNum has to be set before HddInfos is built from it.
            HddNum = new int[] { 4, 9, 9, 9 };
            m_HddInfos = new HddInfos(HddNum);
        }

        public override int AnalyzeSmartInfo(string file)
        {
            SmartInfoHD716 smartInfo = new SmartInfoHD716();
            var analyzedSmart = smartInfo.Analyze(file);
            // With no SMART entries nothing is assigned and -1 is returned; every other path
            // returns 0.
            if (0 == analyzedSmart.Count)
            {
                return -1;
            }

            string dir = Path.GetDirectoryName(file);
            SmartTextInfo smartTextInfo = new SmartTextInfo();
            // The text file is located relative to the SMART file's own directory.
            var analyzedText = smartTextInfo.Analyze(dir + @"\" + SmartTextInfoFile);

            int index = 0;
            for (int i = 0; i < HddNum.Length; i++)
            {
                for (int h = 0; h < HddNum[i]; h++)
                {
                    // Disks past the end of the SMART list keep their previous values. A short
                    // text list throws inside the try, which leaves that disk's text unset.
                    if (analyzedSmart.Count > index)
                    {
                        m_HddInfos[i, h].SmartValues = analyzedSmart[index];
                    }
                    try
                    {
                        m_HddInfos[i, h].SmartTextValues = analyzedText[index];
                    }
                    catch
                    {
                    }

                    index++;
                }
            }

            return 0;
        }

        public override int AnalyzeHddConfigInfo(string folder)
        {
            HddConfigInfoHD716 configInfo = new HddConfigInfoHD716();
            HddConfigTotalValue itemValue = configInfo.Analyze(folder);
            UnitConfig = itemValue.ConfigUnitValue;

            int index = 0;
            for (int i = 0; i < HddNum.Length; i++)
            {
                for (int h = 0; h < HddNum[i]; h++)
                {
                    // GetDiskValue takes disk numbers that start at 1 within each group.
                    ConfigDiskValue diskValue = itemValue.GetDiskValue(i, h + 1);
                    m_HddInfos[i, h].HddConfig = diskValue;
                    index++;
                }
            }

            return 0;
        }

        public override int AnalyzeRecordingInfo(string folder)
        {
            RecordingInfoHD716 recordingInfo = new RecordingInfoHD716();
            m_RecordingInfos = recordingInfo.Analyze(folder);
            return 0;
        }

        public override int AnalyzeConfigInfo(string folder)
        {
            ConfigInfo configInfo = new ConfigInfo();
            ConfigInfo = configInfo.Analyze(folder);
            return 0;
        }

        public override int AnalyzeStatusInfo(string folder)
        {
            StatusInfo statusInfo = new StatusInfo();
            StatusInfo = statusInfo.Analyze(folder);
            return 0;
        }
    }
}
