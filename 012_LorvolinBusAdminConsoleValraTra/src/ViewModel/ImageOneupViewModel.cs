/*
 * View model for a window that shows one thumbnail enlarged. The constructor passes the
 * EnlargeThumbnailViewModel to the base class and then calls InitInfoByCameraData. That call takes
 * the selected thumbnail's displayed image and records its height and width. The constructor then
 * builds the title bar text from the thumbnail's date string and the camera's IP address.
 * InitLanguageByPage fills the labels and a five-entry scene list from language lookups. Every
 * property setter raises OnPropertyChanged so that bound controls refresh.
 */
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ViewModel
{
    public class ImageOneupViewModel : WindowBaseViewModel
    {
        /// <summary>
        /// サムネイル拡大
        /// </summary>
        private string txtLabel = null;

        /// <summary>
        /// シーンファイル
        /// </summary>
        private string sceneFileLabel;

        /// <summary>
        /// シーンファイル
        /// </summary>
        private Dictionary<int, string> sceneFileDic;

        /// <summary>
        /// シーンファイル
        /// </summary>
        private int sceneFile;

        /// <summary>
        /// サムネイル変数
        /// </summary>
        private BitmapSource imageOneup;

        /// <summary>
        /// サムネイルチトルバー
        /// </summary>
        private string imageTitle;

        private double m_viewTop;
        private double m_viewLeft;

        /// <summary>
        /// Each setter stores the value first and then raises OnPropertyChanged with a name string,
        /// which must match the property name exactly or bindings will not update.
        /// </summary>
        public string TxtLabel
        {
            get { return this.txtLabel; }
            set
            {
                this.txtLabel = value;
                OnPropertyChanged("TxtLabel");
            }
        }

        public string SceneFileLabel
        {
            get { return this.sceneFileLabel; }
            set
            {
                this.sceneFileLabel = value;
                this.OnPropertyChanged("SceneFileLabel");
            }
        }

        public Dictionary<int, string> SceneFileDic
        {
            get { return this.sceneFileDic; }
            set
            {
                this.sceneFileDic = value;
                this.OnPropertyChanged("SceneFileDic");
            }
        }

        public int SceneFile
        {
            get { return this.sceneFile; }
            set
            {
                this.sceneFile = value;
                this.OnPropertyChanged("SceneFile");
            }
        }

        public BitmapSource ImageOneup
        {
            get { return this.imageOneup; }
            set
            {
                this.imageOneup = value;
                this.OnPropertyChanged("ImageOneup");
            }
        }

        public string ImageTitle
        {
            get { return this.imageTitle; }
            set
            {
                this.imageTitle = value;
                this.OnPropertyChanged("ImageTitle");
            }
        }

        public double ViewTop
        {
            get { return this.m_viewTop; }
            set
            {
                this.m_viewTop = value;
                this.OnPropertyChanged("ViewTop");
            }
        }

        public double ViewLeft
        {
            get { return this.m_viewLeft; }
            set
            {
                this.m_viewLeft = value;
                this.OnPropertyChanged("ViewLeft");
            }
        }

        /// <summary>
        /// These start at 9 and 16 and are replaced with the image's Height and Width when
        /// InitInfoByCameraData runs.
        /// </summary>
        private double imageHeight = 9;
        private double imageWidth = 16;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ImageOneupViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel) : base (enlargeThumbnailViewModel)
        {
            // This call comes before the title is set, and both read the same
            // SelectedThumbnailModel. The title joins the date string and the IP address with " /
            // ", so a date "D" and an address "A" give "D / A".
            this.InitInfoByCameraData();
            this.ImageTitle = enlargeThumbnailViewModel.SelectedThumbnailModel.ImgDateTimeStr + " / " + CameraParamDatas.GetHttpData().IpAddress;
        }

        /// <summary>
        /// カメラ情報取得
        /// </summary>
        public override void InitInfoByCameraData()
        {
            // The selected thumbnail's image source is assigned by reference, so this view shows
            // the same image object as the thumbnail list.
            this.ImageOneup = this.EnlargeThumbnailViewModel.SelectedThumbnailModel.DispImage.Source as BitmapSource;
            this.imageHeight = this.ImageOneup.Height;
            this.imageWidth = this.ImageOneup.Width;
        }

        /// <summary>
        /// 各ページデータ初期化
        /// </summary>
        public override void InitLanguageByPage()
        {
            this.TxtLabel = CommonFunc.GetLanguageStr(60500);
            this.SceneFileLabel = CommonFunc.GetLanguageStr(60500);
            // Keys 0 to 4 are all filled from the same language id. The finished dictionary
            // replaces SceneFileDic in one assignment, so a single change notification fires, and
            // SceneFile = 0 then selects the first key.
            var dicTemp = new Dictionary<int, string>();
            dicTemp.Add(0, CommonFunc.GetLanguageStr(60500));
            dicTemp.Add(1, CommonFunc.GetLanguageStr(60500));
            dicTemp.Add(2, CommonFunc.GetLanguageStr(60500));
            dicTemp.Add(3, CommonFunc.GetLanguageStr(60500));
            dicTemp.Add(4, CommonFunc.GetLanguageStr(60500));
            this.SceneFileDic = dicTemp;
            this.SceneFile = 0;
        }

        /// <summary>
        /// Reports to the base class that this window is not a settings page.
        /// </summary>
        public override bool IsSettingPage() { return false; }

    }
}
