/*
 * Schedule settings page whose data grid passes mouse-wheel scrolling to an outer scroll viewer.
 * The handler reaches through the DataContext, expected to be an EnlargeThumbnailViewModel, to the
 * enlarge window's frameScrollViewer and moves it by the wheel delta.
 */
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView
{
    /// <summary>
    /// SettingPage_Action_Schedule.xaml 的交互逻辑
    /// </summary>
    public partial class SettingPage_Action_Schedule : Page
    {
        /// <summary>
        /// Fetched again on every wheel event, never cached between events.
        /// </summary>
        private ScrollViewer m_ScrollViewer;

        public SettingPage_Action_Schedule()
        {
            InitializeComponent();
        }

        public SettingPage_Action_Schedule(object vm)
        {
            InitializeComponent();

            this.DataContext = vm;
        }

        private void ScheduleDataGrid_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Requires the page to be built with an EnlargeThumbnailViewModel whose EnlargeWindow
            // is set; otherwise the cast or member access throws.
            m_ScrollViewer = ((EnlargeThumbnailViewModel)this.DataContext).EnlargeWindow.frameScrollViewer;

            // A positive delta means rolling away from the user, so a delta of 120 at offset 300
            // scrolls to 180.
            double newVOffset = m_ScrollViewer.ContentVerticalOffset - e.Delta;
            m_ScrollViewer.ScrollToVerticalOffset(newVOffset);

        }

    }
}
