using System;
using System.IO;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// State shared by every part of the admin console: the log, the wording, the language, the
    /// standard font and the data folders. The host (e.g. App) fills it at start-up.
    /// </summary>
    public static class SharedInstance
    {
        /// <summary>Application log.</summary>
        public static AppLogCtrl AppLog { get; set; }

        /// <summary>UI wording, looked up by word id.</summary>
        public static WordingCtrl Wording { get; set; }

        /// <summary>Display language.</summary>
        public static WordingCtrl.LanguageType Language { get; set; } = WordingCtrl.LanguageType.ENGLISH;

        /// <summary>Destination country of this installation.</summary>
        public static CountryDestinationTypes CountryDestinationType { get; set; } = CountryDestinationTypes.TypeOther;

        /// <summary>Standard font face.</summary>
        public static string StdFontFaceName { get; set; } = "Meiryo UI";

        public static double FontSize12px { get; set; } = 12;
        public static double FontSize13px { get; set; } = 13;
        public static double FontSize14px { get; set; } = 14;
        public static double FontSize16px { get; set; } = 16;
        public static double FontSize18px { get; set; } = 18;
        public static double FontSize20px { get; set; } = 20;

        /// <summary>
        /// Folder of the shipped data (word files, AdminConsoleConfig.xml, Manual): the "Data"
        /// folder beside the executable.
        /// </summary>
        public static string DataPath { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");

        /// <summary>Folder of the per-user data files (settings written at run time).</summary>
        public static string AppDataPath { get; set; } = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "AdminConsole");
    }
}
