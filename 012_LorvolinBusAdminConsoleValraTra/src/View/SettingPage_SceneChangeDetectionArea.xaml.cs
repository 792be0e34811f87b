using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    /// <summary>
    /// SettingPage_SceneChangeDetectionArea.xaml の相互作用ロジック
    /// </summary>
    public partial class SettingPage_SceneChangeDetectionArea : Page
    {
        /// <summary>
        /// Constructor of SettingPage_SceneChangeDetectionArea class.
        /// </summary>
        public SettingPage_SceneChangeDetectionArea()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor of SettingPage_SceneChangeDetectionArea class with viewmodel.
        /// </summary>
        /// <param name="vm">viewmodel object.</param>
        public SettingPage_SceneChangeDetectionArea(object vm)
        {
            // Assigned after InitializeComponent so the area status toggle binds to vm once built;
            // vm is untyped, so any object type is accepted here.
            InitializeComponent();
            this.DataContext = vm;
        }
    }
}
