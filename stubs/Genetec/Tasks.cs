// Stand-in for the host SDK's workspace tasks: a task the user can run from the host's home page, task groups, and the list the host shows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Media;

namespace Genetec.Sdk.Workspace.Tasks
{
    public class Task
    {
        public Workspace Workspace { get; private set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public Guid CategoryId { get; set; }
        // Kept as object so that the task type loads where WPF is absent (Mono).
        private object _icon;
        private object _thumbnail;

        public ImageSource Icon { get { return (ImageSource)_icon; } set { _icon = value; } }
        public ImageSource Thumbnail { get { return (ImageSource)_thumbnail; } set { _thumbnail = value; } }
        public bool HideHomePageAfterExecution { get; set; } = true;

        public void Initialize(Workspace workspace)
        {
            Workspace = workspace;
        }

        public virtual bool CanExecute()
        {
            return true;
        }

        public virtual void Execute()
        {
        }
    }

    /// <summary>
    /// A category on the home page; tasks whose CategoryId equals Id are shown under it.
    /// </summary>
    public class TaskGroup : Task
    {
        public TaskGroup(Guid id, Guid parentId, string name, ImageSource icon, int priority)
        {
            Id = id;
            ParentId = parentId;
            Name = name;
            Icon = icon;
            Priority = priority;
        }

        public Guid Id { get; }
        public Guid ParentId { get; }
        public int Priority { get; }

        public override bool CanExecute()
        {
            return false;
        }
    }

    /// <summary>
    /// The tasks the host offers; a task registered twice is listed once.
    /// </summary>
    public class TaskList : IEnumerable<Task>
    {
        private readonly List<Task> _tasks = new List<Task>();

        public void Register(Task task)
        {
            if (!_tasks.Contains(task))
            {
                _tasks.Add(task);
            }
        }

        public void Unregister(Task task)
        {
            _tasks.Remove(task);
        }

        public IEnumerator<Task> GetEnumerator()
        {
            return _tasks.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
