/*
 * Runs the startup check and, if it passes, hands control to MainController.Run. The application
 * is shut down when Run returns or throws. IsUsingData looks beside the running assembly for a
 * fixed set of libraries, the IctConsole executable and its config. Any exception from the check
 * or from Run is shown in the exception window before shutdown.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using System.Windows;
using System.IO.MemoryMappedFiles;
using System.Diagnostics.Eventing.Reader;

using Lorvolin.Bus.AdminConsole.AcWpfControl;

namespace Lorvolin.Bus.AdminConsole.Login
{
    /// <summary>
    /// App.xaml の相互作用ロジック
    /// </summary>
    public partial class App : Application
    {
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            

            try
            {
                //初期起動チェック → 異常あれば強制終了
                List<string> nonFileList = new List<string>();
                // Run is called only when every listed file is present; otherwise control goes
                // straight to the finally block.
                if (IsUsingData(ref nonFileList))
                {
                    MainController mainCnt = new MainController();
                    mainCnt.Run();
                    
                }
            }
            catch (Exception exception)
            {
                AcWpfUtility.OpenExceptionWindowView(exception);
            }
            finally
            {
                // Runs on every path, so the process ends once Run returns, whether or not a login
                // happened.
                Application.Current.Shutdown();
            }
        }

        public bool IsUsingData(ref List<string> nonFileList)
        {
            bool flg = true;
            List<string> fileList = new List<string>
            {
                "AcCommon.dll",
                "AcDocument.dll",
                "AcFileIO.dll",
                "AcForms.dll",
                "AcProtocol.dll",
                "AcRecCamCtrl.dll",
                "AcSettingCtrl.dll",
                "ControlzEx.dll",
                "DBAccess.dll",
                "Dragablz.dll",
                "IctConsole.exe",
                "IctConsole.exe.config",
                "ReportGenerator.dll",
                "System.Data.SQLite.dll",
                "System.Windows.Interactivity.dll"
            };
            foreach (string file in fileList)
            {
                if (!File.Exists(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), file)))
                {
                    // The caller's list is appended to and never cleared; with two files absent
                    // both are added, yet only one message box appears.
                    nonFileList.Add(file);
                    flg = false;
                }
            }
            string message = "Startup failed. \nReinstall the tool";
            if (!flg)
            {
                MessageBox.Show(message, "BootError");
            }


            return flg;
        }
    }
}
