/*
 * Code-behind for the MQTT settings page that loads its layout and can take any object as its
 * binding source.
 */
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    /// <summary>
    /// SettingPage_MQTT.xaml の相互作用ロジック
    /// </summary>
    public partial class SettingPage_MQTT : Page
    {
        public SettingPage_MQTT()
        {
            InitializeComponent();
        }

        public SettingPage_MQTT(object vm)
        {
            InitializeComponent();
            DataContext = vm;
        }

    }
}
