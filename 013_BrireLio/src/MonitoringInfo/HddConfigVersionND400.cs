/*
 * Static firmware version check with the same rules as the HD716 check, except that the main
 * firmware threshold is 3.2. It returns Warn1 if any positive parsed version is below its
 * threshold, and None otherwise.
 */
namespace BrireLio.MonitoringInfo
{
    public class HddConfigVersionND400
    {
        /// <summary>
        /// ファームウェアバージョンの評価
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        static public HddInfos.HddStatus Analyze(ConfigUnitValue value)
        {
            HddInfos.HddStatus ret = HddInfos.HddStatus.None;
            float fVer = 0.0f;

            //　基本ファーム
            float.TryParse(value.MainSoft, out fVer);
            // "3.10" warns, while "3.2" parses to 3.2f, equal to the threshold, and does not.
            if ((0 < fVer) && (fVer < 3.2f)) ret = HddInfos.HddStatus.Warn1;
            //　システムファーム
            float.TryParse(value.SubSoft, out fVer);
            if ((0 < fVer) && (fVer < 1.2f)) ret = HddInfos.HddStatus.Warn1;
            //　ディスクファームEXT1
            float.TryParse(value.Ext1Soft, out fVer);
            if ((0 < fVer) && (fVer < 1.2f)) ret = HddInfos.HddStatus.Warn1;
            //　ディスクファームEXT2
            float.TryParse(value.Ext2Soft, out fVer);
            if ((0 < fVer) && (fVer < 1.2f)) ret = HddInfos.HddStatus.Warn1;
            //　ディスクファームEXT3
            float.TryParse(value.Ext3Soft, out fVer);
            if ((0 < fVer) && (fVer < 1.2f)) ret = HddInfos.HddStatus.Warn1;
            //　ディスクファームEXT4
            float.TryParse(value.Ext4Soft, out fVer);
            if ((0 < fVer) && (fVer < 1.2f)) ret = HddInfos.HddStatus.Warn1;
            //　ディスクファームEXT5
            float.TryParse(value.Ext5Soft, out fVer);
            if ((0 < fVer) && (fVer < 1.2f)) ret = HddInfos.HddStatus.Warn1;

            return ret;
        }

        /// <summary>
        /// The private constructor prevents instances, so only the static Analyze can be called
        /// from outside.
        /// </summary>
        private HddConfigVersionND400()
        {
        }
    }
}
