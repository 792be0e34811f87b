using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    /// <summary>
    /// The SD memory card page of the menu (the page table, CameraInfoModel and CameraParamConsts name it).
    /// Its layout is not in the repo: a blank page bound to SdMemoryCardViewModel.
    /// </summary>
    public class SettingPage_SdMemoryCard : Page
    {
        /// <summary>
        /// Constructor of SettingPage_SdMemoryCard class with viewmodel.
        /// </summary>
        /// <param name="vm">viewmodel object.</param>
        public SettingPage_SdMemoryCard(object vm)
        {
            this.DataContext = vm;
        }
    }
}
