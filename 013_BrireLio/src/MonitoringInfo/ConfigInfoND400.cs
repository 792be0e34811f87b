/*
 * Extends the base settings analysis with a resolution-mode value. Analyze runs the base analysis
 * first, then checks for two marker files under mntSetup and stores the file name of the first one
 * found in OtherConfig.ResoMode.
 */
using System.IO;

namespace BrireLio.MonitoringInfo
{
    /// <summary>
    /// 設定情報解析クラス
    /// </summary>
    class ConfigInfoND400 : ConfigInfo
    {
        /// <summary>
        /// 解像度モード通知用ファイル
        /// </summary>
        private const string ResoModeFile2K = @"..\..\FtpLogs\mntSetup\mode2k";
        private const string ResoModeFile4K = @"..\..\FtpLogs\mntSetup\mode4k";

        /// <summary>
        /// 解析
        /// </summary>
        /// <param name="folder">解析対象フォルダ</param>
        /// <returns></returns>
        public override ConfigValue Analyze(string folder)
        {
            // The base result already holds the camera list, the internet-mode flag and the
            // history; only ResoMode is added here.
            ConfigValue value = base.Analyze(folder);
            AnalyzeOtherConfig(folder, value.OtherConfig);
            
            return value;
        }

        /// <summary>
        /// その他 の解析
        /// </summary>
        /// <param name="folder"></param>
        /// <param name="value"></param>
        private void AnalyzeOtherConfig(string folder, OtherConfigValue value)
        {
            value.ResoMode = GetOtherConfigResoMode(folder);
        }

        /// <summary>
        /// 解像度モードの解析
        /// </summary>
        /// <param name="folder">解析対象フォルダ</param>
        /// <returns></returns>
        private string GetOtherConfigResoMode(string folder)
        {
            // The 2K marker is tested first, so if both files exist the result is "mode2k". If
            // neither exists the value stays "-", which matches the OtherConfigValue default.
            string value = "-";
            string infoFile2K = folder + @"\" + ResoModeFile2K;
            string infoFile4K = folder + @"\" + ResoModeFile4K;

            try
            {
                if (File.Exists(infoFile2K) == true)
                {
                    value = Path.GetFileName(infoFile2K);
                }
                else if (File.Exists(infoFile4K) == true)
                {
                    value = Path.GetFileName(infoFile4K);
                }
            }
            catch { }
            return value;
        }
    }
}
