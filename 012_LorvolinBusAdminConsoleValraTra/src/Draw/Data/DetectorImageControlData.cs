using AiStatusChangeImageRatioT = global::ValraTra.Enums.AiStatusChangeImageRatioT;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.Data
{
    /// <summary>
    /// One image of an image list (AI status-change detection, on-site learning): the image and its
    /// file, its title, the helper drawing its areas, and the states its tile shows. Members typed
    /// from their callers.
    /// </summary>
    public class DetectorImageControlData : INotifyPropertyChanged
    {
        private System.Drawing.Bitmap imageInput;
        private ImageSource imageInputSource;
        private string imageTitle;
        private Visibility isNoImage = Visibility.Collapsed;
        private Visibility httpErrorImage = Visibility.Collapsed;
        private Visibility learningComplete = Visibility.Collapsed;
        private string httpErrorMsg;
        private bool isChecked;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// position of the image in its list
        /// </summary>
        public int Index { get; set; }

        public string FileName { get; set; }

        /// <summary>
        /// the window showing the list
        /// </summary>
        public Window Owner { get; set; }

        public AiStatusChangeImageRatioT ImageRatio { get; set; }

        /// <summary>
        /// draws the image's areas
        /// </summary>
        public DrawGraphicsExtHelper DrawGraphicsExtHelper { get; set; }

        public System.Drawing.Bitmap ImageInput
        {
            get { return this.imageInput; }
            set { this.imageInput = value; this.OnPropertyChanged(nameof(ImageInput)); }
        }

        public ImageSource ImageInputSource
        {
            get { return this.imageInputSource; }
            set { this.imageInputSource = value; this.OnPropertyChanged(nameof(ImageInputSource)); }
        }

        public string ImageTitle
        {
            get { return this.imageTitle; }
            set { this.imageTitle = value; this.OnPropertyChanged(nameof(ImageTitle)); }
        }

        /// <summary>
        /// shown when there is no image
        /// </summary>
        public Visibility IsNoImage
        {
            get { return this.isNoImage; }
            set { this.isNoImage = value; this.OnPropertyChanged(nameof(IsNoImage)); }
        }

        /// <summary>
        /// shown when the image could not be read from the camera
        /// </summary>
        public Visibility HttpErrorImage
        {
            get { return this.httpErrorImage; }
            set { this.httpErrorImage = value; this.OnPropertyChanged(nameof(HttpErrorImage)); }
        }

        public string HttpErrorMsg
        {
            get { return this.httpErrorMsg; }
            set { this.httpErrorMsg = value; this.OnPropertyChanged(nameof(HttpErrorMsg)); }
        }

        /// <summary>
        /// shown when the image has been learned
        /// </summary>
        public Visibility LearningComplete
        {
            get { return this.learningComplete; }
            set { this.learningComplete = value; this.OnPropertyChanged(nameof(LearningComplete)); }
        }

        public bool IsChecked
        {
            get { return this.isChecked; }
            set { this.isChecked = value; this.OnPropertyChanged(nameof(IsChecked)); }
        }

        public bool IsValid { get; set; }

        public bool IsStart { get; set; }

        public bool IsReset { get; set; }

        /// <summary>
        /// extra height of the no-image tile
        /// </summary>
        public int OnsiteAddNoimageHeight { get; set; }

        public void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
