/*
 * WPF body of the settings panel. On construction it builds the XAML controls, gives the image
 * viewer an empty BitmapImage and asks Common for the main image.
 */
using System.Windows.Controls;
using System.Windows;

using VideoOS.Platform;
using VideoOS.Platform.Client;
using VideoOS.Platform.Live;

using System.Windows.Media.Imaging;

using GalveVio;

namespace RalreTec.Client
{
    public partial class iCTSettingsPanelWpfUserControl : UserControl
    {
        public iCTSettingsPanelWpfUserControl()
        {

            InitializeComponent();
            Init();
        }

        internal void Init()
        {
            imgViewer.Source = new BitmapImage();
            Common.Instance.getMainImage();
        }

    }
}
