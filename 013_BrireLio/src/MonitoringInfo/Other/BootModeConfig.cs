/*
 * Holds process-wide startup settings as static fields, which Program.Main fills from the command
 * line before the main window opens; the instance constructor adds nothing.
 */
using System.Collections.Generic;

namespace BrireLio.MonitoringInfo.Other
{
    internal class BootModeConfig
    {
        public BootModeConfig() { }

        /// <summary>
        /// 管理者モードで起動するか
        /// </summary>
        public static bool IsAdminMode = false;

        /// <summary>
        /// ログファイルパス
        /// </summary>
        public static List<string> LogFilePathList = new List<string>();
         
        /// <summary>
        /// 起動時の言語設定
        /// </summary>
        public static int StartLanguage = 0;
    }
}
