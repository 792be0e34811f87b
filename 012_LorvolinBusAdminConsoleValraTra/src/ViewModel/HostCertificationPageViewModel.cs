using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ViewModel
{
    /// <summary>
    /// View model of SettingPage_HostCertification (EnlargeThumbnailViewModel's page table). The page's element controls
    /// read and send their own CGI values; this view model only refreshes them from the camera data.
    /// </summary>
    public class HostCertificationPageViewModel : BaseViewModel
    {
        public HostCertificationPageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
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
