using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Model
{
    /// <summary>
    /// One thumbnail of the picture-quality / status-change image lists. ThumbnailViewControl binds
    /// DispImage, ID, ZoomButtonVisibility, ImgDateTimeStr and ToolTip one way, and the view models
    /// replace them on items already in the list, so those raise PropertyChanged.
    /// </summary>
    public class ThumbnailModel : INotifyPropertyChanged
    {
        private int id;
        private Image dispImage;
        private string imgDateTimeStr;
        private string toolTip;
        private Visibility zoomButtonVisibility;

        public event PropertyChangedEventHandler PropertyChanged;

        public int ID
        {
            get { return this.id; }
            set { this.id = value; this.OnPropertyChanged(nameof(ID)); }
        }

        public Image DispImage
        {
            get { return this.dispImage; }
            set { this.dispImage = value; this.OnPropertyChanged(nameof(DispImage)); }
        }

        public string ImgDateTimeStr
        {
            get { return this.imgDateTimeStr; }
            set { this.imgDateTimeStr = value; this.OnPropertyChanged(nameof(ImgDateTimeStr)); }
        }

        public string ToolTip
        {
            get { return this.toolTip; }
            set { this.toolTip = value; this.OnPropertyChanged(nameof(ToolTip)); }
        }

        public Visibility ZoomButtonVisibility
        {
            get { return this.zoomButtonVisibility; }
            set { this.zoomButtonVisibility = value; this.OnPropertyChanged(nameof(ZoomButtonVisibility)); }
        }

        public string Title { get; set; }

        public bool IsMulti { get; set; }

        public bool IsReadOnly { get; set; }

        /// <summary>
        /// last write time of the image file (the lists are sorted by it)
        /// </summary>
        public DateTime Time { get; set; }

        public string ImageFullName { get; set; }

        public string FolderPath { get; set; }

        private void OnPropertyChanged(string name)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
