using System;
using System.Windows;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ExpandViewModel
{
    /// <summary>
    /// The view model of AI_Heatmap_ConfirmWindow, which AI_HeatmapPageViewModel.ShowBnt1Click fills
    /// for the current camera (No, IpAddress, FontSizeType), resets (InitModel), loads
    /// (GetCSVAndJPGInfo, on a worker thread) and then shows as a dialog.
    /// The heatmap CSV/JPG request is named nowhere in the code, so GetCSVAndJPGInfo loads nothing
    /// yet (see the part's report).
    /// </summary>
    public class AI_HeatmapConfirmWindowViewModel : BaseViewModel
    {
        public AI_HeatmapConfirmWindowViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
            : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
        }

        /// <summary>
        /// camera number shown in the window
        /// </summary>
        public string No { get; set; }

        public string IpAddress { get; set; }

        public int FontSizeType { get; set; }

        /// <summary>
        /// the window, set when it has loaded
        /// </summary>
        public Window ConfirmWindow { get; private set; }

        /// <summary>
        /// Clears what the previous opening left (the page keeps one instance for every click).
        /// </summary>
        public void InitModel()
        {
            ConfirmWindow = null;
        }

        /// <summary>
        /// Reads the heatmap data (CSV) and image (JPG) of the camera; isInit marks the first read
        /// of an opening. Not written: the request it sends is not in the code.
        /// </summary>
        public void GetCSVAndJPGInfo(bool isInit)
        {
        }

        public void ConfirmWindowLoadedEvent(Window window)
        {
            ConfirmWindow = window;
        }
    }
}
