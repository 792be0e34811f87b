// Stand-in for the host SDK's plug-in entry class: the host creates the one subclass in a plug-in DLL, calls Init and reads these members.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using VideoOS.Platform.Client;

namespace VideoOS.Platform
{
    public abstract class PluginDefinition
    {
        public abstract void Init();
        public abstract void Close();
        public abstract Guid Id { get; }
        public abstract Guid SharedNodeId { get; }
        public abstract string Name { get; }
        public abstract string SharedNodeName { get; }
        public abstract string Manufacturer { get; }
        public abstract string VersionString { get; }
        public abstract Image Icon { get; }
        public abstract List<ItemNode> ItemNodes { get; }
        public abstract System.Windows.Forms.UserControl GenerateUserControl();
        public abstract Collection<License.LicenseInformation> PluginLicenseRequest { get; }
        public abstract Collection<SettingsPanelPlugin> SettingsPanelPlugins { get; }
        public abstract bool IncludeInExport { get; }
    }
}

namespace VideoOS.Platform.License
{
    /// <summary>
    /// One licence a plug-in asks the host for.
    /// </summary>
    public class LicenseInformation
    {
    }
}

namespace VideoOS.Platform.Client
{
    /// <summary>
    /// A tab on the client's settings page.
    /// </summary>
    public abstract class SettingsPanelPlugin
    {
        public abstract Guid Id { get; }
        public abstract string Title { get; }
        public abstract void Init();
        public abstract void Close();
        public abstract System.Windows.Controls.UserControl GenerateUserControl();
        public abstract void CloseUserControl();
        public abstract bool TrySaveChanges(out string errorMessage);
    }
}
