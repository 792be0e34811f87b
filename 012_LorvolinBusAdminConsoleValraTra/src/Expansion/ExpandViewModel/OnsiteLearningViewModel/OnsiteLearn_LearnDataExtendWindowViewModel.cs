/*
 * Backs a window that edits the learning-data augmentation settings of one learning model: flips,
 * rotations, grayscale addition, a brightness range, brightness correction and up to five
 * per-category augmentation flags. InitInfoByCameraData reads the current values from
 * m_CgiAll[LearnModel.Value] into bindable properties and works out the view height. The Loaded
 * command then localizes the labels, positions the window and starts DataLoading. DataLoading gets
 * one sample image through GetImage, which prefers a cropped annotated image from the camera's SD
 * card and otherwise loads a bundled sample, and InitGraphics derives the previews from that
 * shared LearnImage. The Setting command posts all values back in one request and closes the
 * window only on success, while Cancel closes it and unloading disposes the image.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Enum;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Draw;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Enum;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView.OnsiteLearningView;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel.OnsiteLearningViewModel
{
    /// <summary>
    /// The seven transform and correction bools are toggled by index from ImageClickCommandProcess,
    /// and together with the five NewLabel bools they are written into the settings request; the
    /// ImageSource properties hold previews produced from LearnImage by DataLoading, InitGraphics
    /// and the two brightness setters.
    /// </summary>
    public class OnsiteLearn_LearnDataExtendWindowViewModel : AI_OnsiteLearnBaseViewModel
    {
        #region 属性
        //ListBox的高度
        private double listHeight;

        /// <summary>
        /// Like every property in this class, the setter stores the value and raises
        /// PropertyChanged with the property's own name on each assignment, with no equality check,
        /// so assigning an equal value still refreshes the binding.
        /// </summary>
        public double ListHeight
        {
            get { return listHeight; }
            set
            {
                listHeight = value;
                OnPropertyChanged("ListHeight");
            }
        }

        //保存学习图像参数
        private string learnDataInfo;

        /// <summary>
        /// The string properties in this region are filled by InitLanguageByPage, which the Loaded
        /// command calls, each from CommonFunc.GetLanguageStr with a LanguageIdT value.
        /// </summary>
        public string LearnDataInfo
        {
            get { return learnDataInfo; }
            set
            {
                learnDataInfo = value;
                OnPropertyChanged("LearnDataInfo");
            }
        }

        //设置按钮
        private string btnSetText;

        public string BtnSetText
        {
            get { return btnSetText; }
            set
            {
                btnSetText = value;
                OnPropertyChanged("BtnSetText");
            }
        }

        //取消按钮
        private string btnCancelText;

        public string BtnCancelText
        {
            get { return btnCancelText; }
            set
            {
                btnCancelText = value;
                OnPropertyChanged("BtnCancelText");
            }
        }
        //上下反转
        private string uDInversion;

        public string UDInversion
        {
            get { return uDInversion; }
            set
            {
                uDInversion = value;
                OnPropertyChanged("UDInversion");
            }
        }

        //左右反转
        private string lRInversion;

        public string LRInversion
        {
            get { return lRInversion; }
            set
            {
                lRInversion = value;
                OnPropertyChanged("LRInversion");
            }
        }

        //亮度变更相关图翻转旋转
        private string brightnessFlipRotateStr;

        public string BrightnessFlipRotateStr
        {
            get { return brightnessFlipRotateStr; }
            set
            {
                brightnessFlipRotateStr = value;
                OnPropertyChanged("BrightnessFlipRotateStr");
            }
        }

        //旋转90度
        private string revolution90;

        public string Revolution90
        {
            get { return revolution90; }
            set
            {
                revolution90 = value;
                OnPropertyChanged("Revolution90");
            }
        }

        //旋转180度
        private string revolution180;

        public string Revolution180
        {
            get { return revolution180; }
            set
            {
                revolution180 = value;
                OnPropertyChanged("Revolution180");
            }
        }

        //旋转270度
        private string revolution270;

        public string Revolution270
        {
            get { return revolution270; }
            set
            {
                revolution270 = value;
                OnPropertyChanged("Revolution270");
            }
        }

        //灰度图生成
        private string colorDistinction;

        /// <summary>
        /// ColorDistinction and NotDistinction share the same source comment but receive two
        /// separate language strings in InitLanguageByPage.
        /// </summary>
        public string ColorDistinction
        {
            get { return colorDistinction; }
            set
            {
                colorDistinction = value;
                OnPropertyChanged("ColorDistinction");
            }
        }
        //灰度图生成
        private string notDistinction;

        public string NotDistinction
        {
            get { return notDistinction; }
            set
            {
                notDistinction = value;
                OnPropertyChanged("NotDistinction");
            }
        }

        //亮度变更
        private string brightnessChange;

        public string BrightnessChange
        {
            get { return brightnessChange; }
            set
            {
                brightnessChange = value;
                OnPropertyChanged("BrightnessChange");
            }
        }

        //最大亮度
        private string maxBrightness;

        public string MaxBrightness
        {
            get { return maxBrightness; }
            set
            {
                maxBrightness = value;
                OnPropertyChanged("MaxBrightness");
            }
        }
        //最大亮度提示
        private string maxBrightnessTip;

        public string MaxBrightnessTip
        {
            get { return maxBrightnessTip; }
            set
            {
                maxBrightnessTip = value;
                OnPropertyChanged("MaxBrightnessTip");
            }
        }
        //最小亮度
        private string minBrightness;

        public string MinBrightness
        {
            get { return minBrightness; }
            set
            {
                minBrightness = value;
                OnPropertyChanged("MinBrightness");
            }
        }
        //最小亮度提示
        private string minBrightnessTip;

        public string MinBrightnessTip
        {
            get { return minBrightnessTip; }
            set
            {
                minBrightnessTip = value;
                OnPropertyChanged("MinBrightnessTip");
            }
        }
        //基本亮度
        private string baseBrightness;

        public string BaseBrightness
        {
            get { return baseBrightness; }
            set
            {
                baseBrightness = value;
                OnPropertyChanged("BaseBrightness");
            }
        }
        //亮度说明列
        private string maxBright;

        public string MaxBright
        {
            get { return maxBright; }
            set
            {
                maxBright = value;
                OnPropertyChanged("MaxBright");
            }
        }
        //亮度说明列
        private string minBright;

        public string MinBright
        {
            get { return minBright; }
            set
            {
                minBright = value;
                OnPropertyChanged("MinBright");
            }
        }

        //亮度说明
        private string brightInfo;

        public string BrightInfo
        {
            get { return brightInfo; }
            set
            {
                brightInfo = value;
                OnPropertyChanged("BrightInfo");
            }
        }

        //label1显示标志
        private Visibility label1StatVisibility;

        /// <summary>
        /// The five LabelNStatVisibility flags are set Visible at the start of
        /// InitInfoByCameraData; one of them is collapsed only when its category is the single
        /// visible category.
        /// </summary>
        public Visibility Label1StatVisibility
        {
            get { return label1StatVisibility; }
            set
            {
                label1StatVisibility = value;
                OnPropertyChanged("Label1StatVisibility");
            }
        }
        //Label2显示标志
        private Visibility label2StatVisibility;

        public Visibility Label2StatVisibility
        {
            get { return label2StatVisibility; }
            set
            {
                label2StatVisibility = value;
                OnPropertyChanged("Label2StatVisibility");
            }
        }
        //label3显示标志
        private Visibility label3StatVisibility;

        public Visibility Label3StatVisibility
        {
            get { return label3StatVisibility; }
            set
            {
                label3StatVisibility = value;
                OnPropertyChanged("Label3StatVisibility");
            }
        }
        //label4显示标志
        private Visibility label4StatVisibility;

        public Visibility Label4StatVisibility
        {
            get { return label4StatVisibility; }
            set
            {
                label4StatVisibility = value;
                OnPropertyChanged("Label4StatVisibility");
            }
        }
        //label5显示标志
        private Visibility label5StatVisibility;

        public Visibility Label5StatVisibility
        {
            get { return label5StatVisibility; }
            set
            {
                label5StatVisibility = value;
                OnPropertyChanged("Label5StatVisibility");
            }
        }
        //页面说明语文
        private string pageInfo;

        public string PageInfo
        {
            get { return pageInfo; }
            set
            {
                pageInfo = value;
                OnPropertyChanged("PageInfo");
            }
        }
        //亮度补正的检知对象只
        private string brightnessApplyDetectedObjectStr;

        public string BrightnessApplyDetectedObjectStr
        {
            get { return brightnessApplyDetectedObjectStr; }
            set
            {
                brightnessApplyDetectedObjectStr = value;
                OnPropertyChanged("BrightnessApplyDetectedObjectStr");
            }
        }
        //亮度补正的检知对象
        private string brightnessApplyDetectedObjectTip;

        public string BrightnessApplyDetectedObjectTip
        {
            get { return brightnessApplyDetectedObjectTip; }
            set
            {
                brightnessApplyDetectedObjectTip = value;
                OnPropertyChanged("BrightnessApplyDetectedObjectTip");
            }
        }
        //主页面显示图
        private ImageSource mainLearnImageSource;

        /// <summary>
        /// Set in DataLoading from the unmodified LearnImage right after GetImage;
        /// BaseBrightnessImageSource is built from the same bitmap by InitGraphics.
        /// </summary>
        public ImageSource MainLearnImageSource
        {
            get { return mainLearnImageSource; }
            set
            {
                mainLearnImageSource = value;
                OnPropertyChanged("MainLearnImageSource");
            }
        }

        //上下反转图
        private ImageSource uDInversionImageSource;

        /// <summary>
        /// Each of the five transform previews is computed by InitGraphics during a DataLoading run
        /// and is not rebuilt when the matching checkbox changes.
        /// </summary>
        public ImageSource UDInversionImageSource
        {
            get { return uDInversionImageSource; }
            set
            {
                uDInversionImageSource = value;
                OnPropertyChanged("UDInversionImageSource");
            }
        }

        //左右反转图
        private ImageSource lRInversionImageSource;

        public ImageSource LRInversionImageSource
        {
            get { return lRInversionImageSource; }
            set
            {
                lRInversionImageSource = value;
                OnPropertyChanged("LRInversionImageSource");
            }
        }

        //旋转90度图
        private ImageSource revolution90ImageSource;

        public ImageSource Revolution90ImageSource
        {
            get { return revolution90ImageSource; }
            set
            {
                revolution90ImageSource = value;
                OnPropertyChanged("Revolution90ImageSource");
            }
        }

        //旋转180度图
        private ImageSource revolution180ImageSource;

        public ImageSource Revolution180ImageSource
        {
            get { return revolution180ImageSource; }
            set
            {
                revolution180ImageSource = value;
                OnPropertyChanged("Revolution180ImageSource");
            }
        }

        //旋转270度图
        private ImageSource revolution270ImageSource;

        public ImageSource Revolution270ImageSource
        {
            get { return revolution270ImageSource; }
            set
            {
                revolution270ImageSource = value;
                OnPropertyChanged("Revolution270ImageSource");
            }
        }

        //亮度补正
        private string brightnessCorrectStr;

        public string BrightnessCorrectStr
        {
            get { return brightnessCorrectStr; }
            set
            {
                brightnessCorrectStr = value;
                OnPropertyChanged("BrightnessCorrectStr");
            }
        }

        //最小亮度图片
        private ImageSource minBrightnessImageSource;

        /// <summary>
        /// Rebuilt both by InitGraphics and by the MinBrightnessValue setter, so moving the minimum
        /// slider refreshes this preview immediately.
        /// </summary>
        public ImageSource MinBrightnessImageSource
        {
            get { return minBrightnessImageSource; }
            set
            {
                minBrightnessImageSource = value;
                OnPropertyChanged("MinBrightnessImageSource");
            }
        }

        //最大亮度图片
        private ImageSource maxBrightnessImageSource;

        public ImageSource MaxBrightnessImageSource
        {
            get { return maxBrightnessImageSource; }
            set
            {
                maxBrightnessImageSource = value;
                OnPropertyChanged("MaxBrightnessImageSource");
            }
        }

        //基本亮度图片
        private ImageSource baseBrightnessImageSource;

        public ImageSource BaseBrightnessImageSource
        {
            get { return baseBrightnessImageSource; }
            set
            {
                baseBrightnessImageSource = value;
                OnPropertyChanged("BaseBrightnessImageSource");
            }
        }

        //箭头图片
        private ImageSource arrowImageSource;

        /// <summary>
        /// Loaded in DataLoading from the path stored under the Arrow.png key of the guidance image
        /// dictionary, as a relative Uri.
        /// </summary>
        public ImageSource ArrowImageSource
        {
            get { return arrowImageSource; }
            set
            {
                arrowImageSource = value;
                OnPropertyChanged("ArrowImageSource");
            }
        }

        //灰度图片
        private ImageSource blackWhiteImagesSource;

        /// <summary>
        /// Built by InitGraphics through BlackWhitePicture from LearnImage and used as the
        /// grayscale preview.
        /// </summary>
        public ImageSource BlackWhiteImagesSource
        {
            get { return blackWhiteImagesSource; }
            set
            {
                blackWhiteImagesSource = value;
                OnPropertyChanged("BlackWhiteImagesSource");
            }
        }

        //最大亮度值
        private double maxBrightnessValue;

        /// <summary>
        /// Holds the HighBrightnes CGI value with its sign unchanged, and SettingCommandProcess
        /// sends it back formatted by double.ToString.
        /// </summary>
        public double MaxBrightnessValue
        {
            get { return maxBrightnessValue; }
            set
            {
                maxBrightnessValue = value;
                // The bright preview is regenerated before the notification, converting the double
                // with ToInt and reading LearnImage as it is at the moment of assignment.
                MaxBrightnessImageSource = DrawGraphicsUtils.AdjustBrightness(LearnImage, MaxBrightnessValue.ToInt());
                OnPropertyChanged("MaxBrightnessValue");
            }
        }
        //最大亮度值的默认值
        private double maxBrightnessDefValue;

        /// <summary>
        /// Default of HighBrightnes from GetDefValue, read in InitInfoByCameraData; it is not
        /// included in the request SettingCommandProcess sends.
        /// </summary>
        public double MaxBrightnessDefValue
        {
            get { return maxBrightnessDefValue; }
            set
            {
                maxBrightnessDefValue = value;
                OnPropertyChanged("MaxBrightnessDefValue");
            }
        }
        //最小亮度值
        private double minBrightnessValue;

        /// <summary>
        /// Stored negated: a LowBrightness CGI value of 30 is held here as -30, so the darker side
        /// of the range is negative; SettingCommandProcess multiplies by -1 again and sends "30".
        /// </summary>
        public double MinBrightnessValue
        {
            get { return minBrightnessValue; }
            set
            {
                minBrightnessValue = value;
                // Same rule as the maximum setter: the dark preview is rebuilt from the current
                // LearnImage with the negative value converted by ToInt, for example
                // AdjustBrightness(LearnImage, -30).
                MinBrightnessImageSource = DrawGraphicsUtils.AdjustBrightness(LearnImage, MinBrightnessValue.ToInt());
                OnPropertyChanged("MinBrightnessValue");
            }
        }
        //最小亮度值的默认值
        private double minBrightnessDefValue;

        /// <summary>
        /// Negated like MinBrightnessValue, so a LowBrightness default of 50 would be held as -50
        /// and stays comparable with the slider value.
        /// </summary>
        public double MinBrightnessDefValue
        {
            get { return minBrightnessDefValue; }
            set
            {
                minBrightnessDefValue = value;
                OnPropertyChanged("MinBrightnessDefValue");
            }
        }
        private Visibility categoryVisibility;

        public Visibility CategoryVisibility
        {
            get { return categoryVisibility; }
            set
            {
                categoryVisibility = value;
                OnPropertyChanged("CategoryVisibility");
            }
        }

        private bool uDInversionIsChecked;

        /// <summary>
        /// Read from and sent under CgiKey.FlipVerticaly, and toggled by image index 2.
        /// </summary>
        public bool UDInversionIsChecked
        {
            get { return uDInversionIsChecked; }
            set
            {
                uDInversionIsChecked = value;
                OnPropertyChanged("UDInversionIsChecked");
            }
        }

        private bool lRInversionIsChecked;

        /// <summary>
        /// Read from and sent under CgiKey.FlipHolizontally, and toggled by image index 1.
        /// </summary>
        public bool LRInversionIsChecked
        {
            get { return lRInversionIsChecked; }
            set
            {
                lRInversionIsChecked = value;
                OnPropertyChanged("LRInversionIsChecked");
            }
        }

        private bool revolution90IsChecked;

        /// <summary>
        /// Read from and sent under CgiKey.Rotation90, and toggled by image index 3.
        /// </summary>
        public bool Revolution90IsChecked
        {
            get { return revolution90IsChecked; }
            set
            {
                revolution90IsChecked = value;
                OnPropertyChanged("Revolution90IsChecked");
            }
        }

        private bool revolution180IsChecked;

        /// <summary>
        /// Read from and sent under CgiKey.Rotation180, and toggled by image index 4.
        /// </summary>
        public bool Revolution180IsChecked
        {
            get { return revolution180IsChecked; }
            set
            {
                revolution180IsChecked = value;
                OnPropertyChanged("Revolution180IsChecked");
            }
        }

        private bool revolution270IsChecked;

        /// <summary>
        /// Read from and sent under CgiKey.Rotation270, and toggled by image index 5.
        /// </summary>
        public bool Revolution270IsChecked
        {
            get { return revolution270IsChecked; }
            set
            {
                revolution270IsChecked = value;
                OnPropertyChanged("Revolution270IsChecked");
            }
        }

        private bool imageGrayscaleIsChecked;

        /// <summary>
        /// Read from and sent under CgiKey.GrayscaleAdd, and toggled by image index 6.
        /// </summary>
        public bool ImageGrayscaleIsChecked
        {
            get { return imageGrayscaleIsChecked; }
            set
            {
                imageGrayscaleIsChecked = value;
                OnPropertyChanged("ImageGrayscaleIsChecked");
            }
        }

        private bool brightnessCorrectIsChecked;

        /// <summary>
        /// Read from and sent under CgiKey.Brightness_switch, and toggled by image index 0.
        /// </summary>
        public bool BrightnessCorrectIsChecked
        {
            get { return brightnessCorrectIsChecked; }
            set
            {
                brightnessCorrectIsChecked = value;
                OnPropertyChanged("BrightnessCorrectIsChecked");
            }
        }

        private Visibility newLabel1Visibility;

        /// <summary>
        /// The five NewLabelNVisibility flags are collapsed first in InitInfoByCameraData and made
        /// visible only when the matching CgiKey.StatN value converts to true, which also decides
        /// whether a row's height is taken off ScrollViewerHeight.
        /// </summary>
        public Visibility NewLabel1Visibility
        {
            get { return newLabel1Visibility; }
            set
            {
                newLabel1Visibility = value;
                OnPropertyChanged("NewLabel1Visibility");
            }
        }

        private Visibility newLabel2Visibility;

        public Visibility NewLabel2Visibility
        {
            get { return newLabel2Visibility; }
            set
            {
                newLabel2Visibility = value;
                OnPropertyChanged("NewLabel2Visibility");
            }
        }

        private Visibility newLabel3Visibility;

        public Visibility NewLabel3Visibility
        {
            get { return newLabel3Visibility; }
            set
            {
                newLabel3Visibility = value;
                OnPropertyChanged("NewLabel3Visibility");
            }
        }

        private Visibility newLabel4Visibility;

        public Visibility NewLabel4Visibility
        {
            get { return newLabel4Visibility; }
            set
            {
                newLabel4Visibility = value;
                OnPropertyChanged("NewLabel4Visibility");
            }
        }

        private Visibility newLabel5Visibility;

        public Visibility NewLabel5Visibility
        {
            get { return newLabel5Visibility; }
            set
            {
                newLabel5Visibility = value;
                OnPropertyChanged("NewLabel5Visibility");
            }
        }

        private int scrollViewerHeight;

        /// <summary>
        /// Starts at 830 and loses 25 for each category whose Stat flag is false, so it ranges from
        /// 705 with no categories to 830 with all five; InitInfoByCameraData copies it into
        /// ViewHeight, which sizes the window on load.
        /// </summary>
        public int ScrollViewerHeight
        {
            get { return scrollViewerHeight; }
            set
            {
                scrollViewerHeight = value;
                OnPropertyChanged("ScrollViewerHeight");
            }
        }

        private bool newLabel1IsChecked;

        /// <summary>
        /// Loaded from CgiKey.Augmentation1 only when category 1 is visible; otherwise it keeps its
        /// earlier value, false on a new instance, and SettingCommandProcess still sends it as "1"
        /// or "0".
        /// </summary>
        public bool NewLabel1IsChecked
        {
            get { return newLabel1IsChecked; }
            set
            {
                newLabel1IsChecked = value;
                OnPropertyChanged("NewLabel1IsChecked");
            }
        }

        private bool newLabel2IsChecked;

        public bool NewLabel2IsChecked
        {
            get { return newLabel2IsChecked; }
            set
            {
                newLabel2IsChecked = value;
                OnPropertyChanged("NewLabel2IsChecked");
            }
        }

        private bool newLabel3IsChecked;

        public bool NewLabel3IsChecked
        {
            get { return newLabel3IsChecked; }
            set
            {
                newLabel3IsChecked = value;
                OnPropertyChanged("NewLabel3IsChecked");
            }
        }

        private bool newLabel4IsChecked;

        public bool NewLabel4IsChecked
        {
            get { return newLabel4IsChecked; }
            set
            {
                newLabel4IsChecked = value;
                OnPropertyChanged("NewLabel4IsChecked");
            }
        }

        private bool newLabel5IsChecked;

        public bool NewLabel5IsChecked
        {
            get { return newLabel5IsChecked; }
            set
            {
                newLabel5IsChecked = value;
                OnPropertyChanged("NewLabel5IsChecked");
            }
        }

        private Thickness firstMargin;

        /// <summary>
        /// Reset to a top of 5 on every InitInfoByCameraData call; its bottom becomes 10 only when
        /// category 1 is the single visible category.
        /// </summary>
        public Thickness FirstMargin
        {
            get { return firstMargin; }
            set
            {
                firstMargin = value;
                OnPropertyChanged("FirstMargin");
            }
        }

        private Thickness lastMargin;

        /// <summary>
        /// Reset to a top of -5 on every InitInfoByCameraData call, and set to zero only when
        /// category 5 is the single visible category.
        /// </summary>
        public Thickness LastMargin
        {
            get { return lastMargin; }
            set
            {
                lastMargin = value;
                OnPropertyChanged("LastMargin");
            }
        }
        #endregion

        #region 界面对象
        //设置按钮
        public DelegateCommand SettingCommand { get; set; }
        //取消按钮
        public DelegateCommand CancelCommand { get; set; }
        //点击图片回调
        public DelegateCommand ImageClickCommand { get; set; }
        //window
        /// <summary>
        /// 界面
        /// </summary>
        private OnsiteLearn_LearnDataExtendWindow OnsiteLearn_LearnDataExtendWindow { get; set; }
        #endregion

        #region 事件
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="enlargeThumbnailViewModel">放大回调</param>
        /// <param name="setUpdateInfo">更新标志回调</param>
        public OnsiteLearn_LearnDataExtendWindowViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo) : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            // Turns guidance mode off for this page; the enlarge-thumbnail view model and the
            // update-flag callback go straight to the base constructor.
            IsGuidance = false;
        }
        #endregion
        #region 各个页面内部用的

        /// <summary>
        /// 各个页面内部用的初始化Command
        /// </summary>
        public override void InitCommandByPage()
        {
            // The Loaded command drives the whole start-up sequence, so the view must raise it
            // with RoutedEventArgs whose OriginalSource is the OnsiteLearn_LearnDataExtendWindow
            // itself, or the cast in OnsiteLearnLoadedProcess throws.
            LoadedEventCommand = new DelegateCommand(OnsiteLearnLoadedProcess);
            SettingCommand = new DelegateCommand(SettingCommandProcess);
            CancelCommand = new DelegateCommand(CancelCommandProcess);
            ImageClickCommand = new DelegateCommand(ImageClickCommandProcess);
        }
        #endregion
        #region 根据相机数据初始化信息

        /// <summary>
        /// 根据相机数据初始化信息
        /// </summary>
        public override void InitInfoByCameraData()
        {
            // Runs the base initialization before this page's own reads, each of which goes
            // through m_CgiAll[LearnModel.Value].
            base.InitInfoByCameraData();
            // All category rows are collapsed and all status labels shown first, so repeated calls
            // start from the same state and the checks below only switch rows on or labels off.
            NewLabel1Visibility = Visibility.Collapsed;
            NewLabel2Visibility = Visibility.Collapsed;
            NewLabel3Visibility = Visibility.Collapsed;
            NewLabel4Visibility = Visibility.Collapsed;
            NewLabel5Visibility = Visibility.Collapsed;
            Label1StatVisibility = Visibility.Visible;
            Label2StatVisibility = Visibility.Visible;
            Label3StatVisibility = Visibility.Visible;
            Label4StatVisibility = Visibility.Visible;
            Label5StatVisibility = Visibility.Visible;

            // Category names are read for all five slots, whether or not the slot turns out
            // visible.
            CategoryText1 = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Name1], true);
            CategoryText2 = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Name2], true);
            CategoryText3 = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Name3], true);
            CategoryText4 = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Name4], true);
            CategoryText5 = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Name5], true);

            // Margins are reset to their multi-row values before the single-row checks below can
            // override them.
            FirstMargin = new Thickness(0, 5, 0, 0);
            LastMargin = new Thickness(0, -5, 0, 0);

            // Each hidden category removes one 25-unit row from the 830 starting height; with
            // Stat1 and Stat3 true and the other three false, the height ends at 830 - 3 * 25 =
            // 755.
            int a = 25;
            ScrollViewerHeight = 830;
            // A category row appears only when its Stat flag converts to true, and only then is
            // its augmentation flag loaded into the checkbox.
            if (CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Stat1], true).ToBool())
            {
                NewLabel1Visibility = Visibility.Visible;
                NewLabel1IsChecked = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Augmentation1], true).ToBool();
            }
            else
            {
                ScrollViewerHeight -= a;
            }
            if (CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Stat2], true).ToBool())
            {
                NewLabel2Visibility = Visibility.Visible;
                NewLabel2IsChecked = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Augmentation2], true).ToBool();
            }
            else
            {
                ScrollViewerHeight -= a;
            }
            if (CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Stat3], true).ToBool())
            {
                NewLabel3Visibility = Visibility.Visible;
                NewLabel3IsChecked = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Augmentation3], true).ToBool();
            }
            else
            {
                ScrollViewerHeight -= a;
            }
            if (CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Stat4], true).ToBool())
            {
                NewLabel4Visibility = Visibility.Visible;
                NewLabel4IsChecked = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Augmentation4], true).ToBool();
            }
            else
            {
                ScrollViewerHeight -= a;
            }
            if (CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Stat5], true).ToBool())
            {
                NewLabel5Visibility = Visibility.Visible;
                NewLabel5IsChecked = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Augmentation5], true).ToBool();
            }
            else
            {
                ScrollViewerHeight -= a;
            }
            // These branches fire only when exactly one category is visible and collapse that
            // category's status label; with zero, two or more visible categories every status
            // label stays Visible and the margins keep the values set above.
            if (NewLabel1Visibility == Visibility.Visible && NewLabel2Visibility == Visibility.Collapsed && NewLabel3Visibility == Visibility.Collapsed && NewLabel4Visibility == Visibility.Collapsed && NewLabel5Visibility == Visibility.Collapsed)
            {
                FirstMargin = new Thickness(0, 5, 0, 10);
                Label1StatVisibility = Visibility.Collapsed;
            }
            else if (NewLabel1Visibility == Visibility.Collapsed && NewLabel2Visibility == Visibility.Visible && NewLabel3Visibility == Visibility.Collapsed && NewLabel4Visibility == Visibility.Collapsed && NewLabel5Visibility == Visibility.Collapsed)
            {
                Label2StatVisibility = Visibility.Collapsed;
            }
            else if (NewLabel1Visibility == Visibility.Collapsed && NewLabel2Visibility == Visibility.Collapsed && NewLabel3Visibility == Visibility.Visible && NewLabel4Visibility == Visibility.Collapsed && NewLabel5Visibility == Visibility.Collapsed)
            {
                Label3StatVisibility = Visibility.Collapsed;
            }
            else if (NewLabel1Visibility == Visibility.Collapsed && NewLabel2Visibility == Visibility.Collapsed && NewLabel3Visibility == Visibility.Collapsed && NewLabel4Visibility == Visibility.Visible && NewLabel5Visibility == Visibility.Collapsed)
            {
                Label4StatVisibility = Visibility.Collapsed;
            }
            else if (NewLabel1Visibility == Visibility.Collapsed && NewLabel2Visibility == Visibility.Collapsed && NewLabel3Visibility == Visibility.Collapsed && NewLabel4Visibility == Visibility.Collapsed && NewLabel5Visibility == Visibility.Visible)
            {
                LastMargin = new Thickness(0, 0, 0, 0);
                Label5StatVisibility = Visibility.Collapsed;
            }
            // OnsiteLearnLoadedProcess reads ViewHeight to size the window, so this method has to
            // run before the Loaded command for the window height to match the visible rows.
            ViewHeight = ScrollViewerHeight;

            // Each transform flag is read with GetStrValue and ToBool from the same CgiKey that
            // SettingCommandProcess writes back.
            LRInversionIsChecked = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.FlipHolizontally], true).ToBool();
            UDInversionIsChecked = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.FlipVerticaly], true).ToBool();
            Revolution90IsChecked = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Rotation90], true).ToBool();
            Revolution180IsChecked = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Rotation180], true).ToBool();
            Revolution270IsChecked = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Rotation270], true).ToBool();
            ImageGrayscaleIsChecked = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.GrayscaleAdd], true).ToBool();
            // The low-brightness value is negated on the way in, and the setter rebuilds the dark
            // preview straight away from LearnImage.
            MinBrightnessValue = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.LowBrightness], true).ToInt() * -1;
            MaxBrightnessValue = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.HighBrightnes], true).ToInt();
            MaxBrightnessDefValue = CgiParamMgr.GetDefValue(m_CgiAll[LearnModel.Value][CgiKey.HighBrightnes]).ToInt();
            MinBrightnessDefValue = CgiParamMgr.GetDefValue(m_CgiAll[LearnModel.Value][CgiKey.LowBrightness]).ToInt() * -1;
            // Brightness correction is loaded last; it is the flag toggled by image index 0.
            BrightnessCorrectIsChecked = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Brightness_switch], true).ToBool();
        }
        #endregion
        #region 初始化图像

        /// <summary>
        /// 初始化图像
        /// </summary>
        private void InitGraphics()
        {
            //上下反转
            UDInversionImageSource = DrawGraphicsUtils.FlipUD(LearnImage);
            //左右反转
            LRInversionImageSource = DrawGraphicsUtils.FlipLR(LearnImage);
            //顺时针方向旋转90度
            Revolution90ImageSource = DrawGraphicsUtils.Flip90(LearnImage);
            //镜像翻转180度
            Revolution180ImageSource = DrawGraphicsUtils.Flip180(LearnImage);
            //逆时针方向旋转90度
            Revolution270ImageSource = DrawGraphicsUtils.Flip270(LearnImage);
            //基本亮度
            BaseBrightnessImageSource = DrawGraphicsUtils.BitmapToImageSource(LearnImage);
            //最小亮度
            MinBrightnessImageSource = DrawGraphicsUtils.AdjustBrightness(LearnImage, MinBrightnessValue.ToInt());
            //最大亮度
            MaxBrightnessImageSource = DrawGraphicsUtils.AdjustBrightness(LearnImage, MaxBrightnessValue.ToInt());
            //图片区别图像
            BlackWhiteImagesSource = DrawGraphicsUtils.BlackWhitePicture(LearnImage);
        }
        #endregion
        #region 资料处理

        /// <summary>
        /// 资料处理
        /// </summary>
        private async void DataLoading()
        {
            //在本地的路径
            Dictionary<string, string> guidanceData = DrawGraphicsUtils.GetOnsiteLearnGuidanceImagePath();
            //等待窗口开启
            Application.Current.Dispatcher.Invoke(() =>
            {
                //窗体开启
                ProgressWindowHelper.OpenProcessWindow(this, OnsiteLearn_LearnDataExtendWindow, CommonFunc.GetLanguageStr((int)LanguageIdT.IDS_STR_10053));
            });

            // Only the image preparation sits inside the try, so any exception from GetImage, the
            // Arrow.png lookup or the preview builders is swallowed and the previews that were not
            // yet assigned stay unset.
            try
            {
            // Task.Run only hosts a blocking Dispatcher.Invoke, so the HTTP calls in GetImage and
            // all bitmap work still run on the UI thread; the SystemIdle priority queues that work
            // behind pending rendering, and the await lets DataLoading return to its caller first.
            await Task.Run(() =>
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    // GetImage must run before the lines after it because each of them reads the
                    // LearnImage it assigns; if it throws, no preview in this block is set.
                    GetImage();
                    MainLearnImageSource = DrawGraphicsUtils.BitmapToImageSource(LearnImage);
                    // The relative Uri comes from guidanceData; a missing Arrow.png key throws
                    // KeyNotFoundException, which ends this block before InitGraphics runs.
                    ArrowImageSource = BitmapFrame.Create(new Uri(guidanceData["Arrow.png"], UriKind.Relative));
                    // InitGraphics uses the brightness values held at this moment, so the first
                    // dark and bright previews reflect whatever InitInfoByCameraData loaded.
                    InitGraphics();
                }, System.Windows.Threading.DispatcherPriority.SystemIdle);
            });
            }
            catch (Exception)
            {
                // The previews stay empty when the image cannot be prepared.
            }
            finally
            {
                // The progress window is closed after the previews are built, or after the
                // dispatched work ends with an exception.
                ProgressWindowHelper.CloseProcessWindow();
            }
        }
        #endregion

        #region 页面卸载

        /// <summary>
        /// 页面卸载
        /// </summary>
        /// <param name="obj"></param>
        public override void UnLoadedProcessByPage(Object obj)
        {
            // LearnImage is disposed and cleared so a later GetImage run starts without a leftover
            // bitmap, since GetImage's final fallback applies only while LearnImage is null.
            if (LearnImage != null)
            {
                LearnImage.Dispose();
                LearnImage = null;
            }
        }
        #endregion
        #region 初始化多语言处理

        /// <summary>
        /// 初始化多语言处理
        /// </summary>
        public override void InitLanguageByPage()
        {
            // The base texts are set first and this page's texts after them.
            base.InitLanguageByPage();
            //标题
            Title = CommonFunc.GetLanguageStr((int)LanguageIdT.IDS_STR_20099);
            //参数说明
            LearnDataInfo = CommonFunc.GetLanguageStr((int)LanguageIdT.IDS_STR_20100);
            //设置
            BtnSetText = CommonFunc.GetLanguageStr((int)LanguageIdT.IDS_STR_10156);
            //取消
            BtnCancelText = CommonFunc.GetLanguageStr((int)LanguageIdT.IDS_STR_10051);
            //亮度变更相关图翻转旋转处理
            BrightnessFlipRotateStr = CommonFunc.GetLanguageStr((int)LanguageIdT.IDS_STR_21278);
            //上下反转
            UDInversion = CommonFunc.GetLanguageStr((int)LanguageIdT.IDS_STR_20101);
            //左右反转
            LRInversion = CommonFunc.GetLanguageStr((int)LanguageIdT.IDS_STR_20102);
            //旋转90
            Revolution90 = CommonFunc.GetLanguageStr((int)LanguageIdT.IDS_STR_20104);
            //旋转180
            Revolution180 = CommonFunc.GetLanguageStr((int)LanguageIdT.IDS_STR_20105);
            //旋转270
            Revolution270 = CommonFunc.GetLanguageStr((int)LanguageIdT.IDS_STR_20106);
            //彩色识别
            ColorDistinction = CommonFunc.GetLanguageStr((int)LanguageIdT.IDS_STR_20107);
            //不识别
            NotDistinction = CommonFunc.GetLanguageStr((int)LanguageIdT.IDS_STR_20108);
            //点击图像则进行变更
            BrightnessChange = CommonFunc.GetLanguageStr((int)LanguageIdT.IDS_STR_20109);
            //最亮
            MaxBrightness = CommonFunc.GetLanguageStr((int)LanguageIdT.IDS_STR_20110);
            //最暗
            MinBrightness = CommonFunc.GetLanguageStr((int)LanguageIdT.IDS_STR_20111);
            //基本亮度
            BaseBrightness = CommonFunc.GetLanguageStr((int)LanguageIdT.IDS_STR_20112);
            //较亮
            MaxBright = CommonFunc.GetLanguageStr((int)LanguageIdT.IDS_STR_20113);
            //较暗
            MinBright = CommonFunc.GetLanguageStr((int)LanguageIdT.IDS_STR_20114);
            //该功能适用于画面上的方向易发生变化的场合
            BrightInfo = CommonFunc.GetLanguageStr((int)LanguageIdT.IDS_STR_20125);
            //亮度补正
            BrightnessCorrectStr = CommonFunc.GetLanguageStr((int)LanguageIdT.IDS_STR_21279);
            //亮度补正的检知对象
            BrightnessApplyDetectedObjectStr = CommonFunc.GetLanguageStr((int)LanguageIdT.IDS_STR_21280);
            //人体头部
            BrightnessApplyDetectedObjectTip = CommonFunc.GetLanguageStr((int)LanguageIdT.IDS_STR_21299);
            //最亮
            MaxBrightnessTip = CommonFunc.GetLanguageStr((int)LanguageIdT.IDS_STR_21281);
            //最暗
            MinBrightnessTip = CommonFunc.GetLanguageStr((int)LanguageIdT.IDS_STR_21282);
            //页面说明
            PageInfo = CommonFunc.GetLanguageStr((int)LanguageIdT.IDS_STR_21445);

        }
        #endregion
        #region 页面加载完成

        /// <summary>
        /// 页面加载完成   
        /// </summary>
        private void OnsiteLearnLoadedProcess(object obj)
        {
            // The window reference kept here is later used by the progress window, the error
            // dialog and both close commands; the two casts throw if the parameter is not
            // RoutedEventArgs or its source is another type.
            OnsiteLearn_LearnDataExtendWindow = (OnsiteLearn_LearnDataExtendWindow)((RoutedEventArgs)obj).OriginalSource;
            // Texts are localized before the window is placed and the image load begins, so labels
            // are already translated while the progress window is shown.
            InitLanguageByPage();
            // Places the window with a width of 900 and the height from InitInfoByCameraData, for
            // example 755 when two categories are visible.
            SetWindowStartupLocation(OnsiteLearn_LearnDataExtendWindow, 900, ViewHeight.ToInt());
            // DataLoading is async void and not awaited, so this handler returns while the image
            // is still being prepared.
            DataLoading();
        }
        #endregion


        #region 点击设置成功返回上一层页面

        /// <summary>
        /// 点击设置成功
        /// </summary>
        /// <param name="obj"></param>
        private async void SettingCommandProcess(Object obj)
        {
            //设置数据
            Dictionary<string, string> commandData = new()
            {
                //CGI key
                { CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][CgiKey.FlipVerticaly]), UDInversionIsChecked.ToInt().ToString() },
                { CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][CgiKey.FlipHolizontally]), LRInversionIsChecked.ToInt().ToString() },
                { CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][CgiKey.Rotation90]), Revolution90IsChecked.ToInt().ToString() },
                { CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][CgiKey.Rotation180]), Revolution180IsChecked.ToInt().ToString() },
                { CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][CgiKey.Rotation270]), Revolution270IsChecked.ToInt().ToString() },
                { CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][CgiKey.GrayscaleAdd]), ImageGrayscaleIsChecked.ToInt().ToString() },
                { CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][CgiKey.LowBrightness]), (MinBrightnessValue*-1).ToString() },
                { CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][CgiKey.HighBrightnes]), MaxBrightnessValue.ToString() },
                { CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][CgiKey.Brightness_switch]), BrightnessCorrectIsChecked.ToInt().ToString() },
                { CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][CgiKey.Augmentation1]), NewLabel1IsChecked ? "1" :"0" },
                { CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][CgiKey.Augmentation2]), NewLabel2IsChecked ? "1" :"0" },
                { CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][CgiKey.Augmentation3]), NewLabel3IsChecked ? "1" :"0" },
                { CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][CgiKey.Augmentation4]), NewLabel4IsChecked ? "1" :"0" },
                { CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][CgiKey.Augmentation5]), NewLabel5IsChecked ? "1" :"0" },
                //appMethod
                {"appMethod","set"},
            };

            //发送命令
            KeyValuePair<bool, string> ret = await SendCommand(commandData);
            //失败时显示错误提示
            if (ret.Key is false)
            {
                // The request built above carries fourteen CGI keys plus appMethod=set: bools go
                // through ToInt, category flags as "1" or "0", brightness values as formatted
                // doubles with the minimum negated back, and since the collection initializer uses
                // Add, two CgiKey entries resolving to the same key would throw ArgumentException
                // before anything is sent; on failure the error text is built by
                // GetErrorMsg<HttpStatusCodeT> from the second item of the result.
                CommonFunc.ShowMessageOnlyOKWindow(OnsiteLearn_LearnDataExtendWindow, new List<object>
                {
                    CommonFunc.GetErrorMsg<HttpStatusCodeT>(ret.Value)
                });
            }
            else
            {
                // The window closes only after SendCommand reports success, so a failed request
                // leaves the choices on screen for another attempt.
                OnsiteLearn_LearnDataExtendWindow.Close();
            }
        }
        #endregion
        #region 点击图片切换选中状态

        /// <summary>
        /// 点击图片切换对应项目的选中状态
        /// </summary>
        /// <param name="obj"></param>
        private void ImageClickCommandProcess(object obj)
        {
            // A null parameter changes nothing; other values are compared through ToString, so the
            // string "3" and the integer 3 select the same case.
            if (obj == null)
            {
                return;
            }
            // Indexes 0 to 6 toggle brightness correction, left-right flip, up-down flip, the 90,
            // 180 and 270 degree rotations and grayscale; any other value changes nothing, and
            // clicking the same image twice restores its first state.
            switch (obj.ToString())
            {
                case "0":
                    BrightnessCorrectIsChecked = !BrightnessCorrectIsChecked;
                    break;
                case "1":
                    LRInversionIsChecked = !LRInversionIsChecked;
                    break;
                case "2":
                    UDInversionIsChecked = !UDInversionIsChecked;
                    break;
                case "3":
                    Revolution90IsChecked = !Revolution90IsChecked;
                    break;
                case "4":
                    Revolution180IsChecked = !Revolution180IsChecked;
                    break;
                case "5":
                    Revolution270IsChecked = !Revolution270IsChecked;
                    break;
                case "6":
                    ImageGrayscaleIsChecked = !ImageGrayscaleIsChecked;
                    break;
            }
        }
        #endregion
        #region 点击取消返回上一层页面

        /// <summary>
        /// 点击取消返回上一层页面
        /// </summary>
        /// <param name="obj"></param>
        private void CancelCommandProcess(Object obj)
        {
            // The null-conditional call makes Cancel do nothing when the Loaded command has not
            // yet stored the window.
            OnsiteLearn_LearnDataExtendWindow?.Close();
        }
        #endregion
        #region 图片虚拟取得

        /// <summary>
        /// 图片虚拟取得
        /// 优先从设备中获取SD卡的图像
        /// 无法获取的情况下使用固定的图片
        /// </summary>
        private void GetImage()
        {
            //取得特定模型的图像清单
            Dictionary<string, string> PostData = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(new Dictionary<string, string>
            {
                {"appMethod", "img"},
                {"mode", "list"}
            });
            // The list request is a synchronous post to adam.cgi; ret[0] is treated as the
            // response code and ret[1] as the list text.
            string[] ret = HttpHelper.HttpPost("adam.cgi", PostData);
            //获取SD卡的图像失败
            if (HttpHelper.IsResponseCode(ret[0]) == false)
            {
                // A non-success code falls back to the bundled learnExtendSample.png, looked up by
                // key in the guidance image dictionary.
                LearnImage = new Bitmap(DrawGraphicsUtils.GetOnsiteLearnGuidanceImagePath()["learnExtendSample.png"]);
            }
            else
            {
                //清单文件转换成格式的字符列
                string imgData = ret[1];
                // A successful response with an empty body uses the same bundled fallback.
                if (string.IsNullOrEmpty(imgData))
                {
                    LearnImage = new Bitmap(DrawGraphicsUtils.GetOnsiteLearnGuidanceImagePath()["learnExtendSample.png"]);
                }
                else
                {
                    //分割图像清单
                    string[] imgListArray = imgData.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                    // Each list line becomes one candidate only if its flag text holds a character
                    // that CharToBool maps to true.
                    List<OnsiteImageListData> imageInfos = new();
                    // For the line M_X,N,010, splitting on "_" gives M and X,N,010; the Mac is M,
                    // the ImageId M_X, the ImageName N and the flag text 010, whose second
                    // character is the first true one.
                    foreach (var imgInfo in imgListArray)
                    {
                        //图像ID例相机的MAC地址+图像名子
                        string[] ImgInfoListTemp = imgInfo.Split(new string[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                        // Only the first underscore-separated part becomes the Mac; the later
                        // parts are joined with the underscores removed, so M_A_B,N,1 yields the
                        // ImageId M_AB.
                        OnsiteImageListData imageInfo = new OnsiteImageListData() { Mac = ImgInfoListTemp[0] };
                        string ImgInfoTemp = string.Empty;
                        for (int i = 1; i < ImgInfoListTemp.Length; i++)
                        {
                            ImgInfoTemp += ImgInfoListTemp[i];
                        }

                        // The first comma ends the id part; for a line with no comma IndexOf
                        // returns -1, Substring throws ArgumentOutOfRangeException, and GetImage
                        // ends in DataLoading's catch.
                        int index = ImgInfoTemp.IndexOf(",");
                        //图像ID
                        imageInfo.ImageId = imageInfo.Mac + "_" + ImgInfoTemp.Substring(0, index);

                        var ImgInfoTemp1 = ImgInfoTemp.Substring(index + 1);
                        // The last comma separates the name from the flags, so a name that itself
                        // contains commas stays whole.
                        index = ImgInfoTemp1.LastIndexOf(",");
                        //图像名称
                        imageInfo.ImageName = ImgInfoTemp1.Substring(0, index);
                        //对象有无
                        string annotationTemp = ImgInfoTemp1.Substring(index + 1);
                        // index is reused as the LearnModelT position of each flag character.
                        index = 0;
                        bool annotationTemp3 = false;
                        // Flags are written into Annotation in order until the first true one; the
                        // image is added at that point and the remaining flags are not read, so
                        // each image is added at most once.
                        foreach (char c in annotationTemp.ToCharArray())
                        {
                            annotationTemp3 = CharToBool(c);
                            imageInfo.Annotation[(LearnModelT)index] = annotationTemp3;
                            index++;
                            if (annotationTemp3)
                            {
                                imageInfos.Add(imageInfo);
                                break;
                            }
                        }
                    }
                    // Reached with an empty list when no line carried a true flag, and the bundled
                    // sample is used.
                    if (imageInfos == null || imageInfos.Count <= 0)
                    {
                        LearnImage = new Bitmap(DrawGraphicsUtils.GetOnsiteLearnGuidanceImagePath()["learnExtendSample.png"]);
                    }
                    else
                    {
                        // Candidates are tried in list order; the first one that yields both an
                        // annotation and a successfully downloaded image is used, and the break
                        // stops the search.
                        foreach (var imageInfo in imageInfos)
                        {
                            // GetImagesAnnotation returns null when its request fails or the body
                            // has no lines, and such candidates are skipped.
                            RectInfoData? annotationInfo = GetImagesAnnotation(imageInfo);
                            if (annotationInfo != null)
                            {
                                Bitmap sdCardImage = null;
                                string responseCode = string.Empty;
                                // The response code and the bitmap come back through ref
                                // parameters, and the bitmap is read only after the code passes
                                // IsResponseCode.
                                GetCameraSDCardImage(imageInfo.ImageId, ref responseCode, ref sdCardImage);
                                if (HttpHelper.IsResponseCode(responseCode))
                                {
                                    //Canvas
                                    OnsiteCanvas canvasTemp = new OnsiteCanvas
                                    {
                                        CanvasWidth = sdCardImage.Width,
                                        CanvasHeight = sdCardImage.Height
                                    };
                                    // The helper's canvas is sized to the downloaded image, and
                                    // ImageRotateHorizontalDirection is true for every aspect
                                    // ratio except 9:16, as reported by GetImageRatio.
                                    DrawGraphicsExtOnsiteHelper drawGraphicsExtOnsiteHelper =
                                        new DrawGraphicsExtOnsiteHelper(GetEnlargeThumbnailViewMode())
                                        {
                                            ImageRotateHorizontalDirection =
                                                DrawGraphicsUtils.GetImageRatio(sdCardImage.Width,
                                                    sdCardImage.Height)
                                                != global::ValraTra.Enums.AiStatusChangeImageRatioT.Ratio9_16,
                                        };
                                    // InitGraphicsHelper receives the canvas before
                                    // ConversionPointToCanvas is used, and Close is called only
                                    // after both points are converted.
                                    drawGraphicsExtOnsiteHelper.InitGraphicsHelper(canvasTemp);
                                    //描画区域
                                    annotationInfo.StartPoint = drawGraphicsExtOnsiteHelper
                                        .ConversionPointToCanvas(annotationInfo.StartPoint);
                                    annotationInfo.EndPoint = drawGraphicsExtOnsiteHelper
                                        .ConversionPointToCanvas(annotationInfo.EndPoint);
                                    drawGraphicsExtOnsiteHelper.Close();

                                    //长度
                                    double width = Math.Abs(annotationInfo.StartPoint.X - annotationInfo.EndPoint.X);
                                    //高度
                                    double height = Math.Abs(annotationInfo.StartPoint.Y - annotationInfo.EndPoint.Y);

                                    // For example, converted points (100, 40) and (20, 200) give a
                                    // crop origin of (20, 40) with a width of 80 and a height of
                                    // 160.
                                    int startX = Math.Min(annotationInfo.StartPoint.X, annotationInfo.EndPoint.X).ToInt();
                                    int startY = Math.Min(annotationInfo.StartPoint.Y, annotationInfo.EndPoint.Y).ToInt();
                                    int widthtemp = width.ToInt();
                                    int heighttemp = height.ToInt();
                                    // The crop rectangle is the annotation box after conversion to
                                    // canvas coordinates, whose canvas matches the SD card image's
                                    // pixel size. Its origin is the smaller X and Y of the two
                                    // points, and width and height are the absolute differences,
                                    // so a box drawn in any direction gives the same region. The
                                    // rectangle is limited to the image bounds.
                                    LearnImage = sdCardImage.Clone(Rectangle.Intersect(new Rectangle(startX, startY, widthtemp, heighttemp), new Rectangle(0, 0, sdCardImage.Width, sdCardImage.Height)), sdCardImage.PixelFormat);
                                    // Clone returns a separate Bitmap, so the downloaded image is
                                    // disposed once the crop exists.
                                    sdCardImage.Dispose();
                                    break;
                                }
                            }
                        }
                        // Reached when no candidate produced a crop; the fallback applies only
                        // while LearnImage is null, so a bitmap left from an earlier run would be
                        // kept.
                        if (LearnImage == null)
                        {
                            LearnImage = new Bitmap(DrawGraphicsUtils.GetOnsiteLearnGuidanceImagePath()["learnExtendSample.png"]);
                        }
                    }
                }
            }
        }
        #endregion
        #region 取得指定图像的注解信息

        /// <summary>
        /// 取得指定图像的注解信息
        /// </summary>
        /// <param name="imageListData"></param>
        /// <returns></returns>
        private RectInfoData? GetImagesAnnotation(OnsiteImageListData imageListData)
        {
            // Stays null unless the request succeeds and the body has at least one non-empty line.
            RectInfoData? rectInfoData = null;
            // This initial array is replaced by the HttpPost result before it is read.
            string[] req = new string[2] { "200", "" };
            //取得指定图像的注解信息
            Dictionary<string, string> dataTemp = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(new Dictionary<string, string>
            {
                {"appMethod", "annotation"},
                {"mode", "get"},
                {"model", LearnModelStr},
                {"files",imageListData.ImageId}
            }, true);
            // The request names the current model through LearnModelStr and the single image id,
            // and passes true to GetPostDataByAdamSendDataTypeByDic, unlike the list request in
            // GetImage.
            req = HttpHelper.HttpPost("adam.cgi", dataTemp);
            //数据取得成功
            if (HttpHelper.IsResponseCode(req[0]))
            {
                var annotationImages = req[1];
                // Blank lines are dropped, and each remaining line overwrites rectInfoData, so the
                // last annotation line is the one returned.
                var annotationImagesData = annotationImages.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).ToList();
                foreach (var annotationImageData in annotationImagesData)
                {
                    // Fields 1 to 5 are read and field 0 is ignored; a line with fewer than six
                    // fields throws IndexOutOfRangeException, which leaves GetImage and is caught
                    // in DataLoading.
                    var annotationImageDataArray = annotationImageData.Split(',');
                    // Every returned rectangle is given AreaId1.
                    DetectorDrawAreaEnum area = DetectorDrawAreaEnum.AreaId1;
                    // The category number in the response is one-based: for the line
                    // x,2,10,20,110,220 the category is (CategoryEnum)1, the start point (10, 20)
                    // and the end point (110, 220).
                    CategoryEnum categoryEnumTemp = (CategoryEnum)(annotationImageDataArray[1].ToInt() - 1);

                    rectInfoData = new RectInfoData
                    {
                        Area = area,
                        CategoryEnum = categoryEnumTemp,
                        StartPoint = new System.Windows.Point(annotationImageDataArray[2].ToInt(), annotationImageDataArray[3].ToInt()),
                        EndPoint = new System.Windows.Point(annotationImageDataArray[4].ToInt(), annotationImageDataArray[5].ToInt()),
                    };
                }
            }
            return rectInfoData;
        }
        #endregion
        #endregion

    }
}
