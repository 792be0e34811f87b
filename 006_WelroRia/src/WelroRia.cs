/*
 * Registers a custom task category and its launcher task with the workspace when the module loads,
 * and removes them again on unload. Both are kept in one list so Unload unregisters exactly what
 * Load registered. Clearing the list afterwards lets a later Load start from an empty list.
 */
using Genetec.Sdk.Workspace.Tasks;
using WelroRia.Task;
using System;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
namespace WelroRia
{
    public class WelroRia : Genetec.Sdk.Workspace.Modules.Module
    {
        public static readonly Guid CustomCategoryId = new Guid("{ca3a6edd-196c-44e7-bfa8-77c87ad55aed}");
        public static readonly Guid CustomDashboardWidgetCategoryId = new Guid("{a3fabd1b-6cb8-4fcc-b1a5-0926e88bc931}");
        private static readonly BitmapImage CustomCategoryIcon;

        private readonly List<Genetec.Sdk.Workspace.Tasks.Task> m_tasks = new List<Genetec.Sdk.Workspace.Tasks.Task>();

        /// <summary>
        /// Loads the category icon once per process; every instance of the module shares it.
        /// </summary>
        static WelroRia()
        {
            CustomCategoryIcon = new BitmapImage(new Uri("pack://application:,,,/WelroRia;Component/Resources/Category.png", UriKind.RelativeOrAbsolute));
        }

        public override void Load()
        {
            RegisterTaskExtensions();
        }

        public override void Unload()
        {
            UnregisterTaskExtensions();
        }

        private void RegisterTaskExtensions()
        {
            // The launcher task sets its CategoryId to this same Guid, which ties it to this
            // group.
            TaskGroup taskGroup = new TaskGroup(CustomCategoryId, Guid.Empty, "garsaVik Configuration Tool for Genetec", CustomCategoryIcon, 1500);
            taskGroup.Initialize(Workspace);
            m_tasks.Add(taskGroup);
            Genetec.Sdk.Workspace.Tasks.Task customTask = new TORVEZATask(Workspace.Sdk);
            // Each task is initialized with the workspace before the loop below registers it.
            customTask.Initialize(Workspace);
            m_tasks.Add(customTask);

            foreach (Genetec.Sdk.Workspace.Tasks.Task task in m_tasks)
            {
                Workspace.Tasks.Register(task);
            }
        }

        private void UnregisterTaskExtensions()
        {
            foreach (Genetec.Sdk.Workspace.Tasks.Task task in m_tasks)
            {
                Workspace.Tasks.Unregister(task);
            }
            // Without this, a second Load would register the old tasks again alongside new ones.
            m_tasks.Clear();
        }
    }
}
