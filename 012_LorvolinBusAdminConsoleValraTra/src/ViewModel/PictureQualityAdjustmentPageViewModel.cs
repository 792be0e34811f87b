using Lorvolin.Bus.AdminConsole.ValraTra.View;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ViewModel
{
    /// <summary>
    /// View model of SettingPage_PictureQualityAdjustment (EnlargeThumbnailViewModel's page table). The page's element controls
    /// read and send their own CGI values; this view model only refreshes them from the camera data.
    /// </summary>
    public class PictureQualityAdjustmentPageViewModel : BaseViewModel
    {
        /// <summary>
        /// the page, set by the page itself when it is created
        /// </summary>
        public SettingPage_PictureQualityAdjustment View { get; set; }

        public PictureQualityAdjustmentPageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
            : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
        }

        /// <summary>
        /// Set to false and then true, so every bound element displays the camera value again.
        /// </summary>
        public override void InitInfoByCameraData()
        {
            this.IsAllModify = false;
            this.IsAllModify = true;
        }
    }
}
