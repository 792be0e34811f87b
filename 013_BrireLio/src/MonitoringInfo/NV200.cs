/*
 * Recorder model NV200 with a single disk group of two disks. Each Analyze override runs a
 * model-specific parser on the given file or folder and stores the result in the base Recorder
 * fields. It adds license parsing, which the base class leaves as a no-op, and reads disk
 * configuration with the HddConfigInfoNV300 parser. The SMART and config passes walk the two disks
 * with one flat index: disk 0 takes entry 0 and disk 1 takes entry 1.
 */
using System.IO;

namespace BrireLio.MonitoringInfo
{
    public class NV200 : Recorder
    {
        public const string SmartTextInfoFile = @"..\..\FtpLogs\mntSetup\smartinf.txt";

        public NV200()
            : base("NV200")
        {
            // HddNum has to be set before HddInfos is built from it.
            HddNum = new int[] { 2 };
            m_HddInfos = new HddInfos(HddNum);
        }

        public override int AnalyzeSmartInfo(string file)
        {
            SmartInfoNV200 smartInfo = new SmartInfoNV200();
            var analyzedSmart = smartInfo.Analyze(file);
            // Returns -1 when no SMART entries were parsed, leaving every disk untouched; all
            // other paths return 0.
            if (0 == analyzedSmart.Count)
            {
                return -1;
            }

            string dir = Path.GetDirectoryName(file);
            SmartTextInfo smartTextInfo = new SmartTextInfo();
            // The text file path is taken relative to the SMART file's directory.
            var analyzedText = smartTextInfo.Analyze(dir + @"\" + SmartTextInfoFile);

            int index = 0;
            for (int i = 0; i < HddNum.Length; i++)
            {
                for (int h = 0; h < HddNum[i]; h++)
                {
                    // With only one SMART entry, the second disk keeps its previous values. A
                    // short text list throws inside the try and leaves that disk's text unset.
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
            HddConfigInfoNV300 configInfo = new HddConfigInfoNV300();
            HddConfigTotalValue itemValue = configInfo.Analyze(folder);
            UnitConfig = itemValue.ConfigUnitValue;

            int index = 0;
            for (int i = 0; i < HddNum.Length; i++)
            {
                for (int h = 0; h < HddNum[i]; h++)
                {
                    // GetDiskValue takes disk numbers that start at 1 within the group.
                    ConfigDiskValue diskValue = itemValue.GetDiskValue(i, h + 1);
                    m_HddInfos[i, h].HddConfig = diskValue;
                    index++;
                }
            }

            return 0;
        }

        public override int AnalyzeRecordingInfo(string folder)
        {
            RecordingInfoNV200 recordingInfo = new RecordingInfoNV200();
            m_RecordingInfos = recordingInfo.Analyze(folder);
            return 0;
        }

        public override int AnalyzeLicenseInfo(string folder)
        {
            LicenseInfoNV200 LicenseInfo = new LicenseInfoNV200();
            m_LicenseValue = LicenseInfo.Analyze(folder);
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
