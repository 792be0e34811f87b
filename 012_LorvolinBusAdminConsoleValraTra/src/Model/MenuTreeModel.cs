using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System.Collections.ObjectModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Model
{
    /// <summary>
    /// Menu group (basic, image, audio, PTZ, alarm, ...) under a TreesModel; its children are
    /// the pages (SubItem).
    /// </summary>
    public class MenuTreeModel : MenuBaseModel
    {
        private string name;
        private bool isSelected;
        private ObservableCollection<SubItem> children;

        /// <summary>
        /// Menu group kind
        /// </summary>
        public MenuTree1T index;

        /// <summary>
        /// Menu group kind
        /// </summary>
        public MenuTree1T Index
        {
            get { return index; }
            set { index = value; }
        }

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
        /// Is group selected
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
        /// Pages of the group
        /// </summary>
        public ObservableCollection<SubItem> Children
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
