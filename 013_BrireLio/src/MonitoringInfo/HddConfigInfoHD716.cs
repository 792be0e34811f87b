/*
 * Rates the firmware versions held in a ConfigUnitValue. Each version string is parsed as a float,
 * and any value that is positive but below its threshold sets the result to Warn1; otherwise the
 * result stays None.
 */
namespace BrireLio.MonitoringInfo
{
    class HddConfigInfoHD716 : HddConfigInfo
    {
        /// <summary>
        /// ファームウェアバージョンの評価
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        static public HddInfos.HddStatus Analyze(ConfigUnitValue value)
        {
            HddInfos.HddStatus ret = HddInfos.HddStatus.None;
            // TryParse leaves 0 on failure, so the "-" default or an unparseable string fails the
            // 0 < fVer test and is ignored.
            float fVer = 0.0f;

            //　基本ファーム
            float.TryParse(value.MainSoft, out fVer);
            // Main firmware warns below 2.3 and the others below 1.2. For example, "2.25" warns,
            // while "1.2" parses to exactly 1.2f and does not.
            if ((0 < fVer) && (fVer < 2.3f)) ret = HddInfos.HddStatus.Warn1;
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

            // Later checks can only set Warn1 again and never clear it, so one low version is
            // enough for a warning.
            return ret;
        }
    }
}
