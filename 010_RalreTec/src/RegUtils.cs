/*
 * Finds the configuration tool's install folder from a value under HKLM and builds two paths from
 * it: the XML config file in its Data subfolder and the executable. The registry reader returns an
 * empty string when the value is missing or is not a string, and it normalizes path separators.
 * Both path methods then fall back to the default folder by the same rule.
 */
using System;
using System.IO;

namespace RalreTec
{
    public class RegUtils
    {
        private const string InstallationRegistryKeyPath = @"SOFTWARE\garsaVik\iCT\Milestone\";
        private const string InstallationRegistryKeyName = "valraTraPath";
        private const string DefaultInstallFile = @"C:\Program Files (x86)\garsaVik\iCTforMilestone";

        private const string iCTforMilestoneExePath = "Plugin.exe";
        private static string ConfigforMilestonePath = "ConfigforPlugin.xml";

        public static string GetXmlConfigforMilestoneFile()
        {
            string iCTforMilestoneDir = ReadiCTforMilestonePathfromRegistry();
            // The default folder is used when the registry gives nothing, or when the registered
            // folder is missing but the default exists. If both are missing, the registered folder
            // is kept. The result looks like <dir>\Data\ConfigforPlugin.xml and is returned
            // whether or not the file exists.
            if (string.IsNullOrEmpty(iCTforMilestoneDir) || (!Directory.Exists(iCTforMilestoneDir) && Directory.Exists(DefaultInstallFile)))
            {
                iCTforMilestoneDir = DefaultInstallFile;
            }
            return Path.Combine(iCTforMilestoneDir, "Data", ConfigforMilestonePath);
        }
        public static string GetiCTforMilestoneExeFile()
        {
            string iCTforMilestoneDir = ReadiCTforMilestonePathfromRegistry();
            if (string.IsNullOrEmpty(iCTforMilestoneDir) || (!Directory.Exists(iCTforMilestoneDir) && Directory.Exists(DefaultInstallFile)))
            {
                iCTforMilestoneDir = DefaultInstallFile;
            }
            // E.g. <dir>\Plugin.exe; null when the file is missing, so the caller shows the install message.
            string exeFile = Path.Combine(iCTforMilestoneDir, iCTforMilestoneExePath);
            return File.Exists(exeFile) ? exeFile : null;
        }

        private static string ReadiCTforMilestonePathfromRegistry()
        {
            string iCTforMilestonePath = InstallationRegistryKeyPath;
            string iCTforMilestoneKey = InstallationRegistryKeyName;

            string iCTforMilestoneDir = RegistryHelpers.GetRegistryValue(iCTforMilestonePath, iCTforMilestoneKey) as string;
            if (iCTforMilestoneDir == null)
                return "";
            // On Windows the separator is '\', so only the first replacement runs, turning each
            // '/' into '\'.
            if (Path.DirectorySeparatorChar != '/')
                iCTforMilestoneDir = iCTforMilestoneDir.Replace('/', Path.DirectorySeparatorChar);

            if (Path.DirectorySeparatorChar != '\\')
                iCTforMilestoneDir = iCTforMilestoneDir.Replace('\\', Path.DirectorySeparatorChar);

            return iCTforMilestoneDir;
        }
    }
}
