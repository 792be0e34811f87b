// Stand-in for the host program's part: logs in, reads plugin.def in a plug-in folder, creates the plug-in's PluginDefinition, calls Init and shows its tree nodes, pages and tabs.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using VideoOS.Platform;
using VideoOS.Platform.Login;

namespace HostExample
{
    internal static class Program
    {
        /// <summary>
        /// Usage: VideoOSHostExample [Administration|SmartClient] [plug-in folder] [--show]
        /// (default Administration, the folder of this program). --show opens the overview page in
        /// a window, where its button starts the tool.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            string[] plain = args.Where(a => !a.StartsWith("--")).ToArray();
            var environment = (EnvironmentType)Enum.Parse(typeof(EnvironmentType), plain.Length > 0 ? plain[0] : "Administration");
            string folder = plain.Length > 1 ? plain[1] : AppDomain.CurrentDomain.BaseDirectory;

            // The host's login to the management server on this machine.
            var site = new FQID { ServerId = new ServerId { ServerScheme = "http", Serverport = 80 } };
            EnvironmentManager.Instance.EnvironmentType = environment;
            EnvironmentManager.Instance.MasterSite = site;
            EnvironmentManager.Instance.CurrentSite = site;
            LoginSettingsCache.AddLoginSettings(site, new LoginSettings { Name = "127.0.0.1", IsBasicUser = true, UserName = "admin" });

            XElement def = XElement.Load(Path.Combine(folder, "plugin.def"));
            string[] loadIn = ((string)def.Element("load")?.Attribute("env") ?? "").Split(',').Select(e => e.Trim()).ToArray();
            if (!loadIn.Contains(environment.ToString()))
            {
                Console.WriteLine("plugin.def does not load in " + environment);
                return 1;
            }
            foreach (XElement file in def.Elements("file"))
            {
                Assembly assembly = Assembly.LoadFrom(Path.Combine(folder, (string)file.Attribute("name")));
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    // Types that need a missing library (WPF under Mono) are left out.
                    types = ex.Types.Where(t => t != null).ToArray();
                }
                foreach (Type type in types.Where(t => t.IsPublic && typeof(PluginDefinition).IsAssignableFrom(t) && !t.IsAbstract))
                {
                    var plugin = (PluginDefinition)Activator.CreateInstance(type);
                    try
                    {
                        plugin.Init();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("Plug-in " + type.FullName + " failed to start: " + ex.Message);
                        return 1;
                    }
                    Show(plugin, args.Contains("--show"));
                    plugin.Close();
                }
            }
            return 0;
        }

        private static void Show(PluginDefinition plugin, bool window)
        {
            Console.WriteLine(plugin.Name.Trim() + " " + plugin.VersionString + " by " + plugin.Manufacturer + " (under \"" + plugin.SharedNodeName + "\")");
            PrintTexts(plugin.GenerateUserControl(), "  plug-in page: ");
            foreach (ItemNode node in plugin.ItemNodes)
            {
                Console.WriteLine("  tree node \"" + node.Name + "\", items: " + node.ItemManager.GetItems().Count);
                UserControl page = node.ItemManager.GenerateOverviewUserControl();
                PrintTexts(page, "    overview page: ");
                if (window)
                {
                    var form = new Form { Text = node.Name, Width = 640, Height = 480 };
                    page.Dock = DockStyle.Fill;
                    form.Controls.Add(page);
                    Application.Run(form);
                }
            }
            foreach (var panel in plugin.SettingsPanelPlugins)
            {
                Console.WriteLine("  settings tab \"" + panel.Title + "\": " + panel.GenerateUserControl().GetType().Name);
            }
        }

        private static void PrintTexts(Control control, string prefix)
        {
            foreach (Control child in control.Controls)
            {
                if (!string.IsNullOrEmpty(child.Text))
                {
                    Console.WriteLine(prefix + child.GetType().Name + " \"" + child.Text + "\"");
                }
                PrintTexts(child, prefix);
            }
        }
    }
}
