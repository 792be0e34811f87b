/*
 * Opens a window on an ImageOneupViewModel built from an enlarge-thumbnail view model, owned by
 * that model's EnlargeWindow and sized from a scaled 1280×720 base.
 */
using MahApps.Metro.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    /// <summary>
    /// ImageOneupView.xaml 的交互逻辑
    /// </summary>
    public partial class ImageOneupView : MetroWindow
    {
        public ImageOneupView()
        {
            // This constructor sets no DataContext, owner or size.
            InitializeComponent();
        }

        public ImageOneupView(EnlargeThumbnailViewModel enlargeThumbnailViewModel)
        {
            InitializeComponent();
            this.DataContext = new ImageOneupViewModel(enlargeThumbnailViewModel);

            this.Owner = enlargeThumbnailViewModel.EnlargeWindow;

            // The base size is multiplied by the screen scaling ratios: a ratio of 1.5 on both
            // axes gives 1920×1080. Positioning runs after the size has been set.
            this.Width = 1280 * CommonFunc.CalculationWidthScalingRatio();
            this.Height = 720 * CommonFunc.CalculationHeightScalingRatio();
            this.SetWindowStartPosition();
        }
    }
}
