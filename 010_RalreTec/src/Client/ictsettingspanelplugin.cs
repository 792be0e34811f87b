/*
 * Registers a Smart Client settings panel whose Id is GalveVio.SettingPanelId and whose title is
 * Common's tab title, which the language file may already have replaced. Each GenerateUserControl
 * call loads the embedded CTMain.png into a static image when that resource exists, then returns a
 * new WPF control. Saving always succeeds and leaves the error message empty.
 */
using System;
using System.Drawing;


using VideoOS.Platform;
using VideoOS.Platform.Admin;
using VideoOS.Platform.Client;
using VideoOS.Platform.Messaging;

using RalreTec;
using GalveVio;

namespace RalreTec.Client
{
    public class iCTSettingsPanelPlugin : SettingsPanelPlugin
    {
        private static Image _iCTImage;
        private System.Windows.Controls.UserControl _userControl;

        public override Guid Id
        {
            get { return GalveVio.SettingPanelId; }
        }

        public override string Title
        {
            get { return Common.MIPTreeNodeTabTitle; }
        }

        public override void Close()
        {

        }

        public override void CloseUserControl()
        {
            _userControl = null;
        }

        public override System.Windows.Controls.UserControl GenerateUserControl()
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            string assemblyName = assembly.GetName().Name;

            // The resource name is the assembly name plus ".Resources.CTMain.png". When no such
            // resource exists the stream is null, and the static image keeps its earlier value.
            System.IO.Stream stream = assembly.GetManifestResourceStream(assemblyName + ".Resources.CTMain.png");
            if (stream != null)
            {
                _iCTImage = Image.FromStream(stream);
            }
            return new iCTSettingsPanelWpfUserControl();
        }

        public override void Init()
        {

        }

        public override bool TrySaveChanges(out string errorMessage)
        {
            errorMessage = string.Empty;
            return true;
        }
    }
}
