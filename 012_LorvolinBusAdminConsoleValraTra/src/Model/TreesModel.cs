using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System.Collections.ObjectModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Model
{
    /// <summary>
    /// Top node of the settings menu (basic settings, extension apps); its children are the
    /// menu groups (MenuTreeModel), whose children are the pages (SubItem).
    /// </summary>
    public class TreesModel : MenuBaseModel
    {
        private string name;
        private bool isSelected;
        private ObservableCollection<MenuTreeModel> children;

        /// <summary>
        /// Menu kind; the basic tree keeps the default (Basic).
        /// </summary>
        public MenuTree1T Index { get; set; }

        /// <summary>
        /// Name shown in the menu
        /// </summary>
        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// Is node selected
        /// </summary>
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                isSelected = value;
                OnPropertyChanged(nameof(IsSelected));
            }
        }

        /// <summary>
        /// Menu groups
        /// </summary>
        public ObservableCollection<MenuTreeModel> Children
        {
            get { return children; }
            set
            {
                children = value;
                OnPropertyChanged(nameof(Children));
            }
        }
    }
}
