using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System.ComponentModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Model
{
    /// <summary>
    /// The on/off (shown/edited) switch of one drawing area of a graphics page (privacy mask, motion
    /// and scene-change areas, AI areas). A change of IsChecked is handed to the page's handler.
    /// </summary>
    public class StatusToggleModel : INotifyPropertyChanged
    {
        public delegate void IsCheckedChangeEventHandler(bool isChecked, DrawAreaT areaId);

        private readonly IsCheckedChangeEventHandler isCheckedChanged;
        private bool isChecked;
        private bool isEnabled = true;
        private bool isModify;

        public event PropertyChangedEventHandler PropertyChanged;

        public StatusToggleModel(DrawAreaT drawArea, TabItemT tabItem, IsCheckedChangeEventHandler isCheckedChanged = null)
        {
            this.DrawArea = drawArea;
            this.TabItem = tabItem;
            this.isCheckedChanged = isCheckedChanged;
        }

        public DrawAreaT DrawArea { get; private set; }

        public TabItemT TabItem { get; private set; }

        /// <summary>
        /// the area's coordinates setting (360° pages)
        /// </summary>
        public CgiReqT DetAreaCgiReq { get; set; }

        /// <summary>
        /// the area's on/off setting (360° pages)
        /// </summary>
        public CgiReqT AreaStateCgiReq { get; set; }

        public bool IsChecked
        {
            get { return this.isChecked; }
            set
            {
                if (this.isChecked == value)
                {
                    return;
                }
                this.isChecked = value;
                this.OnPropertyChanged(nameof(IsChecked));
                this.isCheckedChanged?.Invoke(value, this.DrawArea);
            }
        }

        public bool IsEnabled
        {
            get { return this.isEnabled; }
            set { this.isEnabled = value; this.OnPropertyChanged(nameof(IsEnabled)); }
        }

        /// <summary>
        /// set false then true to have the switch shown again from its values
        /// </summary>
        public bool IsModify
        {
            get { return this.isModify; }
            set { this.isModify = value; this.OnPropertyChanged(nameof(IsModify)); }
        }

        private void OnPropertyChanged(string name)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
