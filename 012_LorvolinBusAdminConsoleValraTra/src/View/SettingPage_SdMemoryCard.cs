using System.Windows.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;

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
            // the page root: its elements take the page's IsAllModify and Set command from it
            var root = new GridElement();
            root.SetBinding(GridElement.IsAllModifyProperty, "SdMemoryCardViewModel.IsAllModify");
            root.SetBinding(GridElement.SetButtonCommandProperty, "SdMemoryCardViewModel.OnSettingPageButtonClick");
            this.Content = root;
        }
    }
}
