// Stand-in for the host program's part: after logon it creates each workspace module in a client module DLL, loads it, lists and runs its tasks, and unloads it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Genetec.Sdk;
using Genetec.Sdk.Workspace;
using Module = Genetec.Sdk.Workspace.Modules.Module;
using Genetec.Sdk.Workspace.Tasks;

namespace HostExample
{
    internal static class Program
    {
        /// <summary>
        /// Usage: GenetecHostExample [module DLL] (default WelroRia.dll beside this program).
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            string dll = Path.GetFullPath(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WelroRia.dll"));
            var engine = new Engine();
            engine.LoginManager.IsConnected = true;
            var workspace = new Workspace(engine);

            var modules = new List<Module>();
            try
            {
                foreach (Type type in Assembly.LoadFrom(dll).GetExportedTypes())
                {
                    if (typeof(Module).IsAssignableFrom(type) && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null)
                    {
                        var module = (Module)Activator.CreateInstance(type);
                        module.Initialize(workspace);
                        module.Load();
                        modules.Add(module);
                        Console.WriteLine("Loaded module " + type.FullName);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Module load failed: " + (ex.InnerException ?? ex).Message);
                return 1;
            }

            foreach (Task task in workspace.Tasks.ToList())
            {
                bool canExecute = task.CanExecute();
                Console.WriteLine("  task \"" + task.Name + "\" (" + task.Description + ") can execute: " + canExecute);
                if (canExecute)
                {
                    task.Execute();
                    Console.WriteLine("    executed");
                }
            }
            foreach (Module module in modules)
            {
                module.Unload();
            }
            Console.WriteLine("Unloaded; tasks left: " + workspace.Tasks.Count());
            return 0;
        }
    }
}
