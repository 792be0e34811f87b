// Stand-in for the host SDK's workspace and module base class: the host creates a module, hands it the workspace and calls Load/Unload.
using Genetec.Sdk.Workspace.Tasks;

namespace Genetec.Sdk.Workspace
{
    public class Workspace
    {
        public Workspace(IEngine sdk)
        {
            Sdk = sdk;
        }

        public IEngine Sdk { get; }

        public TaskList Tasks { get; } = new TaskList();
    }
}

namespace Genetec.Sdk.Workspace.Modules
{
    public abstract class Module
    {
        public Workspace Workspace { get; private set; }

        /// <summary>
        /// Called by the host before Load.
        /// </summary>
        public void Initialize(Workspace workspace)
        {
            Workspace = workspace;
        }

        public abstract void Load();

        public abstract void Unload();
    }
}
