using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    /// <summary>
    /// The view model of SettingPage_AI_MaskAreaSetting; its elements carry their own settings,
    /// so the page uses BaseViewModel's page handling as it is.
    /// </summary>
    public class AI_MaskAreaSettingViewModel : BaseViewModel
    {
        public AI_MaskAreaSettingViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
            : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
        }
    }
}
