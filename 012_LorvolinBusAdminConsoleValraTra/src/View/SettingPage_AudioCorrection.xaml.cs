using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    /// <summary>
    /// SettingPage_AudioCorrection.xaml の相互作用ロジック
    /// </summary>
    public partial class SettingPage_AudioCorrection : Page
    {
        /// <summary>
        /// Constructor of SettingPage_AudioCorrection class.
        /// </summary>
        public SettingPage_AudioCorrection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor of SettingPage_AudioCorrection class with viewmodel.
        /// </summary>
        /// <param name="vm">viewmodel object.</param>
        public SettingPage_AudioCorrection(object vm)
        {
            // Assigned after InitializeComponent so the detection combo box, volume slider and
            // progress bar bind to vm only once they exist; vm is taken as any object.
            InitializeComponent();
            this.DataContext = vm;
        }
    }
}
