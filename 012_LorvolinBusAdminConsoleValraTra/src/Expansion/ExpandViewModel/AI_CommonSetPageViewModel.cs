using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    /// <summary>
    /// The view model of SettingPage_AI_CommonSet (camera height, heat-map JPEG switch, MQTT and
    /// notification settings of the AI applications); its elements carry their own settings, so
    /// the page uses BaseViewModel's page handling as it is.
    /// </summary>
    public class AI_CommonSetPageViewModel : BaseViewModel
    {
        public AI_CommonSetPageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
            : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
        }
    }
}
