/*
 * Bindable view data for one image tile in the onsite image list. To the detector image data it
 * inherits, it adds a drawing helper, status texts with their visibilities, title and zoom button
 * visibility, an image ID and source, per-category rectangle lists, the selected detection object
 * index and a wait handle. Each bindable setter stores the value and then calls the inherited
 * OnPropertyChanged with the property's own name. A bound view therefore refreshes on every
 * assignment, even when the value is unchanged. The constructor's isLearnData flag picks the
 * layout: list tiles get a title and extra height, learning tiles get neither.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Draw;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Enum;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using System.Windows.Media;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Data
{
    /// <summary>
    /// OnsiteImageListControlのData Class
    /// </summary>
    [Serializable]
    public class OnsiteImageListControlData : DetectorImageControlData
    {
        /// <summary>
        /// 拡張描画ヘルパー
        /// </summary>
        private DrawGraphicsExtOnsiteHelper drawGraphicsExtOnsiteHelper;
        /// <summary>
        /// プロパティ ImageStatusNotSet
        /// </summary>
        private string imageStatusNotSet;

        /// <summary>
        /// プロパティ ImageStatusConfigured
        /// </summary>
        private string imageStatusConfigured;

        /// <summary>
        /// プロパティ ImageStatusNotSetVisibility
        /// </summary>
        private Visibility imageStatusNotSetVisibility;

        /// <summary>
        /// プロパティ ImageStatusConfiguredVisibility
        /// </summary>
        private Visibility imageStatusConfiguredVisibility;

        /// <summary>
        /// プロパティ IsShowTitle
        /// </summary>
        private Visibility isShowTitle;

        /// <summary>
        /// プロパティ IsShowBtnZoomClick
        /// </summary>
        private Visibility isShowBtnZoomClick;

        /// <summary>
        /// プロパティ ImageId
        /// </summary>
        private string imageId;

        /// <summary>
        /// プロパティ OnsteImageInputSource
        /// </summary>
        private ImageSource onsteImageInputSource;

        /// <summary>
        /// Rectangle情報リスト
        /// </summary>
        private Dictionary<CategoryEnum, List<RectInfoData>> rectInfoData;

        /// <summary>
        /// 選択されているDetObjIndex
        /// </summary>
        private int selectedDetObjIndex;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OnsiteImageListControlData(bool isLearnData = false)
            : base()
        {
            // The default of false gives the list-tile layout; pass true for the learning layout.
            if (!isLearnData)
            {
                // Since base() runs first, this adds 25 to whatever height the base constructor
                // left, so a base value of 100 becomes 125. This is the same branch that makes the
                // title visible.
                this.OnsiteAddNoimageHeight += 25;
                this.IsShowTitle = Visibility.Visible;
                // The zoom button is collapsed in both branches; only a later assignment to
                // IsShowBtnZoomClick shows it.
                this.IsShowBtnZoomClick = Visibility.Collapsed;
            }
            else
            {
                // Learning tiles keep the base height unchanged and hide the title.
                this.IsShowTitle = Visibility.Collapsed;
                this.IsShowBtnZoomClick = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 拡張描画ヘルパー
        /// </summary>
        public DrawGraphicsExtOnsiteHelper DrawGraphicsExtOnsiteHelper
        {
            get
            {
                return this.drawGraphicsExtOnsiteHelper;
            }
            set
            {
                this.drawGraphicsExtOnsiteHelper = value;
                // The string passed to OnPropertyChanged must match the property name exactly, or
                // bindings on this property will not update; the same holds for every setter
                // below.
                this.OnPropertyChanged("DrawGraphicsExtOnsiteHelper");
            }
        }

        /// <summary>
        /// プロパティ ImageStatusNotSet
        /// </summary>
        public string ImageStatusNotSet
        {
            get
            {
                return this.imageStatusNotSet;
            }
            set
            {
                this.imageStatusNotSet = value;
                // The status strings start null, since the constructor does not set them.
                this.OnPropertyChanged("ImageStatusNotSet");
            }
        }

        /// <summary>
        /// プロパティ ImageStatusConfigured
        /// </summary>
        public string ImageStatusConfigured
        {
            get
            {
                return this.imageStatusConfigured;
            }
            set
            {
                this.imageStatusConfigured = value;
                this.OnPropertyChanged("ImageStatusConfigured");
            }
        }

        /// <summary>
        /// プロパティ ImageStatusNotSetVisibility
        /// </summary>
        public Visibility ImageStatusNotSetVisibility
        {
            get
            {
                return this.imageStatusNotSetVisibility;
            }
            set
            {
                this.imageStatusNotSetVisibility = value;
                // The two status visibility fields are never set in this class. Visibility.Visible
                // is the enum's zero value, so both status texts start visible until a caller
                // assigns them.
                this.OnPropertyChanged("ImageStatusNotSetVisibility");
            }
        }

        /// <summary>
        /// プロパティ ImageStatusConfiguredVisibility
        /// </summary>
        public Visibility ImageStatusConfiguredVisibility
        {
            get
            {
                return this.imageStatusConfiguredVisibility;
            }
            set
            {
                this.imageStatusConfiguredVisibility = value;
                this.OnPropertyChanged("ImageStatusConfiguredVisibility");
            }
        }

        /// <summary>
        /// プロパティ IsShowTitle
        /// </summary>
        public Visibility IsShowTitle
        {
            get
            {
                return this.isShowTitle;
            }
            set
            {
                this.isShowTitle = value;
                this.OnPropertyChanged("IsShowTitle");
            }
        }

        /// <summary>
        /// プロパティ IsShowBtnZoomClick
        /// </summary>
        public Visibility IsShowBtnZoomClick
        {
            get
            {
                return this.isShowBtnZoomClick;
            }
            set
            {
                this.isShowBtnZoomClick = value;
                this.OnPropertyChanged("IsShowBtnZoomClick");
            }
        }

        /// <summary>
        /// プロパティ ImageId
        /// </summary>
        public string ImageId
        {
            get
            {
                return this.imageId;
            }
            set
            {
                this.imageId = value;
                // ImageId also starts null; nothing in this class fills it.
                this.OnPropertyChanged("ImageId");
            }
        }

        /// <summary>
        /// プロパティ OnsteImageInputSource
        /// </summary>
        public ImageSource OnsteImageInputSource
        {
            get
            {
                return this.onsteImageInputSource;
            }
            set
            {
                this.onsteImageInputSource = value;
                this.OnPropertyChanged("OnsteImageInputSource");
            }
        }

        /// <summary>
        /// Rectangle情報リスト
        /// </summary>
        public Dictionary<CategoryEnum, List<RectInfoData>> RectInfoData
        {
            get
            {
                return this.rectInfoData;
            }
            set
            {
                this.rectInfoData = value;
                // Only replacing the whole dictionary raises a notification. Adding to or removing
                // from a category's list in place raises nothing, so bound views will not refresh
                // until the property is assigned again. The dictionary itself starts null.
                this.OnPropertyChanged("RectInfoData");
            }
        }

        /// <summary>
        /// 選択されているDetObjIndex
        /// </summary>
        public int SelectedDetObjIndex
        {
            get
            {
                return this.selectedDetObjIndex;
            }
            set
            {
                this.selectedDetObjIndex = value;
                // The index starts at 0, the int default, since the constructor does not set it.
                this.OnPropertyChanged("SelectedDetObjIndex");
            }
        }

        /// <summary>
        /// モデルごとの読み取りロック用フラグ
        /// </summary>
        public ManualResetEvent ManualResetEvent
        {
            // This auto-property has no notification and no initial value. It is null until
            // assigned, and changing it does not refresh bindings.
            get;
            set;
        }
    }
}
