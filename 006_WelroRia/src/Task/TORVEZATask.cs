/*
 * Adds a workspace task that launches an external executable whose path is read from a
 * machine-wide registry value, and shows a warning when that path is empty or names no existing
 * file. A Windows Forms timer and a flag together throttle repeated launches. The task can run
 * only while the SDK login manager reports a connection.
 */
using Genetec.Sdk;
using Genetec.Sdk.Workspace.Tasks;
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Windows.Media.Imaging;

namespace WelroRia.Task
{
    public class TORVEZATask : Genetec.Sdk.Workspace.Tasks.Task
    {
        public const string PRIVILEGE = "{d16793d8-ba40-4fcb-bf3a-8284d3137b2f}";

        private const string InstallationRegistryKey = @"SOFTWARE\garsaVik\iCT\Genetec\";
        private const string InstallationRegistryKeyX32Bit = @"SOFTWARE\Wow6432Node\garsaVik\";

        private readonly IEngine m_sdk;

        /// <summary>
        /// True from a successful launch until the next timer tick; while it is true, Execute
        /// silently does nothing.
        /// </summary>
        private bool isWaiting;
        private System.Windows.Forms.Timer timer;

        public TORVEZATask(IEngine sdk)
        {
            timer = new System.Windows.Forms.Timer();
            m_sdk = sdk;
            BitmapImage thumbnail = new BitmapImage(new Uri("pack://application:,,,/WelroRia;Component/Resources/icon.png", UriKind.RelativeOrAbsolute));
            var icon = thumbnail;
            Thumbnail = thumbnail;
            Icon = icon;
            Name = "garsaVik Settings";
            Description = "Advanced settings utility for garsaVik cameras.";
            CategoryId = WelroRia.CustomCategoryId;

            // Enabling the timer here starts it at construction, but its first tick only clears a
            // flag that is already false and stops it, so the first Execute is never throttled.
            timer.Enabled = true;
            timer.Interval = 2000;
            timer.Tick += Timer_Tick;
        }

        private void Timer_Tick(object sender,EventArgs e)
        {
            isWaiting = false;
            timer.Stop();
        }

        public override bool CanExecute()
        {
            return HasPrivilege();
        }

        public override void Execute()
        {
            HideHomePageAfterExecution = false;
            string installationPath = ReadRegistry();
            // An empty registry result and a stored path that no longer exists on disk both fall
            // through to the same warning.
            if (!string.IsNullOrEmpty(installationPath) && File.Exists(installationPath))
            {
                if (!isWaiting)
                {
                    // Only the tick clears this, so the tool starts at most once per 2000 ms:
                    // clicks at 0 s and 1 s start it once, and a click at 2.5 s starts it again.
                    // Set after the start, so a tool that fails to start does not block the next click.
                    Process.Start(installationPath);
                    isWaiting = true;
                    timer.Start();
                }
            }
            else
            {
                MessageBox.Show("Please install the garsaVik Configuration Tool for Genetec.", "Application start error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Connection state is the only condition checked, so CanExecute turns false whenever the
        /// login manager is disconnected.
        /// </summary>
        private bool HasPrivilege()
        {
            if (m_sdk.LoginManager.IsConnected)
            {
                return true;
            }
            return false;
        }

        private string ReadRegistry()
        {
            // Starting from an empty string and appending means a missing key or missing value
            // yields an empty string instead of null, and a non-string value is appended as its
            // text form.
            var path = "";
            using (var key = Registry.LocalMachine.OpenSubKey(InstallationRegistryKey))
            {
                if (key != null)
                {
                    path += key.GetValue("valraTraPath");
                }
            }

            return path;
        }
    }
}
