/*
 * Code-behind for the schedule settings page: it binds the supplied view model and, when that view
 * model has an enlarge window, maps mouse-wheel input over the schedule grid to full jumps of that
 * window's frame scroll viewer, captured once in the constructor.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    /// <summary>
    /// SettingPage_Schedule.xaml の相互作用ロジック
    /// </summary>
    public partial class SettingPage_Schedule : Page
    {
        /// <summary>
        /// Enlarge window's scroll viewer; null after the parameterless constructor or without a
        /// window, which makes the wheel handler do nothing.
        /// </summary>
        private ScrollViewer m_ScrollViewer;
        /// <summary>
        /// Constructor of SettingPage_Schedule class.
        /// </summary>
        public SettingPage_Schedule()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor of SettingPage_Schedule class with viewmodel.
        /// </summary>
        /// <param name="vm">viewmodel object.</param>
        public SettingPage_Schedule(object vm)
        {
            InitializeComponent();
            this.DataContext = vm;
            // vm must be an EnlargeThumbnailViewModel; another type throws InvalidCastException
            // and null throws NullReferenceException.
            EnlargeThumbnail enlargeWindow = ((Lorvolin.Bus.AdminConsole.ValraTra.ViewModel.EnlargeThumbnailViewModel)vm).EnlargeWindow;
            if (enlargeWindow != null)
            {
                m_ScrollViewer = enlargeWindow.frameScrollViewer;
            }
            else
            {
                m_ScrollViewer = null;
            }
        }


        /// <summary>
        /// Action function to Schedule Data grid mouse wheel.
        /// </summary>
        /// <param name="sender">Event raiser.</param>
        /// <param name="e">Event data.</param>
        private void ScheduleDataGrid_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (m_ScrollViewer != null)
            {
                // Positive Delta (wheel rotated away from the user) jumps to the top; zero or
                // negative jumps to the bottom, each queued on the dispatcher.
                if (e.Delta > 0)
                {
                    Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
                    {
                        this.m_ScrollViewer.ScrollToTop();
                    }));
                }
                else
                {
                    Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
                    {
                        this.m_ScrollViewer.ScrollToBottom();
                    }));
                }
            }
        }
    }
}
