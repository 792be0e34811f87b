using System;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    /// <summary>
    /// Base of the AI pages with area tabs (AI-VMD count, AI-VMD 360°, mode select, occupancy 360°):
    /// the selected tab and the selected figure areas.
    /// </summary>
    public class ExpandModelBase : AIViewModelBase
    {
        protected DrawAreaT SelectedArea;
        protected DrawAreaT SecondSelected;
        private int tabSelectedIndex;

        public ExpandModelBase(EnlargeThumbnailViewModel vm, Action<string, bool> setUpdateInfo)
            : base(vm, setUpdateInfo)
        {
        }

        public ExpandModelBase()
        {
        }

        /// <summary>
        /// The selected area tab; a change runs TabSelectedIndexProcess.
        /// </summary>
        public int TabSelectedIndex
        {
            get => this.tabSelectedIndex;
            set
            {
                this.tabSelectedIndex = value;
                OnPropertyChanged("TabSelectedIndex");
                TabSelectedIndexProcess(value);
            }
        }

        /// <summary>
        /// The selected mask area figure.
        /// </summary>
        public DrawAreaT SelectedMaskArea { get; set; }

        /// <summary>
        /// The tab index of the figure area last clicked on the image.
        /// </summary>
        public int Int_area { get; set; }

        /// <summary>
        /// The figure area being drawn or deleted.
        /// </summary>
        public DrawAreaT SelectedGraphDrawArea { get; set; }

        /// <summary>
        /// A figure is being drawn / deleted (all figures when IsAllDelete).
        /// </summary>
        public bool IsDrawGraph { get; set; }
        public bool IsDeleteGraph { get; set; }
        public bool IsAllDelete { get; set; }

        /// <summary>
        /// What a page does when another area tab is selected.
        /// </summary>
        public virtual void TabSelectedIndexProcess(int selectedIndex)
        {
        }
    }
}
