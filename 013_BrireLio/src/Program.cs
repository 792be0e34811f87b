/*
 * Reads the startup switches into the static BootModeConfig fields, then runs the main window and
 * writes any escaping exception to a log file. An optional "-Admin" must come first. A language
 * switch, "-jp" or "-en", either follows it or stands first, and every argument after the language
 * switch is stored as a log file path.
 */
using System;
using System.Windows.Forms;
using BrireLio.MonitoringInfo.Other;

namespace BrireLio
{
    internal static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                if (args.Length > 0)
                {
                    // Switches are compared case-sensitively; an unrecognised first argument is
                    // ignored along with everything after it.
                    if (args[0] == "-Admin")
                    {
                        // 管理者モードオーン
                        BootModeConfig.IsAdminMode = true;
                        // In admin mode, paths are taken only after a language switch: "-Admin -jp
                        // a.log b.log" stores a.log and b.log, while "-Admin a.log" stores nothing
                        // and leaves the language at 0.
                        if (args.Length > 1)
                        {
                            if (args[1] == "-jp")
                            {
                                // "-jp" maps to 1 and "-en" to 0, which is also the field's
                                // starting value.
                                BootModeConfig.StartLanguage = 1 ;
                                if (args.Length > 2)
                                {
                                    for(int n = 2; n < args.Length; n++)
                                    {
                                        BootModeConfig.LogFilePathList.Add(args[n]);
                                    }
                                }
                            }
                            else if (args[1] == "-en")
                            {
                                BootModeConfig.StartLanguage = 0;
                                if (args.Length > 2)
                                {
                                    for (int n = 2; n < args.Length; n++)
                                    {
                                        BootModeConfig.LogFilePathList.Add(args[n]);
                                    }
                                }
                            }
                        }
                    }
                    else if (args[0] == "-jp")
                    {
                        BootModeConfig.StartLanguage = 1;
                        if (args.Length > 1)
                        {
                            // Without "-Admin", paths start right after the language switch: "-en
                            // a.log" stores a.log.
                            for (int n = 1; n < args.Length; n++)
                            {
                                BootModeConfig.LogFilePathList.Add(args[n]);
                            }
                        }
                    }
                    else if (args[0] == "-en")
                    {
                        BootModeConfig.StartLanguage = 0;
                        if (args.Length > 1)
                        {
                            for (int n = 1; n < args.Length; n++)
                            {
                                BootModeConfig.LogFilePathList.Add(args[n]);
                            }
                        }
                    }
                }

                // The configuration fields are filled before the form is created, so they already
                // hold their final values when it is constructed.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm());
            } 
            catch (Exception e)
            {
                // The log goes to the current working directory and replaces any earlier one; only
                // the message and the stack trace are kept.
                System.IO.File.WriteAllText(@".\BrireLio.log", e.Message + Environment.NewLine + e.StackTrace);
            }
        }
    }
}
