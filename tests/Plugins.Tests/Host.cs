using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Plugins.Tests
{
    /// <summary>
    /// Removes the tests' temporary folders when the last test class is done.
    /// </summary>
    [CollectionDefinition("Host")]
    public class HostCollection : ICollectionFixture<HostCollection>, IDisposable
    {
        public void Dispose()
        {
            Host.DeleteAll();
        }
    }

    /// <summary>
    /// What the tests need from the machine: the registry value, a harmless tool that logs its
    /// arguments, and a message box that is answered.
    /// </summary>
    internal static class Host
    {
        private static readonly string Root = Path.Combine(Path.GetTempPath(), "plugins-tests-" + Guid.NewGuid().ToString("N"));

        static Host()
        {
            // Mono keeps HKLM as files under MONO_REGISTRY_PATH (default /etc/mono/registry, root
            // only); it is read once, at the first registry access.
            if (Type.GetType("Mono.Runtime") != null && Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH") == null)
            {
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", NewDir());
            }
        }

        public static void DeleteAll()
        {
            if (Directory.Exists(Root))
            {
                Directory.Delete(Root, true);
            }
        }

        public static string NewDir()
        {
            string dir = Path.Combine(Root, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static void SetToolPath(string keyPath, string value)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(keyPath))
            {
                key.SetValue("valraTraPath", value);
            }
        }

        /// <summary>
        /// A shell script that appends one line per start, its arguments one per line after it.
        /// </summary>
        public static string MakeTool(string path)
        {
            string log = path + ".log";
            File.WriteAllText(path, "#!/bin/sh\n{ echo started; for a in \"$@\"; do echo \"$a\"; done; } >> '" + log + "'\n");
            Process.Start("chmod", "+x '" + path + "'").WaitForExit();
            return log;
        }

        /// <summary>
        /// Waits for the tool's log, then a little more so that a second start would show too.
        /// </summary>
        public static string[] ReadLog(string log)
        {
            for (int i = 0; i < 100 && !File.Exists(log); i++)
            {
                Thread.Sleep(100);
            }
            Thread.Sleep(1000);
            return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
        }

        /// <summary>
        /// Runs the action and closes the first window it opens; returns that window's caption, or
        /// null when none opened.
        /// </summary>
        public static string AnswerDialog(Action action)
        {
            string caption = null;
            var before = new ArrayList(Application.OpenForms);
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (before.Contains(form))
                            continue;
                        caption = form.Text;
                        timer.Stop();
                        form.Close();
                        return;
                    }
                };
                timer.Start();
                action();
            }
            return caption;
        }
    }
}
